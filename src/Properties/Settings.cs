namespace ProBIDplus.Properties
{
    /// <summary>
    /// Application settings; ProductName is the caption of the program's message boxes.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSetting()]
        [System.Configuration.DefaultSettingValue("AEC Budget")]
        public string ProductName
        {
            get { return (string)this["ProductName"]; }
        }
    }
}
