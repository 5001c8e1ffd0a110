/*
 * Main window that signs documents into .sgn XML envelopes and opens, checks, previews and
 * extracts existing envelopes. A sign request can come from the sign button, a drag-drop onto the
 * form, or a file path on the command line. Each path first calls SetInitialDirs to reload the
 * folder settings from AppSettings. It then goes either to OpenFileForSignAndSave (one file,
 * optional Office-to-PDF conversion, save dialog) or to OpenFileForSignAndAutoSave (batch, PDF
 * only, no dialog). Every successful sign or open replaces the static env. enableButtons,
 * validation, certificate view, extraction, preview and open-folder all read env, so those buttons
 * stay disabled until env holds a loaded envelope. The remaining handlers open help documents, web
 * pages and the settings and about dialogs, and paint borders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Security.Cryptography.Xml;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Configuration;
using SignIt.Classes;
using System.Security.Cryptography;

namespace SignIt
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Save-location flags, refilled from AppSettings by every SetInitialDirs call. When more
        /// than one is true, SetInitialDirs checks them in the order Source, Desktop, Other.
        /// </summary>
        public bool SaveInSource = false;
        public bool SaveInDesktop = false;
        public bool SaveInOther = false;
        /// <summary>
        /// When true, Office files are converted to PDF before signing, and output names get ".pdf"
        /// in place of the original extension.
        /// </summary>
        public bool ConvertToPDF = false;
        public string SourceDir = string.Empty;
        public string TargetDir = string.Empty;
        /// <summary>
        /// Shared envelope for the last signed or opened file. It is replaced, never updated in
        /// place, by signing, by the open button, by drag-drop and by the command-line path. Until
        /// one of those runs it holds only a default-constructed envelope.
        /// </summary>
        public static  Signitdll.signTools.Envelope env = new Signitdll.signTools.Envelope();//to preview

        public frmMain()
        {
            InitializeComponent();
            bool createDirOnDesktop = false;
            // A missing or unparsable value leaves createDirOnDesktop false, so desktop folders
            // are created only when the key is literally a true boolean.
            bool.TryParse(ConfigurationManager.AppSettings["Directory.CreateDirOnDesktop"], out createDirOnDesktop);
            if (createDirOnDesktop) SignIt.Classes.SettingUtils.CreateDesktopFolders();
            SetInitialDirs();

            var Title = string.Format("ZENVIREN-{0} v{1}", Application.ProductName, Application.ProductVersion);
            lblTitle.Text = Title;
            lblTitle1.Text = Title;
            this.Text = Title;
        }
        /// <summary>
        /// Rereads the settings on every call, so changes saved from the settings dialog apply on
        /// the next sign or open without a restart. A non-empty file argument matters only when
        /// SaveInSource is set.
        /// </summary>
        protected void SetInitialDirs(string file = "")
        {
            // These four keys must exist. The indexer yields null for a missing key, and calling
            // ToString on that null throws before any flag is set.
            bool.TryParse(ConfigurationManager.AppSettings["Directory.SaveInSource"].ToString(), out SaveInSource);
            bool.TryParse(ConfigurationManager.AppSettings["Directory.SaveInDesktop"].ToString(), out SaveInDesktop);
            bool.TryParse(ConfigurationManager.AppSettings["Directory.SaveInOther"].ToString(), out SaveInOther);
            bool.TryParse(ConfigurationManager.AppSettings["Directory.ConvertToPDF"].ToString(), out ConvertToPDF);
            SourceDir = ConfigurationManager.AppSettings["Directory.Source"];
            TargetDir = ConfigurationManager.AppSettings["Directory.Target"];
            openFileForSign.InitialDirectory = SourceDir;
            openSignedFile.InitialDirectory = SourceDir;
            openFileForSign.CheckFileExists = true;
            // The first true flag wins. If none is true, TargetDir keeps the Directory.Target
            // value read just above.
            if (SaveInSource)
            {
                // With SaveInSource, signing "C:\Docs\a.pdf" sets TargetDir to "C:\Docs". Without
                // a file, the configured source folder is used.
                if (file == "")
                    TargetDir = SourceDir;
                else
                    TargetDir = System.IO.Path.GetDirectoryName(file);
            }
            else if (SaveInDesktop)
            {
                // The fixed-name subfolder on the desktop is created only when it is missing, so
                // repeated calls reuse it.
                var d = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                var f = d + "\\חתומים";
                if (!System.IO.Directory.Exists(f))
                    System.IO.Directory.CreateDirectory(f);
                TargetDir = f;

            }
            else if (SaveInOther)
            {
                // Reads the same key as the default assignment above, so SaveInOther gives the
                // same TargetDir as having no flag set.
                TargetDir = ConfigurationManager.AppSettings["Directory.Target"];

            }
            // Runs last so that every save dialog opens in whichever TargetDir the branches above
            // picked.
            saveFileDialog1.InitialDirectory = TargetDir;

        }

        /// <summary>
        /// Entry point for the sign button. Selecting several files runs the silent batch path, and
        /// selecting one runs the interactive path.
        /// </summary>
        private void btnSignDocument_Click(object sender, EventArgs e)
        {
            SetInitialDirs();
            // Called once per click, before the file dialog, not once per file inside the batch
            // loop.
            Signitdll.signTools.ResetCertification();
            if (openFileForSign.ShowDialog() == DialogResult.OK)
            {

                // Multiselect is on, so FileNames can hold more than one path. Only an explicit
                // Yes on the confirmation continues; No or Cancel returns before anything is
                // signed.
                if (openFileForSign.FileNames.Length > 1)
                {

                    var msg = "בחרת " + openFileForSign.FileNames.Length.ToString() + @" קבצים לחתימה, הקבצים יחתמו וישמרו בתיקייה " + ConfigurationManager.AppSettings["Directory.Target"];
                    if (DialogResult.Yes != MessageBox.Show(this, msg,
                        "חתימת מספר מסמכים במקביל", MessageBoxButtons.YesNoCancel,
                                       MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                        return;
                    lblFileName1.Visible = true;
                    lblSigner1.Visible = true;
                    lblFileName1.Visible = true;

                    // The wait cursor and DoEvents together keep the window repainting the status
                    // labels while files are signed one after another on the UI thread.
                    Application.UseWaitCursor = true;
                    int nSaved = 0;
                    foreach (var file in openFileForSign.FileNames)
                    {
                        lblStatus1.Text = "מכין קובץ לחתימה";
                        lblFileName1.Text = file;
                        Application.DoEvents();
                        // nSaved counts only files for which OpenFileForSignAndAutoSave returned
                        // true. The status text on the next line is set whatever the result.
                        if (OpenFileForSignAndAutoSave(file)) nSaved++;
                        lblStatus1.Text = "קובץ נחתם בהצלחה";
                    }
                    Application.UseWaitCursor = false;
                    lblStatus1.Text = "חתימת קובץ/ים הסתיימה בהצלחה";

                    // For example, with 3 files selected and 2 signed, the summary reports 2 out
                    // of 3.
                    var msg2 = "נחתמו בהצלחה " + nSaved.ToString() + " קבצים מתוך " + openFileForSign.FileNames.Length.ToString();
                    MessageBox.Show(msg2);
                    Utils.CheckRestoreDefaultFileSize();
                }
                else
                {
                    // The single-file path enables the toolbar here as well, although a successful
                    // save has already enabled it inside the called method.
                    if (OpenFileForSignAndSave(openFileForSign.FileName))
                    {
                        Utils.CheckRestoreDefaultFileSize();
                        enableButtons();
                    }
                }
            }
        }



        /// <summary>
        /// Signs one file and asks the user where to store the resulting envelope. It returns true
        /// only when the envelope was written and reloaded into env. It returns false on size
        /// rejection, an unsupported or unconverted type, a null signing result, a cancelled save
        /// dialog, or a write error.
        /// </summary>
        public bool OpenFileForSignAndSave(string fileToSign)
        {
            SetInitialDirs(fileToSign);

            //convert file to pdf if needed
            var FilePathToOfficeConvert = fileToSign;

            System.IO.FileInfo fi = new System.IO.FileInfo(fileToSign);
            // The size check runs before any label is shown, so a rejected file leaves the status
            // area unchanged.
            if (!Utils.ValidateFileSize(fileToSign))
                return false;
            lblStatus.Visible = true;
            lblStatusColon.Visible = true;
            lblStatus1.Visible = true;
            lblStatus1.Text = "בודק קובץ ";

            // The lowercased extension makes ".DOCX" and ".docx" take the same branch.
            switch (fi.Extension.ToLower())
            {
                case ".ppt":
                case ".pptx":
                case ".xlsx":
                case ".xls":
                case ".doc":
                case ".docx":
                case ".rtf":
                    if (ConvertToPDF)
                    {
                        lblStatus1.Text = "קובץ נמצא מתאים להמרה";
                        // The converted PDF sits beside the source under the same name. For
                        // example, "C:\a\report.docx" becomes "C:\a\report.pdf", and from here on
                        // that PDF, not the Office file, is what gets signed.
                        FilePathToOfficeConvert = System.IO.Path.ChangeExtension(fileToSign, ".pdf");
                        lblStatus1.Text = "ממיר קובץ ל PDF";
                        OfficeUtils.ConvertToPdf(fileToSign, FilePathToOfficeConvert);
                        lblStatus1.Text = "סיים המרה ל PDF";
                    }
                    else
                    {
                        // Office files are refused outright unless conversion is enabled in
                        // settings.
                        MessageBox.Show(" קובץ" + fi.Name + " הוא קובץ אופיס - חובה להשתמש בהמרה לפני חתימה של קובץ זה," +
                                        "כדי לחתום קובץ זה יש לסמן את האפשרות להמיר קבצים במסך ההגדרות של התכנה",
                             "נט המשפט", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                             MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return false;
                    }
                    break;
                // These types are signed as they are, with no conversion.
                case ".pdf":
                case ".tif":
                case ".tiff":
                case ".dwf":
                case ".dwg":
                    break;
                // Any other extension is reported and rejected without signing.
                default:
                    lblStatus1.Text = "קובץ לא תואם להמרה";
                    MessageBox.Show("קובץ לא תואם להמרה");
                    return false;
            }

            //start signing file

            lblStatus1.Text = "מתחיל לבצע חתימה דיגיטלית";

            // A null result means no signed document was produced, and the method then returns
            // false without opening a save dialog.
            XmlDocument xd = Signitdll.signTools.signfileKeepCertificate(FilePathToOfficeConvert);

            lblStatus1.Text = "חתימה דיגיטלית הסתיימה";

            bool saved = false;
            if (xd != null)
            {
                lblStatus1.Text = "מכין קובץ לשמירה";
                //save
                var ofn = fi.Name;
                if (ConvertToPDF)
                    ofn = ofn.Replace(fi.Extension, ".pdf");

                // The default target appends ".sgn" to the possibly renamed file name. For
                // example, TargetDir "C:\Out" with "report.pdf" gives "C:\Out\report.pdf.sgn".
                var targetFile = string.Format(@"{0}\{1}.sgn", TargetDir, ofn);

                saveFileDialog1.InitialDirectory = TargetDir;
                saveFileDialog1.FileName = targetFile;
                saveFileDialog1.OverwritePrompt = true;

                if (DialogResult.OK == saveFileDialog1.ShowDialog())
                {
                    try
                    {
                        var sn = saveFileDialog1.FileName;
                        // The save path must end with the double suffix. With conversion, a typed
                        // "C:\Out\x" becomes "C:\Out\x.pdf.sgn". Without it, the original
                        // extension is used, so a TIFF gets ".tif.sgn". A name that already
                        // contains the suffix is left alone.
                        if (ConvertToPDF)
                        {
                            if (!(sn.IndexOf("pdf.sgn") > 0))
                            {
                                sn = string.Format(@"{0}.pdf.sgn", sn);
                            }
                        }
                        else
                        {
                            var sfe = fi.Extension + ".sgn";
                            if (!(sn.IndexOf(sfe) > 0))
                            {
                                sn = string.Format(@"{0}{1}", sn, sfe);
                            }
                        }
                        // The envelope is written as UTF-8 without a byte-order mark.
                        using (XmlTextWriter objXmlTextWriter = new XmlTextWriter(sn, new UTF8Encoding(false)))
                            xd.WriteTo(objXmlTextWriter);

                        env = new Signitdll.signTools.Envelope();
                        // The saved file is reloaded so that env and env.filePath point at the
                        // file on disk. The later validate, extract and open-folder buttons rely
                        // on that.
                        env = Signitdll.signTools.load(sn);
                        enableButtons();
                        saved = true;
                    }
                    catch
                    {
                        MessageBox.Show(this, "אירעה שגיאה בשמירת הקובץ.", "שגיאה", MessageBoxButtons.OK,
                                         MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        lblStatus1.Text = "תהליך חתימה קובץ נכשל";
                    }
                }
                Utils.CheckRestoreDefaultFileSize();
                if (saved)
                    lblStatus1.Text = "תהליך חתימה קובץ הסתיים בהצלחה ";
                // The window grows by 350 pixels each time signing returned a document, whether or
                // not the user then saved it.
                this.Height += 350;
            }
            return saved;
        }

        /// <summary>
        /// Batch variant that accepts only PDFs, shows no dialog and overwrites any existing
        /// envelope in TargetDir. It returns true whenever signing produced a document. Exceptions
        /// from writing or reloading are not caught here, so they reach the caller.
        /// </summary>
        public bool OpenFileForSignAndAutoSave(string fileToSign)
        {
            SetInitialDirs(fileToSign);

            System.IO.FileInfo fi = new System.IO.FileInfo(fileToSign);
            if (!Utils.ValidateFileSize(fileToSign))
                return false;
            // ".PDF" also passes because of ToLower. With conversion on, the Replace below then
            // rewrites the extension to lowercase ".pdf" in the target name.
            switch (fi.Extension.ToLower())
            {

                case ".pdf":
                    break;
                default:
                    lblStatus1.Text = "קובץ לא תואם להמרה";
                    MessageBox.Show("קובץ לא תואם להמרה");
                    return false;
            }
            lblStatus.Visible = true;
            lblStatusColon.Visible = true;
            lblStatus1.Visible = true;
            lblStatus1.Text = "מתחיל לבצע חתימה דיגיטלית";
            XmlDocument xd = Signitdll.signTools.signfileKeepCertificate(fileToSign);
            lblStatus1.Text = "חתימה דיגיטלית הסתיימה";
            if (xd != null)
            {
                lblStatus1.Text = "מכין קובץ לשמירה";
                var ofn = fi.Name;
                if (ConvertToPDF)
                    ofn = ofn.Replace(fi.Extension, ".pdf");

                var targetFile = string.Format(@"{0}\{1}.sgn", TargetDir, ofn);
                // An existing target is removed first, and a failed delete is ignored.
                try { if (System.IO.File.Exists(targetFile)) System.IO.File.Delete((targetFile)); }
                catch { }

                using (XmlTextWriter objXmlTextWriter = new XmlTextWriter(targetFile, new UTF8Encoding(false)))
                    xd.WriteTo(objXmlTextWriter);

                env = new Signitdll.signTools.Envelope();
                env = Signitdll.signTools.load(targetFile);
                enableButtons();
            }
            return xd != null;
        }

        /// <summary>
        /// Reports one of three outcomes. If the envelope is invalid, it shows an error. If the
        /// envelope is valid and X509Certificate2.Verify accepts the certificate chain, it shows
        /// plain success. If the envelope is valid but the chain check fails, it shows success with
        /// a problem noted.
        /// </summary>
        public void btnValidate_Click(object sender, EventArgs e)
        {
            if (env.isValid())
            {
                if (env.certificate.Verify())
                    MessageBox.Show(this, "חתימת המסמך תקינה.", "ZENVIREN Signit", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                else
                    MessageBox.Show(this, "חתימת המסמך תקינה, אך נמצאה בעיה.", "ZENVIREN Signit", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            else
                MessageBox.Show(this, "חתימת המסמך אינה תקינה.", "ZENVIREN Signit", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        /// <summary>
        /// Opens an existing envelope. Only the ".sgn" extension is accepted, compared in
        /// lowercase, and other types get an error before anything is loaded.
        /// </summary>
        private void btnOpenSignedDocument_Click(object sender, EventArgs e)
        {
            try
            {
                SetInitialDirs();
                if (openSignedFile.ShowDialog() == DialogResult.OK)
                {
                    string src = openSignedFile.FileName;
                    var extension = System.IO.Path.GetExtension(src).ToLower();
                    if (extension != ".sgn")
                    {

                        MessageBox.Show(this, "סוג הקובץ אינו נתמך לצפייה.\nסוג קןבץ: " + System.IO.Path.GetExtension(src), "Error", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    // The loaded envelope replaces env before the preview and before the buttons
                    // are enabled, so both of them read the new file.
                    env = Signitdll.signTools.load(openSignedFile.FileName);
                    preview(env);
                    enableButtons();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "אירעה שגיאה בפתיחת הקובץ.\nיתכן שהקובץ אינו בפורמט המתאים או שאין גישה לקובץ.\n" + exc.Message,
                                "ZENVIREN SignIt", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bCert_Click(object sender, EventArgs e)
        {


            // Shows env's certificate in the standard Windows certificate dialog, owned by this
            // window.
            X509Certificate2UI.DisplayCertificate(env.certificate, this.Handle);
        }

        /// <summary>
        /// Extracts the original document embedded in env and saves it where the user chooses, then
        /// opens it in the preview form. Any missing node or malformed envelope throws into the
        /// catch below.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                SignedXml sigXml = new SignedXml(env.source);
                XmlNodeList nodeList = env.source.GetElementsByTagName("Signature");
                // Only the first Signature element is used, and only its first Reference.
                sigXml.LoadXml((XmlElement)nodeList[0]);

                Reference r = (Reference)sigXml.SignedInfo.References[0]; //get the file
                XmlNode package = env.source.SelectSingleNode("/DocumentEnvelope/SignaturePackage").FirstChild;
                XmlNamespaceManager nsmgr
                   = new XmlNamespaceManager(package.OwnerDocument.NameTable);
                nsmgr.AddNamespace("x", "http://www.w3.org/2000/09/xmldsig#");
                // The Reference URI is a fragment such as "#obj1". Substring(1) drops the "#", and
                // the query finds the xmldsig Object whose Id is "obj1".
                string query = "//x:Object" +
                   "[@Id='" + r.Uri.Substring(1) + "']";
                XmlNode o = package.SelectSingleNode(query, nsmgr);

                //get the file name(and dir) and content.
                string file = System.IO.Path.GetFileName(o.SelectSingleNode("DocumentOriginName").InnerText);
                // DocumentExtension is used without a leading dot. For example, "pdf" gives the
                // filter "PDF|*.pdf".
                string ext = o.SelectSingleNode("DocumentExtension").InnerText;
                string base64 = o.SelectSingleNode("DocumentContent").InnerText;

                saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(env.filePath);
                saveFileDialog1.DefaultExt = ext;
                saveFileDialog1.Filter = ext.ToUpper() + "|*." + ext;
                // DocumentOriginName is stripped to its file name, so the dialog never proposes
                // the signer's original folder.
                saveFileDialog1.FileName = file;
                saveFileDialog1.OverwritePrompt = true;

                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    return;
                // The embedded content is base64 text, decoded back to the original bytes.
                System.IO.File.WriteAllBytes(saveFileDialog1.FileName, Convert.FromBase64String(base64));
                frmFilePreview frmPreview = new frmFilePreview();
                frmPreview.src = saveFileDialog1.FileName;
                frmPreview.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "אירעה שגיאה במהלך שמירת הקובץ.\n" + ex.Message, "ZENVIREN SignIt", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// Shows the toolbar and the file and signer rows for env. It needs env to hold a loaded
        /// envelope with a certificate, otherwise reading SubjectName fails.
        /// </summary>
        private void enableButtons()
        {
            bCert.Enabled = true;
            bValidate.Enabled = true;
            bSave.Enabled = true;
            bOpenFolder.Enabled = true;
            flowLayoutPanel1.Visible = true;
            bPreview.Visible = true;
            bPreview.Enabled = true;

            lblFileName1.Text = env.filePath;
            var cname = env.certificate.SubjectName.Name;
            // Keeps only the CN value. For example, "CN=Signer One, O=Example, C=IL" gives "Signer
            // One". A subject with no "CN=" is shown in full.
            if (cname.Contains("CN="))
            {
                cname = cname.Substring(cname.IndexOf("CN=") + 3);
                if (cname.IndexOf(",") >= 0)
                    cname = cname.Remove(cname.IndexOf(","));
            }
            lblSigner1.Text = cname;


            lblFileName.Visible = true;
            lblFileNameColon.Visible = true;
            lblFileName1.Visible = true;
            lblSigner.Visible = true;
            lblSignerColon.Visible = true;
            lblSigner1.Visible = true;

        }


        /// <summary>
        /// Single-file entry used by drag-drop and the command line. A path that does not exist is
        /// ignored silently. Envelopes are opened, and any other file is offered for signing.
        /// </summary>
        private void openFile(string file)
        {
            try
            {
                if (!System.IO.File.Exists(file)) return;
                // This comparison is case-sensitive, so ".SGN" falls to the signing branch.
                if (System.IO.Path.GetExtension(file) == (".sgn"))
                {
                    env = Signitdll.signTools.load(file);
                    if (DialogResult.Yes == MessageBox.Show(this, "האם לפתוח את הקובץ לצפיה?\n" + file, "פתח קובץ",
                                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                    {

                        preview(env);
                    }
                    // The buttons are enabled whether or not the user chose to preview.
                    enableButtons();
                }
                else
                {
                    if (DialogResult.Yes == MessageBox.Show(this, file + "\nלחתום את הקובץ?", "ZENVIREN Signit",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                    {
                        // OpenFileForSignAndSave does its own type check, so unsupported files are
                        // rejected there, after the user has agreed to sign.
                        OpenFileForSignAndSave(file);
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "אירעה שגיאה בפתיחת הקובץ.\nיתכן שהקובץ אינו בפורמט המתאים או שאין גישה לקובץ.\n" + e.Message,
                                "ZENVIREN SignIt", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }

        }


        /// <summary>
        /// A single dropped item goes to openFile. Several items go through one confirmation and
        /// then the silent batch path, like a multi-select in the sign dialog.
        /// </summary>
        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            SetInitialDirs();
            var data = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (data.Length == 1)
            {
                openFile(data[0]);
                return;
            }
            var msg = "בחרת " + data.Length.ToString() + @" קבצים לחתימה, הקבצים יחתמו וישמרו בתיקייה " + ConfigurationManager.AppSettings["Directory.Target"];
            if (DialogResult.Yes != MessageBox.Show(this, msg,
                         "חתימת מספר מסמכים במקביל", MessageBoxButtons.YesNoCancel,
                                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                return;
            Application.UseWaitCursor = true;
            int nfiles = data.Length;
            int nSaved = 0;
            foreach (var file in data)
            {
                // Paths that do not exist as files, such as dropped folders, are skipped but still
                // counted in nfiles. For example, 4 dropped items with one folder and 3 signed
                // report 3 out of 4.
                if (!System.IO.File.Exists(file))
                {
                    continue;
                }
                // An envelope anywhere in a multi-file drop stops the loop at that point. Files
                // signed before it keep their output.
                if (System.IO.Path.GetExtension(file) == (".sgn"))
                {
                    MessageBox.Show("לצפייה בקובץ חתום יש לבחור בקובץ אחד בלבד");
                    Application.UseWaitCursor = false;
                    return;
                }

                lblStatus1.Text = "מכין קובץ לחתימה";
                lblFileName1.Text = file;
                Application.DoEvents();
                if (OpenFileForSignAndAutoSave(file)) nSaved++;
                lblStatus1.Text = "קובץ נחתם בהצלחה";
            }
            Application.UseWaitCursor = false;
            lblStatus1.Text = "חתימת קובץ/ים הסתיימה בהצלחה";

            var msg2 = "נחתמו בהצלחה " + nSaved.ToString() + " קבצים מתוך " + nfiles.ToString();
            MessageBox.Show(msg2);
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Anything else keeps the default effect, and no
            // drop is delivered.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void bOpenFolder_Click(object sender, EventArgs e)
        {
            // The /select switch opens the containing folder with env's file highlighted.
            System.Diagnostics.Process.Start("explorer.exe", "/select," + env.filePath);
        }

        /// <summary>
        /// Writes the embedded document to the temp folder, shows it modally, then deletes the temp
        /// copy. The parameter hides the static env, so callers choose which envelope is shown.
        /// </summary>
        private void preview(Signitdll.signTools.Envelope env)
        {
            try
            {
                //set the file in the temp folder

                SignedXml sigXml = new SignedXml(env.source);
                XmlNodeList nodeList = env.source.GetElementsByTagName("Signature");
                sigXml.LoadXml((XmlElement)nodeList[0]);

                Reference r = (Reference)sigXml.SignedInfo.References[0]; //get the file
                XmlNode package = env.source.SelectSingleNode("/DocumentEnvelope/SignaturePackage").FirstChild;
                XmlNamespaceManager nsmgr
                   = new XmlNamespaceManager(package.OwnerDocument.NameTable);
                nsmgr.AddNamespace("x", "http://www.w3.org/2000/09/xmldsig#");
                string query = "//x:Object" +
                   "[@Id='" + r.Uri.Substring(1) + "']";
                XmlNode o = package.SelectSingleNode(query, nsmgr);


                //get the file name(and dir) and content.
                string ext = o.SelectSingleNode("DocumentExtension").InnerText;
                // The extension is appended with a dot, and GetFileName drops any stored
                // directory. For example, origin "C:\docs\a" with ext "pdf" gives "a.pdf" in the
                // temp folder.
                string originFileName = System.IO.Path.GetFileName(o.SelectSingleNode("DocumentOriginName").InnerText + "." + ext);
                string validFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), originFileName);
                string base64 = o.SelectSingleNode("DocumentContent").InnerText;

                System.IO.File.WriteAllBytes(validFileName, Convert.FromBase64String(base64));
                frmFilePreview frmPreview = new frmFilePreview();
                frmPreview.src = validFileName;
                // ShowDialog blocks until the preview closes, so the delete runs only after the
                // viewer is done. A failed delete leaves the temp file behind without any error.
                frmPreview.ShowDialog();
                try { System.IO.File.Delete(validFileName); }
                catch { }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, "אירעה שגיאה בפתיחת הקובץ לצפייה.\n" + e.Message, "ZENVIREN SignIt",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
        }

        /// <summary>
        /// Handles command-line start. An "/install" argument anywhere in the list adds two
        /// certificate files from the program folder to the machine's Root and intermediate CA
        /// stores. The finally block then exits the process with code 0 whether or not the stores
        /// accepted them. Writing to LocalMachine stores needs administrator rights.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            string[] args = Environment.GetCommandLineArgs();
            foreach (string arg in args)
                if (arg == "/install")
                {
                    try
                    {
                        try
                        {
                            string d = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                            X509Store store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                            store.Open(OpenFlags.ReadWrite);
                            store.Add(new X509Certificate2(d + @"\PIDRCA2011.crt"));
                            store.Close();

                            store = new X509Store(StoreName.CertificateAuthority, StoreLocation.LocalMachine);
                            store.Open(OpenFlags.ReadWrite);
                            store.Add(new X509Certificate2(d + @"\PIDOCA2011.crt"));
                            store.Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("לא ניתן להתקין את תעודות הגורם המאשר.\n" + ex.Message);
                        }
                    }
                    finally
                    {
                        Environment.Exit(0);
                    }
                }
            // args[0] is the executable path, so args[1] is the first real argument.
            if (args.Length > 1)
            {
                if (System.IO.File.Exists(args[1]))
                {
                    openFile(args[1]);
                    // Opening an envelope from the command line shows it and then closes the
                    // window, while any other file stays open after the signing prompt.
                    if (System.IO.Path.GetExtension(args[1]).ToLower() == ".sgn")
                        Close();
                }
            }
        }

        private void bPreview_Click(object sender, EventArgs e)
        {
            preview(env);

        }

        private void btnTechSupport_Click(object sender, EventArgs e)
        {
            Utils.OpenSupport(@"http://bridarix.example/index.php?option=com_rsform&view=rsform&Itemid=105");
        }

        private void btnWhatsNew_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            // The help document is downloaded only when it is not already in the temp folder.
            // Later clicks open the cached copy, even if it is stale.
            string tempFile = string.Format(@"{0}\{1}", System.IO.Path.GetTempPath(), "Zenviren_SignIt_V2_Help.doc");
            string url = @"http://download.bridarix.example/files/Forms/Zenviren_SignIt_V2_Help.doc";
            if (!System.IO.File.Exists(tempFile))
            {

                System.Net.WebClient client = new System.Net.WebClient();
                client.DownloadFile(url, tempFile);
            }
            Utils.OpenProcess(tempFile, "");
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            frmSettings frm = new frmSettings();
            frm.ShowDialog();
        }

        private void btnNetHamishaptURL_Click(object sender, EventArgs e)
        {
            Utils.OpenSupport(@"https://www.court.gov.il/NGCS.Web.Site/HomePage.aspx");
        }

        private void btnNetHamishaptPDF_Click(object sender, EventArgs e)
        {
            Utils.OpenSupportIExplore(@"http://elyon1.court.gov.il/heb/netminfo/doc/information.pdf");
        }

        private void btnRemoteSupport_Click(object sender, EventArgs e)
        {
            GetRemoteSupport();
        }
        /// <summary>
        /// Asks first, then copies the embedded remote-help executable to the temp folder, only
        /// when it is absent, and runs it. An existing file of that name is reused as it is. Errors
        /// show the full exception text.
        /// </summary>
        private void GetRemoteSupport()
        {
            try
            {
                if (DialogResult.No == MessageBox.Show(this, "האם להפעיל תוכנת השתלטות מרחוק", "עזרה מרחוק", MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                {
                    return;
                }
                var tempFile = string.Format(@"{0}\{1}", System.IO.Path.GetTempPath(), "AA_v3.5.exe");
                if (!System.IO.File.Exists(tempFile))
                {
                    System.IO.File.WriteAllBytes(tempFile, SignIt.Properties.Resources.AnyDesk);
                }
                Utils.OpenProcess(tempFile, "");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnUserGuide_Click(object sender, EventArgs e)
        {
            GetUserGuide();
        }
        /// <summary>
        /// Asks first, then downloads the guide into the temp folder on every call, overwriting any
        /// earlier copy. The file name carries the product name and version.
        /// </summary>
        private void GetUserGuide()
        {
            try
            {
                if (DialogResult.No == MessageBox.Show(this, "האם לפתוח מסמך מדריך משתמש", "עזרה מרחוק", MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                {
                    return;
                }



                string Filename = string.Format("ZENVIREN-{0} v{1}.pdf", Application.ProductName, Application.ProductVersion);
                var tempFile = string.Format(@"{0}\{1}", System.IO.Path.GetTempPath(), Filename);
                string url = @"http://www.bridarix.example/wp-content/Software/Docs/ZENVIREN-SignIt.pdf";
                System.Net.WebClient client = new System.Net.WebClient();
                client.DownloadFile(url, tempFile);
                Utils.OpenProcess(tempFile, "");

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "אירעה שגיאה בפתיחת הקובץ.\n" + ex.Message, "ZENVIREN SignIt", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }
        /// <summary>
        /// Unlike the user guide, this asks nothing and downloads only when the temp file is
        /// missing, so a cached copy is reused.
        /// </summary>
        private void GetCommonErrors()
        {
            try
            {
                var tempFile = string.Format(@"{0}\{1}", System.IO.Path.GetTempPath(), "תקלות נפוצות.pdf");
                string url = @"http://download.bridarix.example/files/Docs/CommonErrors.pdf";
                if (!System.IO.File.Exists(tempFile))
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    client.DownloadFile(url, tempFile);
                }
                Utils.OpenProcess(tempFile, "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "אירעה שגיאה בפתיחת הקובץ.\n" + ex.Message, "ZENVIREN SignIt", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// Runs every 500 ms and flips the label between black and blue, a full cycle per second.
        /// The label starts blue, so the first tick turns it black.
        /// </summary>
        private void timerTitleColor_Tick(object sender, EventArgs e)
        {
            if (lblMultiSign.ForeColor == Color.Black)
                lblMultiSign.ForeColor = Color.Blue;
            else
                lblMultiSign.ForeColor = Color.Black;
        }

        private void menuItemAboutApp_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }

        private void menuItemContactUS_Click(object sender, EventArgs e)
        {
            Utils.OpenSupport(@"http://www.bridarix.example");
        }

        private void menuItemNetHamishpatWeb_Click(object sender, EventArgs e)
        {
            Utils.OpenSupport(@"https://www.court.gov.il/NGCS.Web.Site/HomePage.aspx");
        }

        private void mnuItemUserGuide_Click(object sender, EventArgs e)
        {
            GetUserGuide();
        }

        private void mnuItemCommonErrors_Click(object sender, EventArgs e)
        {
            GetCommonErrors();
        }

        private void mnuItemRemote_Click(object sender, EventArgs e)
        {
            GetRemoteSupport();
        }

        /// <summary>
        /// Menu and button both open a new modal settings form. The new values are read at the next
        /// SetInitialDirs call.
        /// </summary>
        private void mnuItemSettings_Click(object sender, EventArgs e)
        {
            frmSettings frm = new frmSettings();
            frm.ShowDialog();
        }

        private void menuItemNetHamishpatPDF_Click(object sender, EventArgs e)
        {
            // The menu entry opens this document through OpenSupport, while the matching button
            // uses OpenSupportIExplore.
            Utils.OpenSupport(@"http://elyon1.court.gov.il/heb/netminfo/doc/information.pdf");
        }

        private void mnuItemWhatsNew_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
        }

        private void mnuItemContactSupport_Click(object sender, EventArgs e)
        {
            Utils.OpenSupport(@"http://www.bridarix.example/index.php?option=com_rsform&view=rsform&Itemid=38");
        }

        private void mnuItemSitesUseApp_Click(object sender, EventArgs e)
        {
            Utils.OpenSupport(@"http://www.bridarix.example/index.php?option=com_k2&view=item&layout=item&id=90&Itemid=69");
        }

        private void btnBridaRixContact_Click(object sender, EventArgs e)
        {
            Utils.OpenSupport(@"http://www.bridarix.example/צור-קשר/");
        }

        /// <summary>
        /// Draws a 4-pixel dark red border. The minus one keeps the right and bottom edges inside
        /// the painted area. The rectangle follows ClipRectangle, so a partial repaint outlines
        /// only the invalidated region.
        /// </summary>
        private void pnlButtons_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pn = new Pen(Color.FromArgb(255, 153, 0, 0), 4))
                e.Graphics.DrawRectangle(pn, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);

            base.OnPaint(e);
        }

        /// <summary>
        /// The three large buttons share this 2-pixel black border, drawn from the clip rectangle
        /// in the same way as the panel border.
        /// </summary>
        private void btnOpenSignedDocument_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pn = new Pen(Color.FromArgb(255, 0, 0, 0), 2))
                e.Graphics.DrawRectangle(pn, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
        }

        private void btnSignDocument_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pn = new Pen(Color.FromArgb(255, 0, 0, 0), 2))
                e.Graphics.DrawRectangle(pn, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
        }

        private void btnContactUS_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pn = new Pen(Color.FromArgb(255, 0, 0, 0), 2))
                e.Graphics.DrawRectangle(pn, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1);
        }
    }
}
