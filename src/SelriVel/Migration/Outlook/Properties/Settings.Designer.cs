namespace SelriVel.Migration.Outlook.Properties
{

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        public Settings()
        {
        }

        static Settings()
        {
            defaultInstance = ((Settings) global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings()));
        }
    }
}
