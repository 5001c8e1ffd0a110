using System.Diagnostics;
using System.IO;

namespace SignIt.Classes
{
    public static class OfficeUtils
    {
        //Word, Excel, PowerPoint or RTF to PDF, by LibreOffice (Office can't be had here, see README)
        public static void ConvertToPdf(string source, string target)
        {
            string dir = Path.GetDirectoryName(target);
            ProcessStartInfo psi = new ProcessStartInfo("libreoffice",
                string.Format("--headless --convert-to pdf --outdir \"{0}\" \"{1}\"", dir, source));
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
                p.WaitForExit();
            string converted = Path.Combine(dir, Path.GetFileNameWithoutExtension(source) + ".pdf");
            if (converted != target)
                File.Move(converted, target);
        }
    }
}
