namespace WMS.Man
{
    /// <summary>
    /// The server's role names that RoleUserHelper lists users by (GetRoleUser).
    /// </summary>
    public static class RoleNames
    {
        public const string Picker = "拣货员";
        public const string Packer = "打包员";
    }
}
