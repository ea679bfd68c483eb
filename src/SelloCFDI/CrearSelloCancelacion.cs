/*
 * Builds a Cancelacion document in the cancelacfd namespace holding RfcEmisor, Fecha and one
 * Folios/UUID element. It then signs the whole document with the key that SelloCFDI.LeerLlave
 * returns for rutaKey and pwdKey, embeds the certificate from rutaCer, and appends the signature
 * inside the root. The key must be an RSA CRT private key, or the cast throws.
 */
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace SelloCFDI
{
    /// <summary>
    /// Builds the signed cancellation request for the SAT.
    /// </summary>
    public class CrearSelloCancelacion
    {
        /// <summary>
        /// A Cancelacion element for rfc, fecha and uuid, signed with an enveloped XML signature
        /// whose KeyInfo holds the certificate, as XML text.
        /// </summary>
        public string CreaSelloCancelacion(ref string rutaCer, ref string rutaKey, ref string pwdKey, ref string rfc, ref string fecha, ref string uuid)
        {
            const string ns = "http://cancelacfd.sat.gob.mx";
            XmlDocument doc = new XmlDocument();
            XmlElement cancelacion = doc.CreateElement("Cancelacion", ns);
            cancelacion.SetAttribute("RfcEmisor", rfc);
            cancelacion.SetAttribute("Fecha", fecha);
            XmlElement folios = doc.CreateElement("Folios", ns);
            XmlElement elementoUuid = doc.CreateElement("UUID", ns);
            elementoUuid.InnerText = uuid;
            folios.AppendChild(elementoUuid);
            cancelacion.AppendChild(folios);
            doc.AppendChild(cancelacion);

            SignedXml firma = new SignedXml(doc);
            firma.SigningKey = DotNetUtilities.ToRSA((RsaPrivateCrtKeyParameters)SelloCFDI.LeerLlave(rutaKey, pwdKey));
            // The empty URI covers the whole document. The enveloped transform leaves the
            // Signature element out of the digest, which is why appending it under the root after
            // ComputeSignature does not break the signature.
            Reference referencia = new Reference("");
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(referencia);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(new X509Certificate2(rutaCer)));
            firma.KeyInfo = keyInfo;
            firma.ComputeSignature();
            // ImportNode copies the signature into doc, because appending a node that belongs to
            // another XmlDocument throws.
            cancelacion.AppendChild(doc.ImportNode(firma.GetXml(), true));
            return doc.OuterXml;
        }
    }
}
