/*
 * Names the kinds of function and the outcomes of running one. It declares delegates for logging
 * an outcome, for a function event and for an exception. It also lists the actions a function can
 * offer, tagged through ActionEnumDefine with a name and sometimes a Windows Forms key. Most
 * actions also carry a localized Display name from SysActionResouce. Action values are explicit
 * and grouped: 0 to 3 for data actions, 9 and 10 for authorization and status, 20 to 25 for print,
 * export and import, 100 for exit and 1000 for other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using Pos.Resources.Web;

namespace Calmerio.Sys
{
    public enum FunctionType { Startable, Child}
    /// <summary>
    /// These values are not numbered explicitly, so their integers follow declaration order, Call
    /// at 0 through Bug at 4.
    /// </summary>
    public enum FunctionExecuteResult { Call,Sucess,Failed,RightFailed,Bug}
    /// <summary>
    /// Each delegate takes the Function it concerns first, then an outcome, plain EventArgs or the
    /// raised exception.
    /// </summary>
    public delegate void FunctionLogHandler(Function fun, FunctionExecuteResult e);
    public delegate void FunctionHandler(Function fun, EventArgs e);
    public delegate void FunctionExceptionHandler(Function fun, Exception e);

    public enum ActionEnum
    {
        /// <summary>
        /// Search is the only member without a Display attribute, so it has no localized name,
        /// though it binds F5.
        /// </summary>
        [ActionEnumDefine(Name = "Search", ShortCut = Keys.F5)]
        Search = 0,
       [ActionEnumDefine(Name = "Add")]
        [Display(Name = "Add", ResourceType = typeof(SysActionResouce))]
        Create = 1,
        /// <summary>
        /// Edit binds F2; apart from Search and Exit, the members set no key.
        /// </summary>
        [ActionEnumDefine(Name = "Edit", ShortCut = Keys.F2)]
        [Display(Name = "Edit", ResourceType = typeof(SysActionResouce))]
        Update = 2,
        [ActionEnumDefine(Name = "ReMove")]
        [Display(Name = "ReMove", ResourceType = typeof(SysActionResouce))]
        Delete = 3,
        [ActionEnumDefine(Name = "Author")]
        [Display(Name = "Author", ResourceType = typeof(SysActionResouce))]
        Author = 9,
        [ActionEnumDefine(Name = "UpdateStatus")]
        [Display(Name = "UpdateStatus", ResourceType = typeof(SysActionResouce))]
        UpdateStatus = 10,
        [ActionEnumDefine(Name = "Print")]
        [Display(Name = "Print", ResourceType = typeof(SysActionResouce))]
        Print = 20,
        [ActionEnumDefine(Name = "PrintConfig")]
        [Display(Name = "PrintConfig", ResourceType = typeof(SysActionResouce))]
        PrintConfig = 21,
        [ActionEnumDefine(Name = "Export")]
        [Display(Name = "Export", ResourceType = typeof(SysActionResouce))]
        Export = 22,
        [ActionEnumDefine(Name = "ExportConfig")]
        [Display(Name = "ExportConfig", ResourceType = typeof(SysActionResouce))]
        ExportConfig = 23,
        [ActionEnumDefine(Name = "Import")]
        [Display(Name = "Import", ResourceType = typeof(SysActionResouce))]
        Import = 24,
        [ActionEnumDefine(Name = "ImportConfig")]
        [Display(Name = "ImportConfig", ResourceType = typeof(SysActionResouce))]
        ImportConfig = 25,   
        /// <summary>
        /// Exit is the only member that sets IsCheckRights to false, and it binds Escape.
        /// </summary>
        [ActionEnumDefine(Name="Exit",ShortCut=Keys.Escape,IsCheckRights=false)]
        [Display(Name = "Exit", ResourceType = typeof(SysActionResouce))]
        Exit=100,
        /// <summary>
        /// Other is the only member without ActionEnumDefine, though it has a Display name.
        /// </summary>
        [Display(Name = "Other", ResourceType = typeof(SysActionResouce))]
        Other = 1000
    }
}
