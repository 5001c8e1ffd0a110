using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Signitdll
{
    public static class signTools
    {
        private static X509Certificate2 certificate;//kept between files until ResetCertification

        public static void ResetCertification()
        {
            certificate = null;
        }

        public static XmlDocument signfileKeepCertificate(string file)
        {
            if (certificate == null)
                certificate = selectCertificate();
            if (certificate == null)
                return null;

            //the document: name, extension and content, in the object that the signature envelopes
            XmlDocument xd = new XmlDocument();
            XmlElement root = xd.CreateElement("DocumentEnvelope");
            xd.AppendChild(root);
            XmlElement package = xd.CreateElement("SignaturePackage");
            root.AppendChild(package);
            XmlElement data = xd.CreateElement("Object");
            data.AppendChild(xd.CreateElement("DocumentOriginName")).InnerText = Path.GetFileNameWithoutExtension(file);
            data.AppendChild(xd.CreateElement("DocumentExtension")).InnerText = Path.GetExtension(file).TrimStart('.');
            data.AppendChild(xd.CreateElement("DocumentContent")).InnerText = Convert.ToBase64String(File.ReadAllBytes(file));

            DataObject document = new DataObject();
            document.Id = "Document";
            document.Data = data.ChildNodes;

            SignedXml sigXml = new SignedXml(xd);
            sigXml.SigningKey = certificate.PrivateKey;
            sigXml.AddObject(document);
            sigXml.AddReference(new Reference("#" + document.Id));
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            sigXml.KeyInfo = keyInfo;
            sigXml.ComputeSignature();
            package.AppendChild(xd.ImportNode(sigXml.GetXml(), true));
            return xd;
        }

        public static Envelope load(string file)
        {
            Envelope env = new Envelope();
            env.filePath = file;
            env.source = new XmlDocument();
            env.source.PreserveWhitespace = true;
            env.source.Load(file);
            XmlElement data = (XmlElement)env.source.GetElementsByTagName("X509Certificate", SignedXml.XmlDsigNamespaceUrl)[0];
            env.certificate = new X509Certificate2(Convert.FromBase64String(data.InnerText));
            return env;
        }

        //the signer's certificate: one with a private key, valid now, from the user's store (the smart card)
        private static X509Certificate2 selectCertificate()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection found = new X509Certificate2Collection();
            foreach (X509Certificate2 c in store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false))
                if (c.HasPrivateKey)
                    found.Add(c);
            store.Close();
            if (found.Count > 1)
                found = X509Certificate2UI.SelectFromCollection(found, "בחירת תעודה", "בחר תעודה לחתימת המסמך",
                                                                X509SelectionFlag.SingleSelection);
            return found.Count > 0 ? found[0] : null;
        }

        public class Envelope
        {
            public XmlDocument source;
            public X509Certificate2 certificate;
            public string filePath;

            //true while the signature holds over the signed content
            public bool isValid()
            {
                SignedXml sigXml = new SignedXml(source);
                sigXml.LoadXml((XmlElement)source.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
                return sigXml.CheckSignature(certificate, true);
            }
        }
    }
}
