using System;
using System.Windows.Forms;

namespace SignIt
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblTitle.Text = string.Format("ZENVIREN-{0} v{1}", Application.ProductName, Application.ProductVersion);
            this.Text = lblTitle.Text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
