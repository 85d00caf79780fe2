using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace RaspberryPiSpy.Properties {
    [GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(SettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [DebuggerNonUserCode()]
        [ApplicationScopedSettingAttribute()]
        [DefaultSettingValueAttribute("50001")]
        public int Port {
            get {
                return ((int)(this["Port"]));
            }
        }

        [ApplicationScopedSettingAttribute()]
        [DebuggerNonUserCode()]
        [DefaultSettingValueAttribute("4096")]
        public int Length {
            get {
                return ((int)(this["Length"]));
            }
        }
    }
}
