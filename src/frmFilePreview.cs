using System;
using System.Windows.Forms;

namespace SignIt
{
    public partial class frmFilePreview : Form
    {
        public string src;//the document shown

        public frmFilePreview()
        {
            InitializeComponent();
        }

        private void frmFilePreview_Load(object sender, EventArgs e)
        {
            this.Text = src;
            webBrowser1.Navigate(src);
        }
    }
}
