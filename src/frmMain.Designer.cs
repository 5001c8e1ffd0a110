namespace SignIt
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileForSign;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openSignedFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnOpenSignedDocument;
        private System.Windows.Forms.Button btnSignDocument;
        private System.Windows.Forms.Button btnContactUS;
        private System.Windows.Forms.PictureBox Logo;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bValidate;
        private System.Windows.Forms.Button bCert;
        private System.Windows.Forms.Button bOpenFolder;
        private System.Windows.Forms.Button bPreview;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnNetHamishaptURL;
        private System.Windows.Forms.Button btnNetHamishaptPDF;
        private System.Windows.Forms.Label lblSigner;
        private System.Windows.Forms.Label lblStatusColon;
        private System.Windows.Forms.Label lblFileNameColon;
        private System.Windows.Forms.Label lblSignerColon;
        private System.Windows.Forms.Label lblStatus1;
        private System.Windows.Forms.Label lblFileName1;
        private System.Windows.Forms.Label lblSigner1;
        private System.Windows.Forms.Button btnUserGuide;
        private System.Windows.Forms.Label lblMultiSign;
        private System.Windows.Forms.Timer timerTitleColor;
        private System.Windows.Forms.Label lblIntro;
        private System.Windows.Forms.Button btnBridaRixContact;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mnuItemSettings;
        private System.Windows.Forms.MenuItem mnuItemUserGuide;
        private System.Windows.Forms.MenuItem mnuItemCommonErrors;
        private System.Windows.Forms.MenuItem mnuItemWhatsNew;
        private System.Windows.Forms.MenuItem mnuItemRemote;
        private System.Windows.Forms.MenuItem mnuItemContactSupport;
        private System.Windows.Forms.MenuItem menuItemNetHamishpatWeb;
        private System.Windows.Forms.MenuItem menuItemNetHamishpatPDF;
        private System.Windows.Forms.MenuItem mnuItemSitesUseApp;
        private System.Windows.Forms.MenuItem menuItemContactUS;
        private System.Windows.Forms.MenuItem menuItemAboutApp;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.openFileForSign = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBridaRixContact = new System.Windows.Forms.Button();
            this.btnUserGuide = new System.Windows.Forms.Button();
            this.btnNetHamishaptPDF = new System.Windows.Forms.Button();
            this.btnNetHamishaptURL = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bValidate = new System.Windows.Forms.Button();
            this.bCert = new System.Windows.Forms.Button();
            this.bOpenFolder = new System.Windows.Forms.Button();
            this.bPreview = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.Logo = new System.Windows.Forms.PictureBox();
            this.btnContactUS = new System.Windows.Forms.Button();
            this.btnOpenSignedDocument = new System.Windows.Forms.Button();
            this.btnSignDocument = new System.Windows.Forms.Button();
            this.openSignedFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblFileName = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSigner = new System.Windows.Forms.Label();
            this.lblStatusColon = new System.Windows.Forms.Label();
            this.lblFileNameColon = new System.Windows.Forms.Label();
            this.lblSignerColon = new System.Windows.Forms.Label();
            this.lblStatus1 = new System.Windows.Forms.Label();
            this.lblFileName1 = new System.Windows.Forms.Label();
            this.lblSigner1 = new System.Windows.Forms.Label();
            this.lblMultiSign = new System.Windows.Forms.Label();
            this.timerTitleColor = new System.Windows.Forms.Timer(this.components);
            this.lblIntro = new System.Windows.Forms.Label();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.mnuItemSettings = new System.Windows.Forms.MenuItem();
            this.mnuItemUserGuide = new System.Windows.Forms.MenuItem();
            this.mnuItemCommonErrors = new System.Windows.Forms.MenuItem();
            this.mnuItemWhatsNew = new System.Windows.Forms.MenuItem();
            this.mnuItemRemote = new System.Windows.Forms.MenuItem();
            this.mnuItemContactSupport = new System.Windows.Forms.MenuItem();
            this.menuItemNetHamishpatWeb = new System.Windows.Forms.MenuItem();
            this.menuItemNetHamishpatPDF = new System.Windows.Forms.MenuItem();
            this.mnuItemSitesUseApp = new System.Windows.Forms.MenuItem();
            this.menuItemContactUS = new System.Windows.Forms.MenuItem();
            this.menuItemAboutApp = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileForSign
            // 
            this.openFileForSign.Filter = "PDF |*.pdf";
            this.openFileForSign.InitialDirectory = "C:\\Users\\demo\\Desktop";
            this.openFileForSign.Multiselect = true;
            // 
            // btnBridaRixContact
            // 
            this.btnBridaRixContact.BackgroundImage = global::SignIt.Properties.Resources.support2;
            this.btnBridaRixContact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBridaRixContact.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Bisque;
            this.btnBridaRixContact.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnBridaRixContact.Location = new System.Drawing.Point(321, 156);
            this.btnBridaRixContact.Name = "btnBridaRixContact";
            this.btnBridaRixContact.Size = new System.Drawing.Size(40, 44);
            this.btnBridaRixContact.TabIndex = 33;
            this.btnBridaRixContact.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnBridaRixContact, "צור קשר");
            this.btnBridaRixContact.UseVisualStyleBackColor = true;
            this.btnBridaRixContact.Click += new System.EventHandler(this.btnBridaRixContact_Click);
            // 
            // btnUserGuide
            // 
            this.btnUserGuide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUserGuide.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Bisque;
            this.btnUserGuide.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnUserGuide.Font = new System.Drawing.Font("Arial Narrow", 7F);
            this.btnUserGuide.Image = ((System.Drawing.Image)(resources.GetObject("btnUserGuide.Image")));
            this.btnUserGuide.Location = new System.Drawing.Point(67, 156);
            this.btnUserGuide.Name = "btnUserGuide";
            this.btnUserGuide.Size = new System.Drawing.Size(96, 44);
            this.btnUserGuide.TabIndex = 29;
            this.btnUserGuide.Text = "מדריך משתמש";
            this.btnUserGuide.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnUserGuide, "מדריך משתמש");
            this.btnUserGuide.UseVisualStyleBackColor = true;
            this.btnUserGuide.Click += new System.EventHandler(this.btnUserGuide_Click);
            // 
            // btnNetHamishaptPDF
            // 
            this.btnNetHamishaptPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNetHamishaptPDF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Bisque;
            this.btnNetHamishaptPDF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNetHamishaptPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnNetHamishaptPDF.Image")));
            this.btnNetHamishaptPDF.Location = new System.Drawing.Point(276, 156);
            this.btnNetHamishaptPDF.Name = "btnNetHamishaptPDF";
            this.btnNetHamishaptPDF.Size = new System.Drawing.Size(40, 44);
            this.btnNetHamishaptPDF.TabIndex = 20;
            this.btnNetHamishaptPDF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnNetHamishaptPDF, "אודות המערכת");
            this.btnNetHamishaptPDF.UseVisualStyleBackColor = true;
            this.btnNetHamishaptPDF.Click += new System.EventHandler(this.btnNetHamishaptPDF_Click);
            // 
            // btnNetHamishaptURL
            // 
            this.btnNetHamishaptURL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNetHamishaptURL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Bisque;
            this.btnNetHamishaptURL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnNetHamishaptURL.Image = ((System.Drawing.Image)(resources.GetObject("btnNetHamishaptURL.Image")));
            this.btnNetHamishaptURL.Location = new System.Drawing.Point(167, 156);
            this.btnNetHamishaptURL.Name = "btnNetHamishaptURL";
            this.btnNetHamishaptURL.Size = new System.Drawing.Size(104, 44);
            this.btnNetHamishaptURL.TabIndex = 19;
            this.btnNetHamishaptURL.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnNetHamishaptURL, "אודות המערכת");
            this.btnNetHamishaptURL.UseVisualStyleBackColor = true;
            this.btnNetHamishaptURL.Click += new System.EventHandler(this.btnNetHamishaptURL_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Bisque;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.Location = new System.Drawing.Point(13, 156);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(48, 44);
            this.btnSettings.TabIndex = 17;
            this.btnSettings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnSettings, "הגדרות מערכת");
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // bSave
            // 
            this.bSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bSave.BackgroundImage")));
            this.bSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bSave.Enabled = false;
            this.bSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Bisque;
            this.bSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.bSave.Location = new System.Drawing.Point(3, 3);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(53, 56);
            this.bSave.TabIndex = 2;
            this.bSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.bSave, "שמור את קובץ המקור");
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bValidate
            // 
            this.bValidate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bValidate.BackgroundImage")));
            this.bValidate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bValidate.Enabled = false;
            this.bValidate.Location = new System.Drawing.Point(62, 3);
            this.bValidate.Name = "bValidate";
            this.bValidate.Size = new System.Drawing.Size(53, 56);
            this.bValidate.TabIndex = 3;
            this.toolTip1.SetToolTip(this.bValidate, "אמת חתימה");
            this.bValidate.UseVisualStyleBackColor = true;
            this.bValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // bCert
            // 
            this.bCert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bCert.BackgroundImage")));
            this.bCert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bCert.Enabled = false;
            this.bCert.Location = new System.Drawing.Point(121, 3);
            this.bCert.Name = "bCert";
            this.bCert.Size = new System.Drawing.Size(53, 56);
            this.bCert.TabIndex = 4;
            this.toolTip1.SetToolTip(this.bCert, "צפה בתעודה");
            this.bCert.UseVisualStyleBackColor = true;
            this.bCert.Click += new System.EventHandler(this.bCert_Click);
            // 
            // bOpenFolder
            // 
            this.bOpenFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bOpenFolder.BackgroundImage")));
            this.bOpenFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bOpenFolder.Enabled = false;
            this.bOpenFolder.Location = new System.Drawing.Point(180, 3);
            this.bOpenFolder.Name = "bOpenFolder";
            this.bOpenFolder.Size = new System.Drawing.Size(53, 56);
            this.bOpenFolder.TabIndex = 7;
            this.toolTip1.SetToolTip(this.bOpenFolder, "פתח את תיקיית הקובץ");
            this.bOpenFolder.UseVisualStyleBackColor = true;
            this.bOpenFolder.Click += new System.EventHandler(this.bOpenFolder_Click);
            // 
            // bPreview
            // 
            this.bPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bPreview.BackgroundImage")));
            this.bPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bPreview.Enabled = false;
            this.bPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Bisque;
            this.bPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.bPreview.Location = new System.Drawing.Point(239, 3);
            this.bPreview.Name = "bPreview";
            this.bPreview.Size = new System.Drawing.Size(53, 56);
            this.bPreview.TabIndex = 8;
            this.bPreview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.bPreview, "צפה בקובץ");
            this.bPreview.UseVisualStyleBackColor = true;
            this.bPreview.Click += new System.EventHandler(this.bPreview_Click);
            // 
            // button3
            // 
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.Location = new System.Drawing.Point(298, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(53, 56);
            this.button3.TabIndex = 9;
            this.toolTip1.SetToolTip(this.button3, "יציאה");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // Logo
            // 
            this.Logo.ErrorImage = null;
            this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
            this.Logo.InitialImage = null;
            this.Logo.Location = new System.Drawing.Point(-2, 59);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(673, 47);
            this.Logo.TabIndex = 9;
            this.Logo.TabStop = false;
            this.toolTip1.SetToolTip(this.Logo, "חברת ספק התוכנה");
            // 
            // btnContactUS
            // 
            this.btnContactUS.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnContactUS.Image = ((System.Drawing.Image)(resources.GetObject("btnContactUS.Image")));
            this.btnContactUS.Location = new System.Drawing.Point(9, 9);
            this.btnContactUS.Name = "btnContactUS";
            this.btnContactUS.Size = new System.Drawing.Size(171, 150);
            this.btnContactUS.TabIndex = 5;
            this.btnContactUS.Text = "פנה אלינו";
            this.btnContactUS.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnContactUS, "פנה אלינו לתמיכה");
            this.btnContactUS.UseVisualStyleBackColor = true;
            this.btnContactUS.Click += new System.EventHandler(this.btnTechSupport_Click);
            this.btnContactUS.Paint += new System.Windows.Forms.PaintEventHandler(this.btnContactUS_Paint);
            // 
            // btnOpenSignedDocument
            // 
            this.btnOpenSignedDocument.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnOpenSignedDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenSignedDocument.Image")));
            this.btnOpenSignedDocument.Location = new System.Drawing.Point(462, 9);
            this.btnOpenSignedDocument.Name = "btnOpenSignedDocument";
            this.btnOpenSignedDocument.Size = new System.Drawing.Size(171, 150);
            this.btnOpenSignedDocument.TabIndex = 4;
            this.btnOpenSignedDocument.Text = "פתח מסמך חתום";
            this.btnOpenSignedDocument.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnOpenSignedDocument, "פתח מסמך חתום");
            this.btnOpenSignedDocument.UseVisualStyleBackColor = true;
            this.btnOpenSignedDocument.Click += new System.EventHandler(this.btnOpenSignedDocument_Click);
            this.btnOpenSignedDocument.Paint += new System.Windows.Forms.PaintEventHandler(this.btnOpenSignedDocument_Paint);
            // 
            // btnSignDocument
            // 
            this.btnSignDocument.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSignDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnSignDocument.Image")));
            this.btnSignDocument.Location = new System.Drawing.Point(235, 9);
            this.btnSignDocument.Name = "btnSignDocument";
            this.btnSignDocument.Size = new System.Drawing.Size(171, 150);
            this.btnSignDocument.TabIndex = 3;
            this.btnSignDocument.Text = "לחץ / גרור קובץ לחתימה";
            this.btnSignDocument.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnSignDocument, "לחץ/גרור קובץ לחתימה");
            this.btnSignDocument.UseVisualStyleBackColor = true;
            this.btnSignDocument.Click += new System.EventHandler(this.btnSignDocument_Click);
            this.btnSignDocument.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSignDocument_Paint);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add(this.btnContactUS);
            this.pnlButtons.Controls.Add(this.btnOpenSignedDocument);
            this.pnlButtons.Controls.Add(this.btnSignDocument);
            this.pnlButtons.Location = new System.Drawing.Point(12, 211);
            this.pnlButtons.Margin = new System.Windows.Forms.Padding(20);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(647, 169);
            this.pnlButtons.TabIndex = 6;
            this.pnlButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlButtons_Paint);
            // 
            // lblFileName
            // 
            this.lblFileName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFileName.ForeColor = System.Drawing.Color.Maroon;
            this.lblFileName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFileName.Location = new System.Drawing.Point(13, 431);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(115, 24);
            this.lblFileName.TabIndex = 11;
            this.lblFileName.Text = "שם הקובץ";
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.bSave);
            this.flowLayoutPanel1.Controls.Add(this.bValidate);
            this.flowLayoutPanel1.Controls.Add(this.bCert);
            this.flowLayoutPanel1.Controls.Add(this.bOpenFolder);
            this.flowLayoutPanel1.Controls.Add(this.bPreview);
            this.flowLayoutPanel1.Controls.Add(this.button3);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(153, 502);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(360, 63);
            this.flowLayoutPanel1.TabIndex = 10;
            this.flowLayoutPanel1.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStatus.ForeColor = System.Drawing.Color.Maroon;
            this.lblStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatus.Location = new System.Drawing.Point(13, 399);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(115, 24);
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "סטטוס המערכת";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTitle.Location = new System.Drawing.Point(367, 158);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitle.Size = new System.Drawing.Size(289, 23);
            this.lblTitle.TabIndex = 18;
            this.lblTitle.Text = "ZENVIREN-Signit V...";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSigner
            // 
            this.lblSigner.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSigner.ForeColor = System.Drawing.Color.Maroon;
            this.lblSigner.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSigner.Location = new System.Drawing.Point(13, 464);
            this.lblSigner.Name = "lblSigner";
            this.lblSigner.Size = new System.Drawing.Size(115, 24);
            this.lblSigner.TabIndex = 22;
            this.lblSigner.Text = "שם החותם";
            this.lblSigner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSigner.Visible = false;
            // 
            // lblStatusColon
            // 
            this.lblStatusColon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStatusColon.ForeColor = System.Drawing.Color.Maroon;
            this.lblStatusColon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatusColon.Location = new System.Drawing.Point(132, 399);
            this.lblStatusColon.Name = "lblStatusColon";
            this.lblStatusColon.Size = new System.Drawing.Size(15, 24);
            this.lblStatusColon.TabIndex = 23;
            this.lblStatusColon.Text = ":";
            this.lblStatusColon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatusColon.Visible = false;
            // 
            // lblFileNameColon
            // 
            this.lblFileNameColon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFileNameColon.ForeColor = System.Drawing.Color.Maroon;
            this.lblFileNameColon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFileNameColon.Location = new System.Drawing.Point(132, 431);
            this.lblFileNameColon.Name = "lblFileNameColon";
            this.lblFileNameColon.Size = new System.Drawing.Size(15, 24);
            this.lblFileNameColon.TabIndex = 24;
            this.lblFileNameColon.Text = ":";
            this.lblFileNameColon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileNameColon.Visible = false;
            // 
            // lblSignerColon
            // 
            this.lblSignerColon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSignerColon.ForeColor = System.Drawing.Color.Maroon;
            this.lblSignerColon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSignerColon.Location = new System.Drawing.Point(132, 464);
            this.lblSignerColon.Name = "lblSignerColon";
            this.lblSignerColon.Size = new System.Drawing.Size(15, 24);
            this.lblSignerColon.TabIndex = 25;
            this.lblSignerColon.Text = ":";
            this.lblSignerColon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSignerColon.Visible = false;
            // 
            // lblStatus1
            // 
            this.lblStatus1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStatus1.ForeColor = System.Drawing.Color.Black;
            this.lblStatus1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStatus1.Location = new System.Drawing.Point(162, 399);
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.Size = new System.Drawing.Size(488, 24);
            this.lblStatus1.TabIndex = 26;
            this.lblStatus1.Text = "XXXXXXXXXX";
            this.lblStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus1.Visible = false;
            // 
            // lblFileName1
            // 
            this.lblFileName1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFileName1.ForeColor = System.Drawing.Color.Black;
            this.lblFileName1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFileName1.Location = new System.Drawing.Point(162, 431);
            this.lblFileName1.Name = "lblFileName1";
            this.lblFileName1.Size = new System.Drawing.Size(488, 24);
            this.lblFileName1.TabIndex = 27;
            this.lblFileName1.Text = "XXXXXXXXXX";
            this.lblFileName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFileName1.Visible = false;
            // 
            // lblSigner1
            // 
            this.lblSigner1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblSigner1.ForeColor = System.Drawing.Color.Black;
            this.lblSigner1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSigner1.Location = new System.Drawing.Point(162, 464);
            this.lblSigner1.Name = "lblSigner1";
            this.lblSigner1.Size = new System.Drawing.Size(488, 24);
            this.lblSigner1.TabIndex = 28;
            this.lblSigner1.Text = "XXXXXXXXXX";
            this.lblSigner1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSigner1.Visible = false;
            // 
            // lblMultiSign
            // 
            this.lblMultiSign.AutoEllipsis = true;
            this.lblMultiSign.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMultiSign.ForeColor = System.Drawing.Color.Blue;
            this.lblMultiSign.Location = new System.Drawing.Point(367, 181);
            this.lblMultiSign.Name = "lblMultiSign";
            this.lblMultiSign.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMultiSign.Size = new System.Drawing.Size(289, 19);
            this.lblMultiSign.TabIndex = 30;
            this.lblMultiSign.Text = "תוכנה לחתימה מרובת מסמכים";
            this.lblMultiSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerTitleColor
            // 
            this.timerTitleColor.Enabled = true;
            this.timerTitleColor.Interval = 500;
            this.timerTitleColor.Tick += new System.EventHandler(this.timerTitleColor_Tick);
            // 
            // lblIntro
            // 
            this.lblIntro.AutoEllipsis = true;
            this.lblIntro.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblIntro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblIntro.Location = new System.Drawing.Point(60, 113);
            this.lblIntro.Name = "lblIntro";
            this.lblIntro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblIntro.Size = new System.Drawing.Size(559, 40);
            this.lblIntro.TabIndex = 32;
            this.lblIntro.Text = "תוכנת ZENVIREN Sign-It הינה תוכנת חתימת מסמכים לעבודה עם אתר נט המשפט וכלים שלובים הוצאה לפועל בלבד";
            this.lblIntro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle1
            // 
            this.lblTitle1.AutoEllipsis = true;
            this.lblTitle1.Font = new System.Drawing.Font("Arial", 20.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTitle1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTitle1.Location = new System.Drawing.Point(-2, 4);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitle1.Size = new System.Drawing.Size(673, 36);
            this.lblTitle1.TabIndex = 34;
            this.lblTitle1.Text = "ZENVIREN-Signit V...";
            this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(227, 38);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(199, 19);
            this.label2.TabIndex = 35;
            this.label2.Text = "תוכנה לחתימה מרובת מסמכים";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuItemSettings,
            this.mnuItemUserGuide,
            this.mnuItemCommonErrors,
            this.mnuItemWhatsNew,
            this.mnuItemRemote,
            this.mnuItemContactSupport,
            this.menuItemNetHamishpatWeb,
            this.menuItemNetHamishpatPDF,
            this.mnuItemSitesUseApp,
            this.menuItemContactUS,
            this.menuItemAboutApp});
            // 
            // mnuItemSettings
            // 
            this.mnuItemSettings.Index = 0;
            this.mnuItemSettings.Text = "הגדרות מערכת";
            this.mnuItemSettings.Click += new System.EventHandler(this.mnuItemSettings_Click);
            // 
            // mnuItemUserGuide
            // 
            this.mnuItemUserGuide.Index = 1;
            this.mnuItemUserGuide.Text = "מדריך משתמש";
            this.mnuItemUserGuide.Click += new System.EventHandler(this.mnuItemUserGuide_Click);
            // 
            // mnuItemCommonErrors
            // 
            this.mnuItemCommonErrors.Index = 2;
            this.mnuItemCommonErrors.Text = "תקלות נפוצות";
            this.mnuItemCommonErrors.Click += new System.EventHandler(this.mnuItemCommonErrors_Click);
            // 
            // mnuItemWhatsNew
            // 
            this.mnuItemWhatsNew.Index = 3;
            this.mnuItemWhatsNew.Text = "מה חדש";
            this.mnuItemWhatsNew.Click += new System.EventHandler(this.mnuItemWhatsNew_Click);
            // 
            // mnuItemRemote
            // 
            this.mnuItemRemote.Index = 4;
            this.mnuItemRemote.Text = "עזרה מרחוק";
            this.mnuItemRemote.Click += new System.EventHandler(this.mnuItemRemote_Click);
            // 
            // mnuItemContactSupport
            // 
            this.mnuItemContactSupport.Index = 5;
            this.mnuItemContactSupport.Text = "פנה אלינו לתמיכה";
            this.mnuItemContactSupport.Click += new System.EventHandler(this.mnuItemContactSupport_Click);
            // 
            // menuItemNetHamishpatWeb
            // 
            this.menuItemNetHamishpatWeb.Index = 6;
            this.menuItemNetHamishpatWeb.Text = "נט המשפט";
            this.menuItemNetHamishpatWeb.Click += new System.EventHandler(this.menuItemNetHamishpatWeb_Click);
            // 
            // menuItemNetHamishpatPDF
            // 
            this.menuItemNetHamishpatPDF.Index = 7;
            this.menuItemNetHamishpatPDF.Text = "מידע על נט המשפט";
            this.menuItemNetHamishpatPDF.Click += new System.EventHandler(this.menuItemNetHamishpatPDF_Click);
            // 
            // mnuItemSitesUseApp
            // 
            this.mnuItemSitesUseApp.Index = 8;
            this.mnuItemSitesUseApp.Text = "אתרים המשתמשים בתוכנה";
            this.mnuItemSitesUseApp.Click += new System.EventHandler(this.mnuItemSitesUseApp_Click);
            // 
            // menuItemContactUS
            // 
            this.menuItemContactUS.Index = 9;
            this.menuItemContactUS.Text = "צור קשר";
            this.menuItemContactUS.Click += new System.EventHandler(this.menuItemContactUS_Click);
            // 
            // menuItemAboutApp
            // 
            this.menuItemAboutApp.Index = 10;
            this.menuItemAboutApp.Text = "אודות המערכת";
            this.menuItemAboutApp.Click += new System.EventHandler(this.menuItemAboutApp_Click);
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(671, 574);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTitle1);
            this.Controls.Add(this.btnBridaRixContact);
            this.Controls.Add(this.lblIntro);
            this.Controls.Add(this.lblMultiSign);
            this.Controls.Add(this.btnUserGuide);
            this.Controls.Add(this.lblSigner1);
            this.Controls.Add(this.lblFileName1);
            this.Controls.Add(this.lblStatus1);
            this.Controls.Add(this.lblSignerColon);
            this.Controls.Add(this.lblFileNameColon);
            this.Controls.Add(this.lblStatusColon);
            this.Controls.Add(this.lblSigner);
            this.Controls.Add(this.btnNetHamishaptPDF);
            this.Controls.Add(this.btnNetHamishaptURL);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.Logo);
            this.Controls.Add(this.pnlButtons);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.Name = "frmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZENVIREN SignIt v_XXXX";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
