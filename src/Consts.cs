namespace Plugin.Extension
{
    /// <summary>
    /// All constants for plugin should be declared here.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// ID licensed module for this plugin.
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;

        /// <summary>
        /// PIN user for private order on iiko.Office.
        /// </summary>
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        /// <summary>
        /// DSN for sentry.
        /// </summary>
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/49";

        /// <summary>
        /// Url for ELK.
        /// </summary>
        public const string ElkUrl = "https://crm4rest.elk.example";

        /// <summary>
        /// Version.
        /// </summary>
        public const string ReleaseVersion = "0.5.102";

        /// <summary>
        /// ReleaseType.
        /// The main release type is market.
        /// </summary>
        public const string ReleaseType = "market";

        /// <summary>
        /// Project name.
        /// </summary>
        public const string ProjectName = "iiko-ixtano";

        /// <summary>
        /// Only for plugin.
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// Plugin Name.
        /// </summary>
        public const string PluginName = "IxtanoPlugin";
    }
}
