// Stand-in for the provider's two SOAP 1.1 web services, which cannot be reached from here:
// the stamping service (WSCFDBuilderPlus: getCFDI, cancelarCFDI) and the cancellation service
// (WSCFDICancelacion: GenerarTokenSUC, GuardarCertificadoSUC, SolicitarCancelacionSUCV40,
// ConsultaCancelacionSUCV40). It answers on http://localhost:<puerto>/ at any path, picks the
// operation by the first element of the SOAP body, and keeps its state in memory.
// Start: mono PacServer.exe <puerto> <usuario> <password>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace PacServer
{
    public class ServidorPac
    {
        private static readonly XNamespace nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace nsTimbrado = "http://edixcfdisecure.ekomercio.com/";
        private static readonly XNamespace nsCancelacion = "http://tempuri.org/";
        private static readonly XNamespace nsTimbre = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private const string RfcProvCertif = "SPR190613I52";

        private readonly HttpListener mListener = new HttpListener();
        private readonly string mUsuario;
        private readonly string mPassword;
        private readonly AsymmetricCipherKeyPair mLlaveSat;
        private readonly string mNoCertificadoSat;
        private readonly Dictionary<string, string> mTokens = new Dictionary<string, string>();
        private readonly Dictionary<string, string> mCertificados = new Dictionary<string, string>();
        private readonly Dictionary<string, XElement> mCancelados = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);

        public ServidorPac(int puerto, string usuario, string password)
        {
            mUsuario = usuario;
            mPassword = password;
            Direccion = "http://localhost:" + puerto + "/";
            IAsymmetricCipherKeyPairGenerator generador = GeneratorUtilities.GetKeyPairGenerator("RSA");
            generador.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            // The SAT key pair and the 20-digit NoCertificadoSAT are generated anew on each start,
            // and no certificate is issued for them. Unlike real stamps, the SelloSAT values
            // written here cannot be checked against any SAT certificate, and they do not match
            // from one run to the next.
            mLlaveSat = generador.GenerateKeyPair();
            Random azar = new Random();
            mNoCertificadoSat = string.Concat(Enumerable.Range(0, 20).Select(i => azar.Next(10)));
            mListener.Prefixes.Add(Direccion);
        }

        public string Direccion { get; private set; }

        public static void Main(string[] args)
        {
            ServidorPac servidor = new ServidorPac(int.Parse(args[0]), args[1], args[2]);
            servidor.Iniciar();
            Console.WriteLine("PacServer escuchando en " + servidor.Direccion);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Iniciar()
        {
            mListener.Start();
            Thread hilo = new Thread(() =>
            {
                while (mListener.IsListening)
                {
                    HttpListenerContext contexto;
                    try
                    {
                        contexto = mListener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    ThreadPool.QueueUserWorkItem(c => Atender((HttpListenerContext)c), contexto);
                }
            });
            hilo.IsBackground = true;
            hilo.Start();
        }

        public void Detener()
        {
            mListener.Close();
        }

        private void Atender(HttpListenerContext contexto)
        {
            XElement respuesta;
            int estado = 200;
            try
            {
                XElement operacion = XDocument.Load(contexto.Request.InputStream).Root.Element(nsSoap + "Body").Elements().First();
                lock (this)
                {
                    respuesta = Operar(operacion);
                }
            }
            catch (Exception exc)
            {
                estado = 500;
                respuesta = new XElement(nsSoap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", exc.Message));
            }
            XElement sobre = new XElement(nsSoap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", nsSoap), new XElement(nsSoap + "Body", respuesta));
            byte[] bytes = new UTF8Encoding(false).GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sobre.ToString(SaveOptions.DisableFormatting));
            contexto.Response.StatusCode = estado;
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        private XElement Operar(XElement op)
        {
            string nombre = op.Name.LocalName;
            XNamespace ns = op.Name.Namespace;
            Func<string, string> valor = n => (string)op.Element(ns + n) ?? "";
            if (ns == nsTimbrado && nombre == "getCFDI")
                return Resultado(nsTimbrado, nombre, TimbrarCFDI(valor("usuario"), valor("password"), valor("xmlFirmado")));
            if (ns == nsTimbrado && nombre == "cancelarCFDI")
                return Resultado(nsTimbrado, nombre, CancelarCFDI(valor("usuario"), valor("password"), valor("rfcEmisor"), valor("uuid")));
            if (ns == nsCancelacion && nombre == "GenerarTokenSUC")
                return Resultado(nsCancelacion, nombre, GenerarToken(valor("cUsuario"), valor("cPasswordUsuario"), valor("cRFCEmisor")));
            if (ns == nsCancelacion && nombre == "GuardarCertificadoSUC")
                return Resultado(nsCancelacion, nombre, GuardarCertificado(valor("cUsuario"), valor("cPasswordUsuario"), valor("cRFCEmisor"), valor("cCertificado"), valor("cLLave"), valor("cPasswordCertificado")));
            if (ns == nsCancelacion && nombre == "SolicitarCancelacionSUCV40")
                return Resultado(nsCancelacion, nombre, SolicitarCancelacion(op.Element(ns + "oListaSolicitudCancelacion").Elements(), valor("cToken")));
            if (ns == nsCancelacion && nombre == "ConsultaCancelacionSUCV40")
                return Resultado(nsCancelacion, nombre, ConsultarCancelacion(op.Element(ns + "oListUUID").Elements().Select(e => e.Value),
                    XmlConvert.ToDateTime(valor("dFechaInicio"), XmlDateTimeSerializationMode.Local),
                    XmlConvert.ToDateTime(valor("dFechaFin"), XmlDateTimeSerializationMode.Local), valor("cToken")));
            throw new InvalidOperationException("Operación desconocida: " + nombre);
        }

        private static XElement Resultado(XNamespace ns, string operacion, object contenido)
        {
            return new XElement(ns + (operacion + "Response"), new XElement(ns + (operacion + "Result"), contenido));
        }

        private bool Credenciales(string usuario, string password)
        {
            return usuario == mUsuario && password == mPassword;
        }

        private static string Error(string codigo, string mensaje)
        {
            return new XElement("Error", new XElement("ErrorCode", codigo), new XElement("ErrorMessage", mensaje)).ToString(SaveOptions.DisableFormatting);
        }

        private static string Acuse(string rfcEmisor, string uuid)
        {
            return new XElement("Acuse", new XAttribute("Fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")), new XAttribute("RfcEmisor", rfcEmisor),
                new XElement("Folios", new XElement("UUID", uuid), new XElement("EstatusUUID", "201"))).ToString(SaveOptions.DisableFormatting);
        }

        private string TimbrarCFDI(string usuario, string password, string xml)
        {
            if (!Credenciales(usuario, password))
                return Error("301", "Usuario o contraseña incorrectos.");
            XDocument doc;
            try
            {
                doc = XDocument.Parse(xml, LoadOptions.PreserveWhitespace);
            }
            catch (XmlException exc)
            {
                return Error("302", "El XML no está bien formado: " + exc.Message);
            }
            XElement raiz = doc.Root;
            string selloCfd = (string)raiz.Attribute("Sello") ?? (string)raiz.Attribute("sello");
            // Stamping only requires a non-empty Sello or sello attribute. Unlike a real stamping
            // provider, this stub does not check that seal against the issuer's certificate or
            // validate the document before stamping it.
            if (string.IsNullOrEmpty(selloCfd))
                return Error("303", "El comprobante no tiene sello.");

            string uuid = Guid.NewGuid().ToString().ToUpper();
            string fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            string cadena = "||1.1|" + uuid + "|" + fecha + "|" + RfcProvCertif + "|" + selloCfd + "|" + mNoCertificadoSat + "||";
            XElement complemento = raiz.Element(raiz.Name.Namespace + "Complemento");
            if (complemento == null)
            {
                complemento = new XElement(raiz.Name.Namespace + "Complemento");
                raiz.Add(complemento);
            }
            complemento.Add(new XElement(nsTimbre + "TimbreFiscalDigital",
                new XAttribute(XNamespace.Xmlns + "tfd", nsTimbre),
                new XAttribute("Version", "1.1"),
                new XAttribute("UUID", uuid),
                new XAttribute("FechaTimbrado", fecha),
                new XAttribute("RfcProvCertif", RfcProvCertif),
                new XAttribute("SelloCFD", selloCfd),
                new XAttribute("NoCertificadoSAT", mNoCertificadoSat),
                new XAttribute("SelloSAT", Firmar(mLlaveSat.Private, cadena))));
            return (doc.Declaration != null ? doc.Declaration.ToString() : "") + doc.ToString(SaveOptions.DisableFormatting);
        }

        private string CancelarCFDI(string usuario, string password, string rfcEmisor, string uuid)
        {
            if (!Credenciales(usuario, password))
                return Error("301", "Usuario o contraseña incorrectos.");
            if (mCancelados.ContainsKey(uuid))
                return Error("202", "El UUID " + uuid + " ya fue cancelado.");
            string acuse = Acuse(rfcEmisor, uuid);
            mCancelados[uuid] = Cancelacion(uuid, rfcEmisor, "", 0m, "", "", acuse);
            return acuse;
        }

        private XElement[] GenerarToken(string usuario, string password, string rfc)
        {
            if (!Credenciales(usuario, password))
                return Respuesta(false, "Usuario o contraseña incorrectos.", null);
            string token = Guid.NewGuid().ToString("N");
            mTokens[token] = rfc;
            return Respuesta(true, "Token generado", token);
        }

        private XElement[] GuardarCertificado(string usuario, string password, string rfc, string certBase64, string llaveBase64, string passwordLlave)
        {
            if (!Credenciales(usuario, password))
                return Respuesta(false, "Usuario o contraseña incorrectos.", null);
            X509Certificate certificado;
            try
            {
                certificado = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certBase64));
            }
            catch (Exception)
            {
                certificado = null;
            }
            if (certificado == null)
                return Respuesta(false, "El certificado no es un certificado X.509 válido.", null);
            AsymmetricKeyParameter llave;
            try
            {
                llave = PrivateKeyFactory.DecryptKey(passwordLlave.ToCharArray(), Convert.FromBase64String(llaveBase64));
            }
            catch (Exception)
            {
                return Respuesta(false, "No se pudo abrir la llave privada con la contraseña proporcionada.", null);
            }
            RsaKeyParameters publica = certificado.GetPublicKey() as RsaKeyParameters;
            RsaKeyParameters privada = llave as RsaKeyParameters;
            if (publica == null || privada == null || !publica.Modulus.Equals(privada.Modulus))
                return Respuesta(false, "La llave privada no corresponde al certificado.", null);
            string noCertificado = Encoding.ASCII.GetString(certificado.SerialNumber.ToByteArrayUnsigned());
            mCertificados[rfc] = noCertificado;
            return Respuesta(true, "Certificado guardado", noCertificado);
        }

        private XElement[] SolicitarCancelacion(IEnumerable<XElement> solicitudes, string token)
        {
            if (!mTokens.ContainsKey(token))
                return Respuesta(false, "Token no válido.", null);
            if (!mCertificados.ContainsKey(mTokens[token]))
                return Respuesta(false, "No hay certificado guardado para el RFC " + mTokens[token] + ".", null);
            List<XElement> datos = new List<XElement>();
            foreach (XElement solicitud in solicitudes)
            {
                Func<string, string> valor = n => (string)solicitud.Element(nsCancelacion + n) ?? "";
                string motivo = valor("Motivo");
                XElement[] item;
                if (motivo != "01" && motivo != "02" && motivo != "03" && motivo != "04")
                    item = Respuesta(false, "El motivo de cancelación debe ser 01, 02, 03 o 04.", null);
                else if (motivo == "01" && valor("FolioSustitucion") == "")
                    item = Respuesta(false, "El motivo 01 requiere el folio de sustitución.", null);
                else
                {
                    string uuid = valor("CFDI_UUID");
                    XElement cancelacion = Cancelacion(uuid, valor("RFCEmisor"), valor("RFCReceptor"), XmlConvert.ToDecimal(valor("MontoTotal")),
                        motivo, valor("FolioSustitucion"), Acuse(valor("RFCEmisor"), uuid));
                    mCancelados[uuid] = cancelacion;
                    item = Respuesta(true, "Solicitud de cancelación recibida", cancelacion.Elements());
                }
                datos.Add(new XElement(nsCancelacion + "RespuestaDTOOfCancelacionDTO_V40", item));
            }
            return Respuesta(true, "Solicitudes procesadas", datos);
        }

        private XElement[] ConsultarCancelacion(IEnumerable<string> uuids, DateTime inicio, DateTime fin, string token)
        {
            if (!mTokens.ContainsKey(token))
                return Respuesta(false, "Token no válido.", null);
            List<XElement> datos = new List<XElement>();
            foreach (string uuid in uuids.Where(u => mCancelados.ContainsKey(u)))
            {
                XElement cancelacion = mCancelados[uuid];
                DateTime fechaSolicitud = XmlConvert.ToDateTime((string)cancelacion.Element(nsCancelacion + "FechaSolicitud"), XmlDateTimeSerializationMode.Local);
                if (fechaSolicitud >= inicio && fechaSolicitud <= fin)
                    datos.Add(cancelacion);
            }
            if (datos.Count == 0)
                return Respuesta(false, "No hay resultados", null);
            return Respuesta(true, "La consulta ha sido obtenida", datos);
        }

        private static XElement[] Respuesta(bool estado, string mensaje, object datos)
        {
            return new[] { new XElement(nsCancelacion + "Estado", estado), new XElement(nsCancelacion + "Mensaje", mensaje), new XElement(nsCancelacion + "Datos", datos) };
        }

        private static XElement Cancelacion(string uuid, string rfcEmisor, string rfcReceptor, decimal monto, string motivo, string folioSustitucion, string acuse)
        {
            string ahora = XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local);
            XNamespace ns = nsCancelacion;
            return new XElement(ns + "CancelacionDTO_V40",
                new XElement(ns + "CFDI_UUID", uuid),
                new XElement(ns + "RFCReceptor", rfcReceptor),
                new XElement(ns + "RFCEmisor", rfcEmisor),
                new XElement(ns + "EstadoDocumento", "Cancelado"),
                new XElement(ns + "FechaSolicitud", ahora),
                new XElement(ns + "EstadoCancelacion", "Cancelado sin aceptación"),
                new XElement(ns + "AutorizoCliente", false),
                new XElement(ns + "FechaEstatus", ahora),
                new XElement(ns + "MontoTotal", monto),
                new XElement(ns + "XMLAcuseB64", Convert.ToBase64String(Encoding.UTF8.GetBytes(acuse))),
                new XElement(ns + "Motivo", motivo),
                new XElement(ns + "FolioSustitucion", folioSustitucion));
        }

        private static string Firmar(AsymmetricKeyParameter llave, string cadena)
        {
            ISigner firmador = SignerUtilities.GetSigner("SHA256withRSA");
            firmador.Init(true, llave);
            byte[] bytes = Encoding.UTF8.GetBytes(cadena);
            firmador.BlockUpdate(bytes, 0, bytes.Length);
            return Convert.ToBase64String(firmador.GenerateSignature());
        }
    }
}
