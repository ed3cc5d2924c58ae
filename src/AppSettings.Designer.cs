using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace App.Genetics
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class AppSettings : ApplicationSettingsBase
    {
        private static AppSettings defaultInstance = (AppSettings)(Synchronized((new AppSettings())));

        public static AppSettings Instance()
        {
            return AppSettings.defaultInstance;
        }
    }
}
