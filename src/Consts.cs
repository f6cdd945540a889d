/*
 * Holds constants shared across the plugin: a licensing module code, a PIN for logging in to iiko,
 * an error-reporting DSN, and identifying values sent with remote logs.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        #region license

        public const int PluginLicenseModuleId = 21016318; // код модуля лицензирования

        #endregion license

        public const string IikoUserPin = "<iiko-user-pin>"; // PIN пользователя IIKO для входа

        #region SENTRY

        //Sentry
        public const string SentryDsn = "https://<sentry-public-key>@sentry.braleria.example/49";

        #endregion SENTRY

        #region OTHER_LOGS

        //CRM
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        /// <summary>
        /// These are const fields, so their values are copied into each assembly that uses them,
        /// and such assemblies must be rebuilt after a change.
        /// </summary>
        public const string ReleaseVersion = "0.5.62";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";

        #endregion OTHER_LOGS
    }
}
