using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SignIt.Classes
{
    public static class Utils
    {
        //false, with a message, when the file is larger than FileSize.Value (MB)
        public static bool ValidateFileSize(string file)
        {
            int mSize = int.Parse(ConfigurationManager.AppSettings["FileSize.Value"]);
            if (new FileInfo(file).Length <= mSize * 1024L * 1024L)
                return true;
            MessageBox.Show("הקובץ " + Path.GetFileName(file) + " גדול מהגודל המותר לחתימה (" + mSize + " MB)." +
                            "\nניתן לשנות את הגודל המותר במסך ההגדרות של התכנה",
                            "נט המשפט", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            return false;
        }

        //a limit raised for one large file goes back to the default
        public static void CheckRestoreDefaultFileSize()
        {
            string def = ConfigurationManager.AppSettings["FileSize.Default"];
            if (ConfigurationManager.AppSettings["FileSize.Value"] != def)
                SettingUtils.SaveSettings(new Dictionary<string, string> { { "FileSize.Value", def } });
        }

        //the default browser, as Windows opens a URL
        public static void OpenSupport(string url)
        {
            Process.Start("explorer.exe", url);
        }

        public static void OpenSupportIExplore(string url)
        {
            Process.Start("iexplore.exe", url);
        }

        public static void OpenProcess(string file, string args)
        {
            Process.Start(file, args);
        }
    }
}
