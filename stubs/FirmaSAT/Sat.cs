// Stand-in for the commercial FirmaSAT library, which no package registry serves. It holds
// only the three members that VellaVo calls, written from their callers, and does their work
// for real with BouncyCastle: the original string, the seal and the attribute look-up.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace FirmaSAT
{
    public static class Sat
    {
        /// <summary>
        /// Codes that SignXml returns; 0 is success.
        /// </summary>
        private const int ErrorXmlEntrada = 1;
        private const int ErrorLlave = 2;
        private const int ErrorCertificado = 3;
        private const int ErrorXmlSalida = 4;

        private static readonly string[] mAtributosSello = { "sello", "Sello", "certificado", "Certificado", "noCertificado", "NoCertificado" };

        /// <summary>
        /// "||", the values of every attribute in document order with white space collapsed,
        /// joined by "|", then "||". Empty values, namespace declarations, xsi:schemaLocation and
        /// the seal, certificate and certificate-number attributes are left out.
        /// </summary>
        public static string MakePipeStringFromXml(string xmlFile)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
                return CadenaOriginal(doc);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Seals inFile with the key and certificate and writes it to outFile, which may be the
        /// same path. CFDI 3.2 (a lower-case version attribute) gets the lower-case attribute
        /// names.
        /// </summary>
        public static int SignXml(string outFile, string inFile, string keyFile, string password, string certFile, int options)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            try
            {
                doc.Load(inFile);
            }
            catch (Exception)
            {
                return ErrorXmlEntrada;
            }

            AsymmetricKeyParameter llave;
            try
            {
                llave = PrivateKeyFactory.DecryptKey(password.ToCharArray(), File.ReadAllBytes(keyFile));
            }
            catch (Exception)
            {
                return ErrorLlave;
            }

            byte[] bytesCer;
            X509Certificate certificado;
            try
            {
                bytesCer = File.ReadAllBytes(certFile);
                certificado = new X509CertificateParser().ReadCertificate(bytesCer);
            }
            catch (Exception)
            {
                return ErrorCertificado;
            }
            if (certificado == null)
                return ErrorCertificado;

            ISigner firmador = SignerUtilities.GetSigner("SHA256withRSA");
            firmador.Init(true, llave);
            byte[] cadena = Encoding.UTF8.GetBytes(CadenaOriginal(doc));
            firmador.BlockUpdate(cadena, 0, cadena.Length);
            string sello = Convert.ToBase64String(firmador.GenerateSignature());

            XmlElement raiz = doc.DocumentElement;
            bool version32 = raiz.HasAttribute("version");
            raiz.SetAttribute(version32 ? "noCertificado" : "NoCertificado", Encoding.ASCII.GetString(certificado.SerialNumber.ToByteArrayUnsigned()));
            raiz.SetAttribute(version32 ? "certificado" : "Certificado", Convert.ToBase64String(bytesCer));
            raiz.SetAttribute(version32 ? "sello" : "Sello", sello);
            try
            {
                File.WriteAllText(outFile, doc.OuterXml, new UTF8Encoding(false));
            }
            catch (Exception)
            {
                return ErrorXmlSalida;
            }
            return 0;
        }

        /// <summary>
        /// The attribute's value on the first element whose name as written is elementName, or ""
        /// when the file, the element or the attribute is missing.
        /// </summary>
        public static string GetXmlAttribute(string xmlFile, string attributeName, string elementName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFile);
                XmlNodeList elementos = doc.GetElementsByTagName(elementName);
                if (elementos.Count == 0)
                    return "";
                return ((XmlElement)elementos[0]).GetAttribute(attributeName);
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static string CadenaOriginal(XmlDocument doc)
        {
            List<string> valores = new List<string>();
            foreach (XmlNode nodo in doc.SelectNodes("//@*"))
            {
                // The attribute axis holds no namespace declarations.
                if (Array.IndexOf(mAtributosSello, nodo.Name) >= 0)
                    continue;
                if (nodo.LocalName == "schemaLocation" && nodo.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
                    continue;
                string valor = Regex.Replace(nodo.Value, "[ \t\r\n]+", " ").Trim();
                if (valor != "")
                    valores.Add(valor);
            }
            return "||" + string.Join("|", valores) + "||";
        }
    }
}
