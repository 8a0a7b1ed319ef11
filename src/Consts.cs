/*
 * Holds compile-time constants: a license module id, an employee pin, error-reporting and log
 * endpoints, and release identifiers.
 */
using Serilog;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        // pin сотрудника для удобства
        public const string IikoUserPin = "000000";

        // Sentry
        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.example/49";

        // release_type "prod" / "dev"
        public const string ElkUrl = "https://crm4rest.elk.example";
        /// <summary>
        /// As const values these are inlined into every compiled caller, so a change takes effect
        /// only after those callers are rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.94";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
