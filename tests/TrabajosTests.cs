/*
 * Runs each job end to end by starting Ejemplo.exe with a CadenaCFDI built from mBase. The program
 * talks to a ServidorPac on port 8085, and the tests inspect both the three output fields and the
 * files written. The class fixture starts the server once before the first test and stops it after
 * the last. All tests therefore share its state, such as registered certificates and cancelled
 * UUIDs. Each test instance gets its own folder through mCarpeta, and cancellation tests use a new
 * GUID so earlier runs cannot interfere.
 */
using System;
using System.IO;
using System.Xml.Linq;
using PacServer;
using Xunit;

namespace VellaVo.Tests
{
    /// <summary>
    /// The stand-in server, started once for the run on the port of RutasPac.xml.
    /// </summary>
    public class ServidorPacFixture : IDisposable
    {
        /// <summary>
        /// Port and credentials must match RutasPac.xml, which the program reads, and the User and
        /// pwd in mBase; changing one means changing all of them.
        /// </summary>
        private readonly ServidorPac mServidor = new ServidorPac(8085, "usuario", "secreto");

        public ServidorPacFixture()
        {
            mServidor.Iniciar();
        }

        public void Dispose()
        {
            mServidor.Detener();
        }
    }

    /// <summary>
    /// Each job as the invoicing program runs it: Ejemplo.exe with a CadenaCFDI.
    /// </summary>
    public class TrabajosTests : IClassFixture<ServidorPacFixture>
    {
        private static readonly XNamespace nsTimbre = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private readonly string mCarpeta = Datos.CarpetaTemporal();
        /// <summary>
        /// Tests append keys to this base, such as "|pwd=otra" or "|PwdKey=otra". They rely on a
        /// later occurrence of a key replacing the earlier value.
        /// </summary>
        private readonly string mBase = "User=usuario|pwd=secreto|ModoPruebas=1|Rfc=" + Datos.Rfc + "|RutaCer=" + Datos.Cer + "|RutaKey=" + Datos.Key + "|PwdKey=" + Datos.PwdKey;

        private string Escribir(string nombre, string texto)
        {
            string ruta = Path.Combine(mCarpeta, nombre);
            File.WriteAllText(ruta, texto);
            return ruta;
        }

        private static XElement Timbre(string ruta)
        {
            XElement raiz = XDocument.Load(ruta).Root;
            // Complemento is looked up in the root's own namespace, so the helper works for both
            // cfdi and retenciones documents. If either element is missing, Element returns null
            // and the test fails.
            XElement timbre = raiz.Element(raiz.Name.Namespace + "Complemento").Element(nsTimbre + "TimbreFiscalDigital");
            Assert.NotEqual("", (string)timbre.Attribute("UUID"));
            return timbre;
        }

        private string Cancelacion(string uuid)
        {
            // Each call rewrites cfdi.xml with a document that already has a Sello, and sends the
            // acuse to acuse.xml in the same folder. The UUID, motive and RutaXMLCFDI are what the
            // cancellation reads.
            return mBase + "|Accion=CANCELAR|Uuid=" + uuid + "|Fecha=2026-01-01T00:00:00|MotivoCancelacion=02|RutaXMLCFDI="
                + Escribir("cfdi.xml", Datos.Cfdi33(" Sello=\"abc\"")) + "|RutaArchivo=" + Path.Combine(mCarpeta, "acuse.xml");
        }

        [Fact]
        public void AsignarAccionTimbrarEnviaElCfdiFirmadoYGuardaLaAddenda()
        {
            string ruta = Escribir("firmado.xml", Datos.Cfdi33(" Sello=\"abc\""));
            string addenda = Escribir("addenda.xml", "<cfdi:Addenda><Pedido Numero=\"55\"/></cfdi:Addenda>");

            // With no method argument the job is chosen by Accion. The document is already signed,
            // so the stamp's SelloCFD must equal the Sello "abc" that was sent.
            string[] r = Datos.Ejecutar(mBase + "|Accion=Timbrar|RutaArchivo=" + ruta + "|RutaArchivoAddenda=" + addenda);

            Assert.Contains("tfd:TimbreFiscalDigital", r[0]);
            Assert.Equal("abc", (string)Timbre(ruta).Attribute("SelloCFD"));
            // After stamping, the addenda is placed just before the root's closing tag of the
            // saved file.
            Assert.Contains("<Pedido Numero=\"55\"/></cfdi:Addenda></cfdi:Comprobante>", File.ReadAllText(ruta));
        }

        [Fact]
        public void TimbrarSellaConElCertificadoYTimbra()
        {
            string ruta = Escribir("cfdi.xml", Datos.Cfdi33(""));

            // With "Timbrar" as method, the program seals the unsigned document itself, filling
            // NoCertificado, Certificado (the whole csd.cer in base64) and Sello.
            string[] r = Datos.Ejecutar(mBase + "|RutaArchivo=" + ruta, "Timbrar");

            XElement raiz = XDocument.Load(ruta).Root;
            Assert.Equal("", r[2]);
            Assert.Equal(Datos.NoCertificado, (string)raiz.Attribute("NoCertificado"));
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(Datos.Cer)), (string)raiz.Attribute("Certificado"));
            // The fields of the expected original string follow the attributes and RFCs of
            // Datos.Cfdi33, so changing that document means changing this string.
            Assert.True(Datos.SelloValido("||3.3|2026-12-14T10:00:00|100.00|116.00|I|" + Datos.Rfc + "|XAXX010101000||", (string)raiz.Attribute("Sello")));
            Assert.Equal((string)raiz.Attribute("Sello"), (string)Timbre(ruta).Attribute("SelloCFD"));
        }

        [Fact]
        public void TimbrarConContrasenaDeLlaveErroneaDescribeElErrorDeSellado()
        {
            // The later PwdKey=otra wins, nothing is stamped, Ack stays "", and the description
            // names the private-key failure.
            string[] r = Datos.Ejecutar(mBase + "|PwdKey=otra|RutaArchivo=" + Escribir("cfdi.xml", Datos.Cfdi33("")), "Timbrar");

            Assert.Equal("", r[0]);
            Assert.Contains("llave privada", r[2]);
        }

        [Fact]
        public void TimbrarSinFirmaSatSellaUnCfdi32ConLaXslt()
        {
            string ruta = Escribir("cfdi32.xml", "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" version=\"3.2\" sello=\"\" noCertificado=\"" + Datos.NoCertificado
                + "\" certificado=\"\" total=\"116.00\"><cfdi:Emisor rfc=\"" + Datos.Rfc + "\"/></cfdi:Comprobante>");

            // A 3.2 document uses lowercase sello and certificado, and its original string comes
            // from the 3.2 XSLT; the expected string keeps only version, total and rfc.
            string[] r = Datos.Ejecutar(mBase + "|RutaArchivo=" + ruta, "TimbrarSinFirmaSat");

            XElement raiz = XDocument.Load(ruta).Root;
            Assert.Equal("", r[2]);
            Assert.True(Datos.SelloValido("||3.2|116.00|" + Datos.Rfc + "||", (string)raiz.Attribute("sello")));
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(Datos.Cer)), (string)raiz.Attribute("certificado"));
            Assert.Equal((string)raiz.Attribute("sello"), (string)Timbre(ruta).Attribute("SelloCFD"));
        }

        [Fact]
        public void TimbrarSinFirmaSatSellaUnaRetencionConSelloYCert()
        {
            // A retention uses Sello, NumCert and Cert instead, and its original string lists
            // Version, CveRetenc and RFCEmisor.
            string ruta = Escribir("retencion.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<retenciones:Retenciones xmlns:retenciones=\"http://www.sat.gob.mx/esquemas/retencionpago/1\" Version=\"1.0\" Sello=\"\" NumCert=\""
                + Datos.NoCertificado + "\" Cert=\"\" CveRetenc=\"14\"><retenciones:Emisor RFCEmisor=\"" + Datos.Rfc + "\"/></retenciones:Retenciones>");

            string[] r = Datos.Ejecutar(mBase + "|RutaArchivo=" + ruta, "TimbrarSinFirmaSat");

            XElement raiz = XDocument.Load(ruta).Root;
            Assert.Equal("", r[2]);
            Assert.True(Datos.SelloValido("||1.0|14|" + Datos.Rfc + "||", (string)raiz.Attribute("Sello")));
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(Datos.Cer)), (string)raiz.Attribute("Cert"));
            // Called only for the assertions inside Timbre.
            Timbre(ruta);
        }

        [Fact]
        public void ContrasenaDelPacErroneaDaElCodigoYLaDescripcion()
        {
            // Accion is matched regardless of case. The server rejects the wrong password with
            // code 301 and its message, which the program passes through unchanged.
            string[] r = Datos.Ejecutar(mBase + "|pwd=otra|Accion=TIMBRAR|RutaArchivo=" + Escribir("firmado.xml", Datos.Cfdi33(" Sello=\"abc\"")));

            Assert.Equal("301", r[1]);
            Assert.Equal("Usuario o contraseña incorrectos.", r[2]);
        }

        [Fact]
        public void AccionDesconocidaNoHaceNada()
        {
            string[] r = Datos.Ejecutar(mBase + "|Accion=BORRAR|RutaArchivo=" + Escribir("firmado.xml", Datos.Cfdi33(" Sello=\"abc\"")));

            // An unknown Accion runs no job, and all three fields come back empty without an
            // error.
            Assert.Equal(new[] { "", "", "" }, r);
        }

        [Fact]
        public void CancelarSinCuentaRegistraElCertificado()
        {
            // Without Cuenta, the cancellation job registers the certificate, and the reply
            // reports its number.
            string[] r = Datos.Ejecutar(Cancelacion(Guid.NewGuid().ToString()));

            Assert.Contains("<Estado>True</Estado>", r[0]);
            Assert.Contains("<Datos>" + Datos.NoCertificado + "</Datos>", r[0]);
        }

        [Fact]
        public void RegistrarCertificadoConContrasenaErroneaDaEstadoFalse()
        {
            string[] r = Datos.Ejecutar(Cancelacion(Guid.NewGuid().ToString()) + "|PwdKey=otra", "RegistrarCertificado");

            Assert.Contains("<Estado>False</Estado>", r[0]);
            Assert.Contains("contraseña", r[2]);
        }

        [Fact]
        public void CancelarConCuentaCancelaYGuardaElAcuse()
        {
            string uuid = Guid.NewGuid().ToString();
            // The first run registers the certificate so that the second, with Cuenta, can cancel.
            Datos.Ejecutar(Cancelacion(uuid));

            // The Total of the CFDI, 116.00, is read the same in a culture whose decimal mark is ",".
            string[] r = Datos.Ejecutar(Cancelacion(uuid) + "|Cuenta=principal", "", "es_ES.UTF-8");

            Assert.Contains("<EstadoDocumento>Cancelado</EstadoDocumento>", r[0]);
            Assert.Contains("<RFCReceptor>XAXX010101000</RFCReceptor>", r[0]);
            // The reply's amount is shown with the culture's comma, which proves the "116.00" of
            // the document was parsed despite that culture.
            Assert.Contains("<Total>116,00</Total>", r[0]);
            Assert.Equal(uuid, XDocument.Load(Path.Combine(mCarpeta, "acuse.xml")).Root.Element("Folios").Element("UUID").Value);
        }

        [Fact]
        public void CancelaCFDiAnteriorGuardaElAcuse()
        {
            string uuid = Guid.NewGuid().ToString();

            // cancelaCFDiAnterior writes the signed request as the acuse, whose RfcEmisor and UUID
            // come from the CadenaCFDI.
            Datos.Ejecutar(Cancelacion(uuid), "cancelaCFDiAnterior");

            XElement acuse = XDocument.Load(Path.Combine(mCarpeta, "acuse.xml")).Root;
            Assert.Equal(Datos.Rfc, (string)acuse.Attribute("RfcEmisor"));
            Assert.Equal(uuid, acuse.Element("Folios").Element("UUID").Value);
        }

        [Fact]
        public void CancelarUnUuidYaCanceladoSoloConsulta()
        {
            string uuid = Guid.NewGuid().ToString();
            Datos.Ejecutar(Cancelacion(uuid));
            Datos.Ejecutar(Cancelacion(uuid), "cancelaCFDiAnterior");
            // The acuse is deleted so that the final File.Exists proves the third run wrote it
            // again.
            File.Delete(Path.Combine(mCarpeta, "acuse.xml"));

            string[] r = Datos.Ejecutar(Cancelacion(uuid) + "|Cuenta=principal");

            Assert.Contains("<Mensaje>La consulta ha sido obtenida</Mensaje>", r[0]);
            // The empty RFCReceptor and the consultation message show the UUID was only queried,
            // not cancelled a second time.
            Assert.Contains("<RFCReceptor></RFCReceptor>", r[0]);
            Assert.Contains("<EstadoDocumento>Cancelado</EstadoDocumento>", r[0]);
            Assert.True(File.Exists(Path.Combine(mCarpeta, "acuse.xml")));
        }
    }
}
