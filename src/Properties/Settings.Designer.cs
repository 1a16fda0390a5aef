using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace CylaNia.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.11.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("No")]
        public string ModeDebugYesNo
        {
            get
            {
                return (string)this["ModeDebugYesNo"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("W:\\ec232024.mdb")]
        public string DBDeveloppement
        {
            get
            {
                return (string)this["DBDeveloppement"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Jean Exemple")]
        public string UserDeveloppement
        {
            get
            {
                return (string)this["UserDeveloppement"];
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("No")]
        public string DemarrageDebugRapideYesNo
        {
            get
            {
                return (string)this["DemarrageDebugRapideYesNo"];
            }
        }

        public static Settings Default => defaultInstance;
    }
}
