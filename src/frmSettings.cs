using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using SignIt.Classes;

namespace SignIt
{
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
            var settings = ConfigurationManager.AppSettings;
            rbSaveInSource.Checked = bool.Parse(settings["Directory.SaveInSource"]);
            rbSaveInDesktop.Checked = bool.Parse(settings["Directory.SaveInDesktop"]);
            rbSaveInOther.Checked = bool.Parse(settings["Directory.SaveInOther"]);
            txtTarget.Text = settings["Directory.Target"];
            txtSource.Text = settings["Directory.Source"];
            chkConvertToPDF.Checked = bool.Parse(settings["Directory.ConvertToPDF"]);
            numFileSize.Value = int.Parse(settings["FileSize.Value"]);
            chkCreateDirOnDesktop.Checked = bool.Parse(settings["Directory.CreateDirOnDesktop"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SettingUtils.SaveSettings(new Dictionary<string, string>
            {
                { "Directory.SaveInSource", rbSaveInSource.Checked.ToString() },
                { "Directory.SaveInDesktop", rbSaveInDesktop.Checked.ToString() },
                { "Directory.SaveInOther", rbSaveInOther.Checked.ToString() },
                { "Directory.Target", txtTarget.Text },
                { "Directory.Source", txtSource.Text },
                { "Directory.ConvertToPDF", chkConvertToPDF.Checked.ToString() },
                { "FileSize.Value", numFileSize.Value.ToString() },
                { "Directory.CreateDirOnDesktop", chkCreateDirOnDesktop.Checked.ToString() }
            });
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
