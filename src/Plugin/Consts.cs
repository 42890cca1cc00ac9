namespace Plugin
{
    public static class Consts
    {
        // Лицензии: обязательно редактируем эту константу под модуль.
        public const int PluginLicenseModuleId = 21016318;

        // Сентри, Elk: обязательно редактируем эти константы
        public const string SentryDsn = "https://PUBLIC_KEY@sentry.example/15";
        public const string ElkUrl = "https://elk.example";
        /// <summary>
        /// Sent to Sentry as the release and attached to every log event; ReleaseType likewise
        /// becomes the Sentry environment.
        /// </summary>
        public const string ReleaseVersion = "10.13.26.1";
        // Тип сборки: dev, release, candidate.
        public const string ReleaseType = "dev";

        // Контекстные переменные для логгирования. Не нужно трогать
        public const string ProjectName = "iiko-sailplay";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.SailPlayPlugin";
    }
}
