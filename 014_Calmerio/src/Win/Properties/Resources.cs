namespace Calmerio.Win.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed accessor class for the "Calmerio.Win.Properties.Resources" resource set: texts of the Calmerio.Win forms.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new ResourceManager("Calmerio.Win.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// The question asked before a dialog is closed with Esc; {0} is the dialog's title.
        /// </summary>
        internal static string FormCloseComfirm
        {
            get { return ResourceManager.GetString("FormCloseComfirm", resourceCulture); }
        }
    }
}
