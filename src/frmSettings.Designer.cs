namespace SignIt
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSave;
        private System.Windows.Forms.RadioButton rbSaveInSource;
        private System.Windows.Forms.RadioButton rbSaveInDesktop;
        private System.Windows.Forms.RadioButton rbSaveInOther;
        private System.Windows.Forms.TextBox txtTarget;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.CheckBox chkConvertToPDF;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.NumericUpDown numFileSize;
        private System.Windows.Forms.CheckBox chkCreateDirOnDesktop;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;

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
            this.grpSave = new System.Windows.Forms.GroupBox();
            this.rbSaveInSource = new System.Windows.Forms.RadioButton();
            this.rbSaveInDesktop = new System.Windows.Forms.RadioButton();
            this.rbSaveInOther = new System.Windows.Forms.RadioButton();
            this.txtTarget = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.chkConvertToPDF = new System.Windows.Forms.CheckBox();
            this.lblFileSize = new System.Windows.Forms.Label();
            this.numFileSize = new System.Windows.Forms.NumericUpDown();
            this.chkCreateDirOnDesktop = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFileSize)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSave
            // 
            this.grpSave.Location = new System.Drawing.Point(12, 12);
            this.grpSave.Name = "grpSave";
            this.grpSave.Size = new System.Drawing.Size(400, 110);
            this.grpSave.TabIndex = 0;
            this.grpSave.Text = "שמירת קבצים חתומים";
            this.grpSave.Controls.Add(this.rbSaveInSource);
            this.grpSave.Controls.Add(this.rbSaveInDesktop);
            this.grpSave.Controls.Add(this.rbSaveInOther);
            this.grpSave.Controls.Add(this.txtTarget);
            // 
            // rbSaveInSource
            // 
            this.rbSaveInSource.AutoSize = true;
            this.rbSaveInSource.Location = new System.Drawing.Point(10, 22);
            this.rbSaveInSource.Name = "rbSaveInSource";
            this.rbSaveInSource.Size = new System.Drawing.Size(120, 17);
            this.rbSaveInSource.TabIndex = 0;
            this.rbSaveInSource.Text = "בתיקיית המקור";
            this.rbSaveInSource.UseVisualStyleBackColor = true;
            // 
            // rbSaveInDesktop
            // 
            this.rbSaveInDesktop.AutoSize = true;
            this.rbSaveInDesktop.Location = new System.Drawing.Point(10, 47);
            this.rbSaveInDesktop.Name = "rbSaveInDesktop";
            this.rbSaveInDesktop.Size = new System.Drawing.Size(170, 17);
            this.rbSaveInDesktop.TabIndex = 1;
            this.rbSaveInDesktop.Text = "בשולחן העבודה, בתיקייה חתומים";
            this.rbSaveInDesktop.UseVisualStyleBackColor = true;
            // 
            // rbSaveInOther
            // 
            this.rbSaveInOther.AutoSize = true;
            this.rbSaveInOther.Location = new System.Drawing.Point(10, 74);
            this.rbSaveInOther.Name = "rbSaveInOther";
            this.rbSaveInOther.Size = new System.Drawing.Size(80, 17);
            this.rbSaveInOther.TabIndex = 2;
            this.rbSaveInOther.Text = "בתיקייה:";
            this.rbSaveInOther.UseVisualStyleBackColor = true;
            // 
            // txtTarget
            // 
            this.txtTarget.Location = new System.Drawing.Point(100, 72);
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.Size = new System.Drawing.Size(290, 20);
            this.txtTarget.TabIndex = 3;
            // 
            // lblSource
            // 
            this.lblSource.Location = new System.Drawing.Point(12, 137);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(130, 17);
            this.lblSource.TabIndex = 1;
            this.lblSource.Text = "תיקייה לחתימת קבצים:";
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(150, 134);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(262, 20);
            this.txtSource.TabIndex = 2;
            // 
            // chkConvertToPDF
            // 
            this.chkConvertToPDF.AutoSize = true;
            this.chkConvertToPDF.Location = new System.Drawing.Point(12, 167);
            this.chkConvertToPDF.Name = "chkConvertToPDF";
            this.chkConvertToPDF.Size = new System.Drawing.Size(200, 17);
            this.chkConvertToPDF.TabIndex = 3;
            this.chkConvertToPDF.Text = "המר קבצי אופיס ל PDF לפני חתימה";
            this.chkConvertToPDF.UseVisualStyleBackColor = true;
            // 
            // lblFileSize
            // 
            this.lblFileSize.Location = new System.Drawing.Point(12, 195);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new System.Drawing.Size(130, 17);
            this.lblFileSize.TabIndex = 4;
            this.lblFileSize.Text = "גודל קובץ מרבי (MB):";
            // 
            // numFileSize
            // 
            this.numFileSize.Location = new System.Drawing.Point(150, 193);
            this.numFileSize.Name = "numFileSize";
            this.numFileSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numFileSize.Size = new System.Drawing.Size(80, 20);
            this.numFileSize.TabIndex = 5;
            this.numFileSize.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // chkCreateDirOnDesktop
            // 
            this.chkCreateDirOnDesktop.AutoSize = true;
            this.chkCreateDirOnDesktop.Location = new System.Drawing.Point(12, 223);
            this.chkCreateDirOnDesktop.Name = "chkCreateDirOnDesktop";
            this.chkCreateDirOnDesktop.Size = new System.Drawing.Size(200, 17);
            this.chkCreateDirOnDesktop.TabIndex = 6;
            this.chkCreateDirOnDesktop.Text = "צור תיקיות בשולחן העבודה בהפעלת התכנה";
            this.chkCreateDirOnDesktop.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 255);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "שמור";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(110, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "ביטול";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 295);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkCreateDirOnDesktop);
            this.Controls.Add(this.numFileSize);
            this.Controls.Add(this.lblFileSize);
            this.Controls.Add(this.chkConvertToPDF);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.grpSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "הגדרות מערכת";
            this.grpSave.ResumeLayout(false);
            this.grpSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFileSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
