/*
 * Calls Modulo.Modulo directly, without starting a process. It checks how the pipe-separated
 * CadenaCFDI is parsed into ref variables, how a CFDI is written with an addenda file, and how XML
 * validation reports a broken file. xUnit builds a new class instance for each test, so mModulo
 * starts fresh every time. Tests that need files take their own temporary folder.
 */
using System.IO;
using Xunit;

namespace VellaVo.Tests
{
    public class ModuloTests
    {
        private readonly Modulo.Modulo mModulo = new Modulo.Modulo();

        [Fact]
        public void InicializaVariablesLeeClavesSinImportarMayusculas()
        {
            // Every variable starts opposite to the value the call should leave, so each assertion
            // proves the method wrote it rather than left it alone.
            bool CFDSDK = false, ModoPruebas = false, GuardaArchivo = true, UsarFirmaSat = false, GuardarLog = false;
            string IDsesion = null, Accion = null, User = null, pwd = null, RutaCer = null, RutaKey = null, PwdKey = null, PwdPfx = null,
                Rfc = null, Fecha = null, Uuid = null, RutaArchivo = null, ack = null, CodigoError = null, DescripcionError = null, Token = null,
                Cuenta = null, RutaArchivoOut = null, RutaArchivoAddenda = null, RutaXMLCFDI = null, RfcReceptor = null, Total = null,
                MotivoCancelacion = null, UuidSustitucion = null;
            string[] UuidArray = null;
            int TiempoEspera = -1;

            // The input covers the edge cases. Keys appear in any case ("accion", "PWD",
            // "cfdsdk"), and a value contains "=" and is kept whole after the first one. Booleans
            // come as "1", "TRUE", "no" and "0", and UUIDs as a comma list. TiempoEspera is not a
            // number, and an unknown key and a segment with no "=" must be skipped without an
            // exception.
            mModulo.inicializaVariables("accion=Cancelar|PWD=a=b|cfdsdk=1|ModoPruebas=TRUE|GuardaArchivo=no|UsarFirmaSat=0|Uuid=U1,U2|TiempoEspera=x|Desconocida=1|sinigual",
                ref CFDSDK, ref IDsesion, ref Accion, ref User, ref pwd, ref RutaCer, ref RutaKey, ref PwdKey, ref PwdPfx,
                ref Rfc, ref Fecha, ref Uuid, ref RutaArchivo, ref ModoPruebas, ref ack, ref CodigoError, ref DescripcionError, ref UuidArray,
                ref Token, ref Cuenta, ref RutaArchivoOut, ref GuardaArchivo, ref UsarFirmaSat, ref GuardarLog, ref RutaArchivoAddenda, ref RutaXMLCFDI,
                ref RfcReceptor, ref Total, ref TiempoEspera, ref MotivoCancelacion, ref UuidSustitucion);

            Assert.Equal("Cancelar", Accion);
            Assert.Equal("a=b", pwd);
            Assert.True(CFDSDK);
            Assert.True(ModoPruebas);
            Assert.False(GuardaArchivo);
            Assert.False(UsarFirmaSat);
            // UuidArray holds every entry of the comma list, while Uuid takes the first, "U1".
            Assert.Equal(new[] { "U1", "U2" }, UuidArray);
            Assert.Equal("U1", Uuid);
            // The unparsable "x" gives 0, not the -1 passed in.
            Assert.Equal(0, TiempoEspera);
            // Keys absent from the string come back as "" instead of the null they had, so the
            // method resets every output it does not read.
            Assert.Equal("", User);
            Assert.Equal("", ack);
            Assert.Equal("", DescripcionError);
            Assert.Equal("", UuidSustitucion);
        }

        [Fact]
        public void GuardarCFDIConAddendaLaPoneAntesDelCierreDeLaRaiz()
        {
            string carpeta = Datos.CarpetaTemporal();
            string ruta = Path.Combine(carpeta, "cfdi.xml");
            string addenda = Path.Combine(carpeta, "addenda.xml");
            File.WriteAllText(addenda, "<cfdi:Addenda><Pedido/></cfdi:Addenda>");
            string error = "";

            // The addenda text goes just before the root's closing tag, and the trailing newline
            // after that tag is kept.
            mModulo.GuardarCFDIConAddenda(ruta, addenda, "<cfdi:Comprobante><a/></cfdi:Comprobante>\n", ref error);
            Assert.Equal("<cfdi:Comprobante><a/><cfdi:Addenda><Pedido/></cfdi:Addenda></cfdi:Comprobante>\n", File.ReadAllText(ruta));

            // A missing addenda file is not a failure: the XML is written unchanged and error
            // stays "".
            mModulo.GuardarCFDIConAddenda(ruta, Path.Combine(carpeta, "no-existe.xml"), "<r/>", ref error);
            Assert.Equal("<r/>", File.ReadAllText(ruta));
            Assert.Equal("", error);
        }

        [Fact]
        public void ValidateXmlRechazaUnArchivoMalFormado()
        {
            string ruta = Path.Combine(Datos.CarpetaTemporal(), "roto.xml");
            // The end tag </a> closes while <b> is still open, so the document is not well formed.
            File.WriteAllText(ruta, "<a><b></a>");
            bool exito = true;
            string error = "";

            // The failure shows three ways: the return value, exito set to false and a non-empty
            // message in error.
            Assert.False(mModulo.validateXml(ruta, ref exito, ref error));
            Assert.False(exito);
            Assert.NotEqual("", error);
        }
    }
}
