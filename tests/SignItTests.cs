using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using SignIt;
using SignIt.Classes;
using Signitdll;
using Xunit;

// Run as the README says: under Xvfb, MONO_IOMAP=all, stubs/bin on PATH, stubs/make-certs.sh run for the test output folder.
public class SignItTests
{
    static readonly string Work = Path.Combine(Path.GetTempPath(), "signit-tests");
    static readonly byte[] Pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<<>>endobj\ntrailer<<>>\n%%EOF\n");

    public SignItTests()
    {
        if (Directory.Exists(Work)) Directory.Delete(Work, true);
        Directory.CreateDirectory(Work);
        SettingUtils.SaveSettings(new Dictionary<string, string> {
            { "Directory.SaveInSource", "false" }, { "Directory.SaveInDesktop", "false" }, { "Directory.SaveInOther", "true" },
            { "Directory.Target", Work }, { "Directory.Source", "" }, { "Directory.ConvertToPDF", "false" },
            { "FileSize.Value", "10" }, { "Directory.CreateDirOnDesktop", "false" } });
        signTools.ResetCertification();
    }

    static string NewFile(string name, byte[] content)
    {
        string file = Path.Combine(Work, name);
        File.WriteAllBytes(file, content);
        return file;
    }

    // Runs act while every modal window that opens is seen (its message), handed to onForm, then accepted or closed.
    static List<string> Answer(Action act, Action<Form> onForm = null)
    {
        var seen = new List<string>();
        var handled = new HashSet<Form>();
        var timer = new Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handled.Contains(f)).ToList())
            {
                handled.Add(f);
                seen.Add(f.GetType().Name + ": " + (f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Text));
                onForm?.Invoke(f);
                if (f.Visible && f.AcceptButton != null) f.AcceptButton.PerformClick();
                else if (f.Visible) f.Close();
            }
        };
        timer.Start();
        try { act(); }
        finally { timer.Stop(); }
        return seen;
    }

    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static void Click(frmMain form, string handler)
    {
        typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    // where the program saves a signed file: {TargetDir}\{name}.sgn
    static string Signed(string file)
    {
        return Work + "\\" + Path.GetFileName(file) + ".sgn";
    }

    // SignIt.exe started as its users start it: waited for, or looked for by its window's title and then ended
    static string Mono(string args, int wait, string title = null)
    {
        var psi = new ProcessStartInfo("mono", "\"" + Path.GetDirectoryName(new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath) + "/SignIt.exe\" " + args) { UseShellExecute = false };
        using (var p = Process.Start(psi))
        {
            if (wait > 0) { Assert.True(p.WaitForExit(wait));  return p.ExitCode.ToString(); }
            var search = new ProcessStartInfo("xdotool", "search --sync --name \"" + title + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            try { using (var x = Process.Start(search)) { Assert.True(x.WaitForExit(60000)); return x.StandardOutput.ReadToEnd(); } }
            finally { p.Kill(); }
        }
    }

    [Fact]
    public void TheProgramStartsWithItsTitleFromTheShippedSettings()
    {
        string version = typeof(frmMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
        Assert.NotEmpty(Mono("", 0, "ZENVIREN-SignIt v" + version).Trim());
    }

    [Fact]
    public void TheExitButtonClosesTheMainWindow()
    {
        var form = new frmMain();
        bool closed = false;
        form.FormClosed += (s, e) => closed = true;
        form.Show();
        Answer(() => form.OpenFileForSignAndAutoSave(NewFile("a.pdf", Pdf)));//the action buttons come on
        Field<Button>(form, "button3").PerformClick();
        Application.DoEvents();
        Assert.True(closed);
    }

    [Fact]
    public void InstallPutsTheAuthorityCertificatesIntoTheMachineStores()
    {
        foreach (var name in new[] { StoreName.Root, StoreName.CertificateAuthority })
        {
            var store = new X509Store(name, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            foreach (var c in store.Certificates.Find(X509FindType.FindBySubjectName, "stand-in", false)) store.Remove(c);
            store.Close();
        }
        Assert.Equal("0", Mono("/install", 60000));
        var root = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
        root.Open(OpenFlags.ReadOnly);
        Assert.Single(root.Certificates.Find(X509FindType.FindBySubjectName, "PIDRCA2011", false));
        var ca = new X509Store(StoreName.CertificateAuthority, StoreLocation.LocalMachine);
        ca.Open(OpenFlags.ReadOnly);
        Assert.Single(ca.Certificates.Find(X509FindType.FindBySubjectName, "PIDOCA2011", false));
    }

    [Fact]
    public void SeveralDroppedFilesAreSignedIntoTheTargetFolderWithOneCertificateChoice()
    {
        var form = new frmMain();
        string a = NewFile("a.pdf", Pdf), b = NewFile("b.pdf", new byte[] { 1, 2, 3 });
        var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { a, b }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        Action dragDrop = () => typeof(frmMain).GetMethod("Form1_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, drop });

        // Cancel in the question signs nothing
        Answer(dragDrop, f => f.CancelButton?.PerformClick());
        Assert.False(File.Exists(Signed(a)));

        var seen = Answer(dragDrop);
        Assert.Single(seen, s => s.StartsWith("Form: "));//the certificate picker
        Assert.Contains("MessageBoxForm: נחתמו בהצלחה 2 קבצים מתוך 2", seen);
        foreach (var f in new[] { a, b })
        {
            var env = signTools.load(Signed(f));
            Assert.True(env.isValid());
            Assert.Equal(Signed(f), env.filePath);
        }
        Assert.Equal(Signed(b), frmMain.env.filePath);
    }

    [Fact]
    public void TheCertificateTheUserPicksSignsAndAChangedDocumentIsInvalid()
    {
        var form = new frmMain();
        string a = NewFile("a.pdf", Pdf);
        string picked = null;
        Answer(() => form.OpenFileForSignAndAutoSave(a), f =>
        {
            var list = f.Controls.OfType<ListBox>().Single();
            list.SelectedIndex = 1;
            picked = (string)list.SelectedItem;
        });
        Assert.StartsWith(frmMain.env.certificate.Subject, picked);

        // validation: the signature holds, the certificate's chain isn't trusted here; once the content changes it fails
        Assert.Contains("MessageBoxForm: חתימת המסמך תקינה, אך נמצאה בעיה.", Answer(() => form.btnValidate_Click(null, EventArgs.Empty)));
        var content = (XmlElement)frmMain.env.source.GetElementsByTagName("DocumentContent")[0];
        content.InnerText = Convert.ToBase64String(new byte[] { 9, 9, 9 });
        Assert.False(frmMain.env.isValid());
        Assert.Contains("MessageBoxForm: חתימת המסמך אינה תקינה.", Answer(() => form.btnValidate_Click(null, EventArgs.Empty)));
    }

    [Fact]
    public void PreviewAndSaveGiveBackTheSignedDocument()
    {
        var form = new frmMain();
        string a = NewFile("a.pdf", Pdf);
        Answer(() => form.OpenFileForSignAndAutoSave(a));
        File.Delete(a);

        byte[] shown = null;
        Answer(() => Click(form, "bPreview_Click"), f => { if (f is frmFilePreview p) shown = File.ReadAllBytes(p.src); });
        Assert.Equal(Pdf, shown);

        var seen = Answer(() => Click(form, "bSave_Click"));
        Assert.Contains("frmFilePreview: " + a, seen);
        Assert.Equal(Pdf, File.ReadAllBytes(a));
    }

    [Fact]
    public void TheSizeLimitRefusesLargerFilesAndGoesBackToTheDefault()
    {
        var form = new frmMain();
        string a = NewFile("a.pdf", new byte[1024 * 1024 + 1]);
        SettingUtils.SaveSettings(new Dictionary<string, string> { { "FileSize.Value", "1" } });
        bool signed = true;
        var seen = Answer(() => signed = form.OpenFileForSignAndAutoSave(a));
        Assert.False(signed);
        Assert.Contains("(1 MB)", seen.Single());
        Assert.False(File.Exists(Signed(a)));

        Utils.CheckRestoreDefaultFileSize();
        Assert.Equal(ConfigurationManager.AppSettings["FileSize.Default"], ConfigurationManager.AppSettings["FileSize.Value"]);
        Assert.True(Utils.ValidateFileSize(a));
    }

    [Fact]
    public void OfficeFilesAreTurnedIntoPdfAndSignedOnlyWithConversionOn()
    {
        var form = new frmMain();
        string rtf = NewFile("letter.rtf", System.Text.Encoding.ASCII.GetBytes("{\\rtf1\\ansi Hello court}"));
        var seen = Answer(() => Assert.False(form.OpenFileForSignAndSave(rtf)));
        Assert.Contains("קובץ אופיס", seen.Single());

        SettingUtils.SaveSettings(new Dictionary<string, string> { { "Directory.ConvertToPDF", "true" } });
        Answer(() => Assert.True(form.OpenFileForSignAndSave(rtf)));
        Assert.True(File.Exists(Path.Combine(Work, "letter.pdf")));
        var env = signTools.load(Path.Combine(Work, "letter.pdf.sgn"));
        Assert.True(env.isValid());
        Assert.Equal("pdf", env.source.GetElementsByTagName("DocumentExtension")[0].InnerText);

        // signing again, the save dialog cancelled: not signed, and the signed file already there stays
        Answer(() => Assert.False(form.OpenFileForSignAndSave(Path.Combine(Work, "letter.pdf"))), f => f.Close());
        Assert.True(signTools.load(Path.Combine(Work, "letter.pdf.sgn")).isValid());
    }

    [Fact]
    public void DesktopFoldersAreCreatedAtStart()
    {
        string source = Path.Combine(Work, "source"), target = Path.Combine(Work, "target");
        SettingUtils.SaveSettings(new Dictionary<string, string> {
            { "Directory.CreateDirOnDesktop", "true" }, { "Directory.Source", source }, { "Directory.Target", target } });
        new frmMain().Dispose();
        Assert.True(Directory.Exists(source));
        Assert.True(Directory.Exists(target));
        Assert.True(Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "חתומים")));
    }

    [Fact]
    public void TheOpenFolderButtonReachesExplorer()
    {
        var form = new frmMain();
        string log = Path.Combine(Work, "stub.log");
        Environment.SetEnvironmentVariable("SIGNIT_STUB_LOG", log);
        Answer(() => form.OpenFileForSignAndAutoSave(NewFile("a.pdf", Pdf)));
        Click(form, "bOpenFolder_Click");
        for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
        // Mono hands the arguments on as a shell would, so the backslash of {TargetDir}\{name}.sgn is lost on the way
        Assert.Equal("explorer.exe /select," + Work + "a.pdf.sgn", File.ReadAllText(log).Trim());
    }

    [Fact]
    public void SettingsSavedFromTheMenuAreWhatTheNextSigningUsesAndCancelChangesNothing()
    {
        var form = new frmMain();
        string other = Path.Combine(Work, "other");
        Answer(() => Field<MenuItem>(form, "mnuItemSettings").PerformClick(), f =>
        {
            Field<TextBox>(f, "txtTarget").Text = other;
            Field<CheckBox>(f, "chkConvertToPDF").Checked = true;
            Field<Button>(f, "btnSave").PerformClick();
        });
        Answer(() => Field<MenuItem>(form, "mnuItemSettings").PerformClick(), f =>
        {
            Field<TextBox>(f, "txtTarget").Text = Work;
            Field<Button>(f, "btnCancel").PerformClick();
        });
        typeof(frmMain).GetMethod("SetInitialDirs", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { "" });
        Assert.Equal(other, form.TargetDir);
        Assert.True(form.ConvertToPDF);
    }
}
