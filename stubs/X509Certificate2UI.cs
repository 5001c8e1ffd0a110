// Stand-in for the Windows certificate dialogs (System.Security's X509Certificate2UI), which throw
// NotImplementedException under Mono. Compiled into SignIt only off Windows, where it wins over
// System.Security's class (warning CS0436). See README.
using System.Windows.Forms;

namespace System.Security.Cryptography.X509Certificates
{
    public static class X509Certificate2UI
    {
        public static void DisplayCertificate(X509Certificate2 certificate, IntPtr hwndParent)
        {
            MessageBox.Show(string.Format("Subject: {0}\nIssuer: {1}\nValid from: {2}\nValid to: {3}\nThumbprint: {4}",
                certificate.Subject, certificate.Issuer, certificate.NotBefore, certificate.NotAfter, certificate.Thumbprint),
                "Certificate");
        }

        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title,
                                                                      string message, X509SelectionFlag selectionFlag)
        {
            Form form = new Form { Text = title, Width = 500, Height = 300 };
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            foreach (X509Certificate2 c in certificates)
                list.Items.Add(c.Subject + "  (" + c.Thumbprint + ")");
            list.SelectedIndex = 0;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            form.Controls.Add(list);
            form.Controls.Add(new Label { Text = message, Dock = DockStyle.Top });
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            X509Certificate2Collection selected = new X509Certificate2Collection();
            if (form.ShowDialog() == DialogResult.OK)
                selected.Add(certificates[list.SelectedIndex]);
            return selected;
        }
    }
}
