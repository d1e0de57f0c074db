/*
 * Holds the service address settings in one shared, read-only instance. Default hands back a
 * single synchronized settings object created once per process. Each property reads its value by
 * key from the application's configuration and falls back to the default in its attribute when the
 * configuration has no entry. The Sys service proxy's constructor copies WMS_RF_Data_Sys_Service
 * into its Url.
 */
namespace Smart.Data.Properties
{
    /// <summary>
    /// The application settings of Nos.RF.Data: the addresses of the WMS and system services. The
    /// host part is replaced at run time through WSHelper.SetUrl.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// ApplicationSettingsBase.Synchronized wraps the instance so that reads from several
        /// threads go through one lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application scope leaves these properties without setters, so a different address comes
        /// from the configuration file or from the proxy's Url.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:11081/Win/WMS.svc")]
        public string WMS_RF_Data_WMS_Service
        {
            get
            {
                return ((string)(this["WMS_RF_Data_WMS_Service"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:11086/Win/Sys.svc")]
        public string WMS_RF_Data_Sys_Service
        {
            get
            {
                return ((string)(this["WMS_RF_Data_Sys_Service"]));
            }
        }
    }
}
