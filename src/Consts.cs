/*
 * Compile-time constants for the plugin: a license module id, an auth pin, logging endpoints, and
 * release and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        // Modules
        public const int PluginLicenseModuleId = 21016318;

        // Iiko pin for auth
        public const string IikoUserPin = "<USER_PIN>";

        // Sentry
        public const string SentryDsn = "<SENTRY_DSN>";

        // Elk
        public const string ElkUrl = "https://logs.example";

        // Release data
        public const string ReleaseVersion = "7.6.3";
        /// <summary>
        /// As const fields these values are copied into each assembly that reads them, so a change
        /// needs those callers rebuilt.
        /// </summary>
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
