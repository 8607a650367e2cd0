namespace ObvaNo.Utility
{
    public static class Consts
    {
        /// <summary>
        /// These are key names and a namespace for user info, and must match on both sides that use
        /// them.
        /// </summary>
        public const string UserInfoInspectorClientAgent = "ClientAgent",
            UserInfoInspectorToken = "Token",
            UserInfoInspectorNamespace = "http://www.welberel.com/user";

        /// <summary>
        /// The process names of the framework's facade hosts.
        /// </summary>
        public static readonly string[] FacadeHosts = { "ObvaNo.Facade.Host", "ObvaNo.Facade.WindowsService" };
    }
}
