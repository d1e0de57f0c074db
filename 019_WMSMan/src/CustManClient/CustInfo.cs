namespace CustManClient.CustManSrv
{
    /// <summary>
    /// The text shown when the licence does not allow the program to run.
    /// </summary>
    public partial class CustInfo
    {
        public string FrindlyExitMessage()
        {
            if (IsTrial) return "试用期已到";
            if (!string.IsNullOrEmpty(Error)) return "未能取得有效的使用许可";
            return "使用许可已过期";
        }
    }
}
