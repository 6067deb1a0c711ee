/*
 * Holds compile-time string and integer constants shared across the plugin; because they are
 * const, callers in other assemblies get the values baked in at their own compile time.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;

        /// <summary>
        /// iikoFront api user's pincode
        /// </summary>
        public const string IikoUserPin = "PIN_PLACEHOLDER";

        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";
        public const string ReleaseVersion = "0.5.72";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
