/*
 * Tests SelloCFDI on its own: building the original string with a XSLT, signing a string with the
 * key file, and producing the signed cancellation request. Signatures are checked by separate
 * code, Datos.SelloValido for plain stamps and SignedXml for the XML signature.
 */
using System;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Xml;
using Xunit;

namespace VellaVo.Tests
{
    public class SelloCFDITests
    {
        private readonly SelloCFDI.SelloCFDI mSello = new SelloCFDI.SelloCFDI();

        [Fact]
        public void ObtenerCadenaOriginalDejaFueraSelloYCertificado()
        {
            string ruta = Path.Combine(Datos.CarpetaTemporal(), "cfdi32.xml");
            File.WriteAllText(ruta, "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"x y\""
                + " version=\"3.2\" sello=\"S\" noCertificado=\"N\" certificado=\"C\" serie=\"\" LugarExpedicion=\"  Ciudad de\n México \"><cfdi:Emisor rfc=\"R\"/></cfdi:Comprobante>");

            // The expected string shows several rules. The sello, noCertificado and certificado
            // attributes and the namespace and schemaLocation attributes are left out, and the
            // empty serie adds no field. Leading, trailing and inner whitespace, including the
            // newline, collapses to single spaces.
            Assert.Equal("||3.2|Ciudad de México|R||", mSello.ObtenerCadenaOriginal(ruta, Path.Combine(Datos.Carpeta, "XSLT", "cadenaoriginal_3_2.xslt")));
        }

        [Fact]
        public void SellaCadenaFirmaConLaLlaveDelCertificado()
        {
            string sello = mSello.SellaCadena(Datos.Key, Datos.PwdKey, "||3.2|México||");

            Assert.True(Datos.SelloValido("||3.2|México||", sello));
            // A one-letter change must fail, so the stamp covers the exact text signed.
            Assert.False(Datos.SelloValido("||3.2|Mexico||", sello));
            // A wrong key password must throw rather than return a stamp.
            Assert.ThrowsAny<Exception>(() => mSello.SellaCadena(Datos.Key, "otra", "||3.2||"));
        }

        [Fact]
        public void CreaSelloCancelacionDevuelveUnXmlFirmado()
        {
            // The RFC contains "&", which the generated XML must escape and GetAttribute must read
            // back intact.
            string cer = Datos.Cer, key = Datos.Key, pwd = Datos.PwdKey, rfc = "A&B010101AAA", fecha = "2026-12-14T10:00:00", uuid = "UUID-1";
            XmlDocument doc = new XmlDocument();
            // Whitespace is kept as produced, since any change to it would alter the digest and
            // make CheckSignature fail.
            doc.PreserveWhitespace = true;
            doc.LoadXml(new SelloCFDI.CrearSelloCancelacion().CreaSelloCancelacion(ref cer, ref key, ref pwd, ref rfc, ref fecha, ref uuid));

            Assert.Equal("http://cancelacfd.sat.gob.mx", doc.DocumentElement.NamespaceURI);
            Assert.Equal("A&B010101AAA", doc.DocumentElement.GetAttribute("RfcEmisor"));
            SignedXml firma = new SignedXml(doc);
            // CheckSignature without arguments takes the key from the KeyInfo inside the Signature
            // element.
            firma.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            Assert.True(firma.CheckSignature());
            // Editing the UUID after signing must break the signature, proving the UUID is part of
            // the signed content.
            doc.GetElementsByTagName("UUID")[0].InnerText = "UUID-2";
            Assert.False(firma.CheckSignature());
        }
    }
}
