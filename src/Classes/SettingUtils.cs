using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace SignIt.Classes
{
    public static class SettingUtils
    {
        //the desktop folder that SetInitialDirs saves into, and the source and target folders
        public static void CreateDesktopFolders()
        {
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "חתומים"));
            foreach (string key in new[] { "Directory.Source", "Directory.Target" })
                if (ConfigurationManager.AppSettings[key] != "")
                    Directory.CreateDirectory(ConfigurationManager.AppSettings[key]);
        }

        //the program's configuration written, and appSettings read anew
        public static void SaveSettings(IDictionary<string, string> settings)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            foreach (KeyValuePair<string, string> setting in settings)
                config.AppSettings.Settings[setting.Key].Value = setting.Value;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            //Mono's RefreshSection does nothing: there its cached configuration is dropped, so the next read loads the file
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(system, null);
        }
    }
}
