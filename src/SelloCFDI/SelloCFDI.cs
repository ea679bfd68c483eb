using System;
using System.IO;
using System.Text;
using System.Xml.Xsl;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace SelloCFDI
{
    /// <summary>
    /// Seals a CFDI without FirmaSAT: the original string through an XSLT, the seal with the
    /// SAT .key and the certificate as Base64.
    /// </summary>
    public class SelloCFDI
    {
        /// <summary>
        /// The XSLT applied to the XML file, as text.
        /// </summary>
        public string ObtenerCadenaOriginal(string rutaXml, string rutaXslt)
        {
            XslCompiledTransform xslt = new XslCompiledTransform();
            xslt.Load(rutaXslt);
            using (StringWriter salida = new StringWriter())
            {
                xslt.Transform(rutaXml, null, salida);
                return salida.ToString();
            }
        }

        /// <summary>
        /// Base64 of the SHA256withRSA signature of the UTF-8 bytes of cadena. A wrong password
        /// throws.
        /// </summary>
        public string SellaCadena(string rutaKey, string pwdKey, string cadena)
        {
            ISigner firmador = SignerUtilities.GetSigner("SHA256withRSA");
            firmador.Init(true, LeerLlave(rutaKey, pwdKey));
            byte[] bytes = Encoding.UTF8.GetBytes(cadena);
            firmador.BlockUpdate(bytes, 0, bytes.Length);
            return Convert.ToBase64String(firmador.GenerateSignature());
        }

        public void CertificadoBase64(string rutaCer, ref string certBase64)
        {
            certBase64 = Convert.ToBase64String(File.ReadAllBytes(rutaCer));
        }

        /// <summary>
        /// Opens a SAT .key: DER PKCS#8 encrypted with pwdKey.
        /// </summary>
        internal static AsymmetricKeyParameter LeerLlave(string rutaKey, string pwdKey)
        {
            return PrivateKeyFactory.DecryptKey(pwdKey.ToCharArray(), File.ReadAllBytes(rutaKey));
        }
    }
}
