/*
 * Stamps and cancels CFDI XML documents through remote web services, with every input taken from
 * one configuration string that the constructor parses. The constructor fills the private fields
 * through Modulo.inicializaVariables and then has LeerUrl load the test and production endpoint
 * addresses from RutasPac.xml in the startup folder, so both steps have run before any other
 * method is called. AsignarAccion dispatches on the action text to SoloTimbrar or cancelaCFDi.
 * Timbrar and TimbrarSinFirmaSat sign the XML locally before sending it the same way SoloTimbrar
 * does. No method returns a value: the service reply or a built RespuestaPac XML goes into Ack,
 * failures go into CodigoError and DescripcionError, and callers read those members after the
 * call.
 */
using FirmaSAT;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using SelloCFDI;
using Log.Service.Contract.Constants;
using Log.Service.Manager;
using VellaVo.WebService;


namespace VellaVo
{
    /// <summary>
    /// Holds one request's configuration and outcome, and each call overwrites shared fields. Only
    /// the service branch of cancelaCFDi and RegistrarCertificado clear Ack, CodigoError and
    /// DescripcionError first, so an instance reused for another operation can carry earlier values
    /// into the next one.
    /// </summary>
    public class VellaVo
    {
        public byte[] mPFX;
        private string mUser;
        private string mpwd;
        private string mIDsesion;
        private string mAccion;
        private string mRutaCer;
        private string mRutaKey;
        private string mPwdKey;
        private string mPwdPfx;
        /// <summary>
        /// List of UUIDs sent to both cancellation status queries in cancelaCFDi, while the
        /// cancellation request itself carries the single mUuid.
        /// </summary>
        private string[] mUuidArray;
        private string mUuid;
        private string mRfc;
        private string mFecha;
        private string mRutaArchivo;
        /// <summary>
        /// Backing field of Ack, so writing mack and writing Ack change the same value.
        /// </summary>
        private string mack;
        private string mCodigoError;
        private string mDescripcionError;
        private string mtext;
        /// <summary>
        /// Session token from GenerarTokenSUC; cancelaCFDi stores it here and passes it to each
        /// later status query and cancellation request.
        /// </summary>
        private string mToken;
        /// <summary>
        /// When this is null or empty, cancelaCFDi registers the certificate through
        /// RegistrarCertificado instead of cancelling.
        /// </summary>
        private string mCuenta;
        private string mRutaArchivoOut;
        private string mLog;
        /// <summary>
        /// Chooses the test endpoints (the mRutaPruebas* and mRutaCancelaPruebas addresses) over
        /// the production ones in every service call of this class.
        /// </summary>
        public bool mModoPruebas;
        public bool mGuardaArchivo;
        public bool mUsarFirmaSat;
        public bool mCFDSDK;
        /// <summary>
        /// When true, the stamping methods also write intermediate text (original string, seal,
        /// certificate, XML before stamping) to Log_*.txt files in the startup folder.
        /// </summary>
        public bool mGuardarLog;
        /// <summary>
        /// Read only by SoloTimbrar, which passes it to GuardarCFDIConAddenda when saving the
        /// stamped reply.
        /// </summary>
        private string mRutaArchivoAddenda;
        /// <summary>
        /// Path of the stamped CFDI to cancel; cancelaCFDi reads it for the retention check, the
        /// Comprobante Total and the Receptor Rfc.
        /// </summary>
        private string mRutaXMLCFDI;
        private string mRfcReceptor;
        private string mTotal;
        /// <summary>
        /// The endpoint fields from here to mRutaCancelaProd stay null until LeerUrl fills them in
        /// the constructor.
        /// </summary>
        private string mRutaPruebasCFDI;
        private string mRutaPruebasNomina;
        private string mRutaWebService;
        private string mRutaPruebasRetenciones;
        private string mRutaProdRetenciones;
        private string mRutaPruebasCFDICCE;
        private string mRutaWebServiceCCE;
        private string mRutaCancelaPruebas;
        private string mRutaCancelaProd;
        private int TiempoEspera;
        /// <summary>
        /// Copied unchanged into the Motivo of the cancellation request.
        /// </summary>
        private string mMotivoCancelacion;
        /// <summary>
        /// Copied unchanged into the FolioSustitucion of the cancellation request, and also written
        /// to the debug log.
        /// </summary>
        private string mUuidSustitucion;
        /// <summary>
        /// Exposes the same array as the public field mPFX, so both names read and write one value.
        /// </summary>
        public byte[] mPfx
        {
            get { return mPFX; }
            set { mPFX = value; }
        }

        public string Ack 
        { 
            get { return mack; }
            set { mack = value; }
        }

        public string CodigoError
        {
            // Returns "" instead of null, so callers can test for an empty string without a null
            // check.
            get { if (mCodigoError == null) return ""; else return mCodigoError; }
            set { mCodigoError = value; }
        }

        public string DescripcionError
        {
            // Returns "" instead of null, matching CodigoError.
            get { if (mDescripcionError == null) return ""; else return mDescripcionError; }
            set { mDescripcionError = value; }
        }

        public string Text
        {
            get { return mtext; }
            set { mtext = value; }
        }

        public string Log
        {
            get { return mLog; }
            set { mLog = value; }
        }

        
        #region Constructor
        /// <summary>
        /// Builds the instance from the configuration string: it creates the helper module and the
        /// log manager, lets the module fill the fields, and then loads the endpoint addresses.
        /// </summary>
        public VellaVo(string CadenaCFDI)
        {
            Modulo.Modulo objModulo = new Modulo.Modulo();
            _log = LogManager.Instance;
            // Every field passed by ref here is set by inicializaVariables from CadenaCFDI, so
            // values written to these fields earlier would be replaced.
            objModulo.inicializaVariables(CadenaCFDI, ref mCFDSDK, ref mIDsesion, ref mAccion,
                ref mUser, ref mpwd, ref mRutaCer, ref mRutaKey, ref mPwdKey, ref mPwdPfx,
                ref mRfc, ref mFecha, ref mUuid, ref mRutaArchivo, ref mModoPruebas,
                ref mack, ref mCodigoError, ref mDescripcionError, ref mUuidArray,
                ref mToken, ref mCuenta, ref mRutaArchivoOut, ref mGuardaArchivo,
                ref mUsarFirmaSat, ref mGuardarLog, ref mRutaArchivoAddenda, ref mRutaXMLCFDI,
                ref mRfcReceptor, ref mTotal, ref TiempoEspera, ref mMotivoCancelacion, ref mUuidSustitucion);
            // The same module instance is then used for file writing, validation and error text in
            // every method.
            this.Modulo = objModulo;
            mLog = "";
            // Runs after the fields are initialized; until it runs, every endpoint field is null.
            LeerUrl();
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Routes on the action text without regard to case: both TIMBRAR and SOLOTIMBRAR go to
        /// SoloTimbrar, CANCELAR goes to cancelaCFDi, and any other value does nothing and leaves
        /// Ack and the error fields as the constructor set them.
        /// </summary>
        public void AsignarAccion()
        {
            // ToUpper is called on mAccion directly, so a null action throws a
            // NullReferenceException here, and this method does not catch it.
            if (mAccion.ToUpper() == "TIMBRAR")
                SoloTimbrar();
            else if (mAccion.ToUpper() == "CANCELAR")
                cancelaCFDi();

            else if (mAccion.ToUpper() == "SOLOTIMBRAR")
                SoloTimbrar();
        }

        /// <summary>
        /// Signs the XML with the key and certificate, validates the signed file, sends it for
        /// stamping, and writes the stamped reply over the signed file.
        /// </summary>
        public void Timbrar()
        {
            #region Variables
            string XMLFINAL;
            string FileXMLAnt;
            string FileXMLOut;
            string CadenaOriginal;
            string FileSello;
            int Resultado;
            #endregion

            //Verificar si es cfdi normal o 3.3
            #region Aqui revisa si se trata de 3.3
            if (mCFDSDK && mAccion == "TIMBRAR")
            {
                // Only in CFDSDK mode with the exact uppercase action TIMBRAR, the file is looked
                // up by name one folder above the executable. For example, StartupPath C:\app\bin
                // and input D:\in\f1.xml give C:\app\bin\..\f1.xml, which is C:\app\f1.xml.
                string filename = Path.GetFileName(mRutaArchivo);
                string parentPath = System.Windows.Forms.Application.StartupPath + "\\..\\";
                mRutaArchivo = parentPath + filename;
            }
            #endregion

            FileXMLAnt = mRutaArchivo;
            // Same folder and base name with a .xml extension. C:\w\fac.txt gives C:\w\fac.xml,
            // and an input already ending in .xml gives its own path, so signing then replaces the
            // input file.
            FileXMLOut = Path.GetDirectoryName(FileXMLAnt) + "\\" + Path.GetFileNameWithoutExtension(FileXMLAnt) + ".xml";
            // Built before signing and only used for the optional Log_CadenaOriginal.txt.
            CadenaOriginal = FirmaSAT.Sat.MakePipeStringFromXml(FileXMLOut);

            try
            {
                // Writes the signed document to FileXMLOut from FileXMLAnt. The code treats a
                // result of 0 as success and hands any other value to MuestraErrorSellado.
                Resultado = FirmaSAT.Sat.SignXml(FileXMLOut, FileXMLAnt, mRutaKey, mPwdKey, mRutaCer, 0);
                if (mGuardarLog)
                {
                    FileSello = Application.StartupPath + "\\Log_CadenaOriginal.txt";
                    Modulo.ConstruirArchivoTexto(FileSello, CadenaOriginal, ref mDescripcionError);
                }
                if (Resultado == 0)
                {
                    bool Resp;
                    // validateXml gets m_Success and the error description by ref. A false result
                    // ends the method without contacting the service.
                    Resp = Modulo.validateXml(FileXMLOut, ref m_Success, ref mDescripcionError);
                    if (Resp)
                    {
                        // Reads the whole signed file as UTF-8 and closes it before the network
                        // call, so the text sent is exactly what was written.
                        FileStream objStream = new FileStream(FileXMLOut, FileMode.Open);
                        StreamReader objReader = new StreamReader(objStream, System.Text.Encoding.UTF8);
                        string stringReader = objReader.ReadToEnd();
                        objStream.Close();
                        objStream.Dispose();
                        if (mGuardarLog)
                        {
                            FileSello = Application.StartupPath + "\\Log_XMLAntesTimbrar.txt";
                            Modulo.ConstruirArchivoTexto(FileSello, stringReader, ref mDescripcionError);
                        }
                        if (mModoPruebas)
                        {
                            // The nomina: check applies only in test mode, where payroll goes to
                            // its own endpoint. In production every document goes to
                            // mRutaWebService.
                            if (stringReader.Contains("nomina:"))
                            {
                                WSCFDBuilderPlus wsNomina = new WSCFDBuilderPlus(mRutaPruebasNomina);
                                this.Ack = wsNomina.getCFDI(mUser, mpwd, stringReader);
                            }
                            else
                            {
                                WSCFDBuilderPlus wsRegular = new WSCFDBuilderPlus(mRutaPruebasCFDI);
                                this.Ack = wsRegular.getCFDI(mUser, mpwd, stringReader);
                            }

                        }
                        else
                        {
                            WSCFDBuilderPlus wsRegular = new WSCFDBuilderPlus(mRutaWebService);
                            this.Ack = wsRegular.getCFDI(mUser, mpwd, stringReader);
                        }
                        // XMLFINAL is the same path as FileXMLOut, so a successful stamp replaces
                        // the signed file with the service reply.
                        XMLFINAL = Path.GetDirectoryName(FileXMLAnt) + "\\" + Path.GetFileNameWithoutExtension(FileXMLAnt) + ".xml";
                        // An error reply is recognized only by the substring <Error> and is then
                        // parsed as XML. ErrorCode and ErrorMessage are read as direct children of
                        // its root, and a reply that is not well formed throws into the catch
                        // below.
                        if (Ack.Contains("<Error>"))
                        {
                            XElement xdocument_error = XElement.Parse(Ack);
                            if (xdocument_error.Element("ErrorCode") != null)
                                mCodigoError = xdocument_error.Element("ErrorCode").Value;
                            if (xdocument_error.Element("ErrorMessage") != null)
                                mDescripcionError = xdocument_error.Element("ErrorMessage").Value;
                            return;
                        }
                        else
                        {
                            // Assigns the field to itself through the property, then saves the
                            // reply text as the final XML.
                            mack = Ack;
                            Modulo.ConstruirArchivoTexto(XMLFINAL, mack, ref mDescripcionError);
                        }
                    }
                    else
                        return;
                }
                else
                {
                    // Turns the nonzero signing code into text in DescripcionError; Ack keeps its
                    // earlier value.
                    Modulo.MuestraErrorSellado(Resultado, ref mDescripcionError);
                } 
            }
            catch (Exception exc)
            {
                // Any exception in signing, reading, calling or writing ends up only as a log
                // entry and the message in DescripcionError.
                _log.Write("VellaVo.Timbrar: " + exc.Message, LogMessageType.Error);
                mDescripcionError = exc.Message;
            }
        }

        /// <summary>
        /// Stamps without the signing library's SignXml: it builds the original string with an
        /// XSLT, computes the seal, puts seal and certificate into the XML attributes, saves, and
        /// sends the result.
        /// </summary>
        public void TimbrarSinFirmaSat()
        {
            #region Variables
            string XMLFINAL;
            string FileXMLAnt;
            string FileXMLOut;
            string CadenaOriginal;
            string FileSello;
            #endregion

            // Supplies the three steps used below: the original string from the XSLT, the seal
            // over it, and the certificate as base64.
            SelloCFDI.SelloCFDI sello = new SelloCFDI.SelloCFDI();
            FileXMLAnt = mRutaArchivo;
            FileXMLOut = Path.GetDirectoryName(FileXMLAnt) + "\\" + Path.GetFileNameWithoutExtension(FileXMLAnt) + ".xml";
            try
            {
                var xmlOriginal = File.ReadAllText(FileXMLAnt);
                string XsltPath = "";
                // An element name always follows a '<', so a real occurrence is never at index 0,
                // and the > 0 test marks any retention document.
                int indexRetencion = xmlOriginal.IndexOf("retenciones:Retenciones");
                string nodoSello = "";
                string nodoCertificado = "";
                //Verificar si es retención
                if (indexRetencion > 0)
                {
                    // Retention documents use their own XSLT and the capitalized attribute names
                    // Sello and Cert.
                    XsltPath = System.Windows.Forms.Application.StartupPath + "\\XSLT\\retenciones.xslt";
                    nodoSello = "//@Sello";
                    nodoCertificado = "//@Cert";
                }
                else
                {
                    // Other documents use the cadenaoriginal_3_2 XSLT and the lowercase attribute
                    // names sello and certificado.
                    XsltPath = System.Windows.Forms.Application.StartupPath + "\\XSLT\\cadenaoriginal_3_2.xslt";
                    nodoSello = "//@sello";
                    nodoCertificado = "//@certificado";
                }
                

                CadenaOriginal = sello.ObtenerCadenaOriginal(FileXMLAnt, XsltPath);
                // Signs the original string with the private key and its password; the result is
                // the text written into the seal attribute.
                var timbre = sello.SellaCadena(mRutaKey,mPwdKey,CadenaOriginal);
                
                string certBase64 = null;

                // Fills certBase64 through the ref argument; it stays null if the call does not
                // set it.
                sello.CertificadoBase64(mRutaCer, ref certBase64);
                
                
                    
                    var xdoc = new XmlDocument();
                    // With no resolver, Load does not fetch external DTDs or entities that the
                    // file refers to.
                    xdoc.XmlResolver = null;
                    xdoc.Load(FileXMLAnt);

                    var nav = xdoc.CreateNavigator();
                    var manager = new XmlNamespaceManager(nav.NameTable);
                    manager.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");

                    // Get the Sello attribute
                    var selloAttr = nav.Select(nodoSello, manager);
                    // //@sello matches an attribute of that name on any element at any depth, and
                    // every match gets the seal. If none match, the XML is saved and sent without
                    // one.
                    foreach (XPathNavigator node in selloAttr)
                    {
                        node.SetValue(timbre);
                    }
                    // Get the Cert attribute
                    var certAttr = nav.Select(nodoCertificado, manager);
                    foreach (XPathNavigator node in certAttr)
                    {
                        node.SetValue(certBase64);
                    }
                    // The navigator was created on the document, so its OuterXml is the whole
                    // updated document.
                    xmlOriginal = nav.OuterXml;


                // Saves the sealed XML to the .xml sibling path, which for an .xml input is the
                // input file itself.
                Modulo.ConstruirArchivoTexto(FileXMLOut, xmlOriginal, ref mDescripcionError);

                FileXMLAnt = mRutaArchivo;
                if(mGuardarLog){
                    FileSello = Application.StartupPath + "\\Log_CadenaOriginal.txt";
                    Modulo.ConstruirArchivoTexto(FileSello, CadenaOriginal, ref mDescripcionError);
                    FileSello = Application.StartupPath + "\\Log_Sello.txt";
                    Modulo.ConstruirArchivoTexto(FileSello, timbre, ref mDescripcionError);
                    FileSello = Application.StartupPath + "\\Log_Certificado.txt";
                    Modulo.ConstruirArchivoTexto(FileSello, certBase64, ref mDescripcionError);
                    FileSello = Application.StartupPath + "\\Log_XMLAntesTimbrar.txt";
                    Modulo.ConstruirArchivoTexto(FileSello, xmlOriginal, ref mDescripcionError);
                }
                

                // The file is read back so the text sent to the service is exactly the saved file.
                FileStream objStream = new FileStream(FileXMLOut, FileMode.Open);
                StreamReader objReader = new StreamReader(objStream, System.Text.Encoding.UTF8);
                string stringReader = objReader.ReadToEnd();
                objStream.Close();
                objStream.Dispose();

                // Same endpoint choice as Timbrar: payroll gets its own endpoint in test mode
                // only.
                if (mModoPruebas)
                {
                    if (stringReader.Contains("nomina:"))
                    {
                        WSCFDBuilderPlus wsNomina = new WSCFDBuilderPlus(mRutaPruebasNomina);
                        this.Ack = wsNomina.getCFDI(mUser, mpwd, stringReader);
                    }
                    else
                    {
                        WSCFDBuilderPlus wsRegular = new WSCFDBuilderPlus(mRutaPruebasCFDI);
                        this.Ack = wsRegular.getCFDI(mUser, mpwd, stringReader);
                    }

                }
                else
                {
                    WSCFDBuilderPlus wsRegular = new WSCFDBuilderPlus(mRutaWebService);
                    this.Ack = wsRegular.getCFDI(mUser, mpwd, stringReader);
                }
                XMLFINAL = Path.GetDirectoryName(FileXMLAnt) + "\\" + Path.GetFileNameWithoutExtension(FileXMLAnt) + ".xml";
                // The error reply is handled as in Timbrar, and a success reply replaces the saved
                // file.
                if (Ack.Contains("<Error>"))
                {
                    XElement xdocument_error = XElement.Parse(Ack);
                    if (xdocument_error.Element("ErrorCode") != null)
                        mCodigoError = xdocument_error.Element("ErrorCode").Value;
                    if (xdocument_error.Element("ErrorMessage") != null)
                        mDescripcionError = xdocument_error.Element("ErrorMessage").Value;
                    return;
                }
                else
                {
                    mack = Ack;
                    Modulo.ConstruirArchivoTexto(XMLFINAL, mack, ref mDescripcionError);
            }
            }
            catch (Exception exc)
            {
                // Failures at any step, including a missing XSLT or key, are logged and kept only
                // in DescripcionError.
                _log.Write("VellaVo.TimbrarSinFirmaSat: " + exc.Message, LogMessageType.Error);
                mDescripcionError = exc.Message;
            }
        }

        /// <summary>
        /// Cancels the CFDI at mRutaXMLCFDI: it gets a token, checks the current status, asks for
        /// cancellation only when the document is still in force or unknown to the service, and
        /// then checks the status again. The outcome is built into Ack as a RespuestaPac XML.
        /// </summary>
        public void cancelaCFDi()
        {
            string monto = string.Empty;
            string rfcclient = string.Empty;
            string sello = string.Empty;
            string XmlBase64 = string.Empty;
            string fechaCancela = string.Empty;
            string XmlCFDI = string.Empty;
            string xmlAcuse = string.Empty;
            string estadoDocumento = string.Empty;
            string acuseBase64 = string.Empty;
            int indexRetencion = 0;

            _log.Write("Entra a cancelar EKomercio: ", LogMessageType.Debug);
            try
            {
                _log.Write("Verifica si es retención", LogMessageType.Debug);
                // If reading the file fails, the error is logged and the method goes on with
                // indexRetencion still 0, which later sends TipoDoc "1".
                string xmlOriginal = System.IO.File.ReadAllText(mRutaXMLCFDI);
                indexRetencion = xmlOriginal.IndexOf("retenciones:Retenciones");
                if (indexRetencion > 0)
                    _log.Write("SI es retención", LogMessageType.Debug);
                else
                    _log.Write("NO es retención", LogMessageType.Debug);
            }
            catch (Exception exc)
            {
                mDescripcionError = exc.Message;
                _log.Write("VellaVo.cancelaCFDi: " + exc.Message, LogMessageType.Error);
            }
            // With no account configured, this call registers the certificate instead, and no
            // cancellation happens.
            if (String.IsNullOrEmpty(mCuenta))
            {
                RegistrarCertificado();
            }
            else
            {
                // Clears the outcome fields, so an early return leaves only what this call writes.
                mCodigoError = string.Empty;
                mDescripcionError = string.Empty;
                mack = string.Empty;
                try
                {
                    CancelarCfdi.WSCFDICancelacion objCancelarCFDI = new CancelarCfdi.WSCFDICancelacion();
                    if (mModoPruebas)
                    {
                        objCancelarCFDI.Url = mRutaCancelaPruebas;
                    }
                    else
                    {
                        objCancelarCFDI.Url = mRutaCancelaProd;
                    }
                    _log.Write("antes Token ", LogMessageType.Debug);
                    // The token call needs user, password, issuer RFC and account; every later
                    // call uses the token it returns.
                    CancelarCfdi.RespuestaDTOOfString objResultado = objCancelarCFDI.GenerarTokenSUC(mUser, mpwd, mRfc, mCuenta);

                    if (!objResultado.Estado)
                    {
                        mDescripcionError = objResultado.Mensaje;

                        StringBuilder sbRespuesta = new StringBuilder();
                        sbRespuesta.Append("<RespuestaPac>");
                        // A bool formats as True or False, so a failed token gives
                        // <RespuestaPac><Estado>False</Estado><Mensaje>…</Mensaje><Datos></Datos></RespuestaPac>.
                        sbRespuesta.Append(string.Format("<Estado>{0}</Estado>", objResultado.Estado));
                        sbRespuesta.Append(string.Format("<Mensaje>{0}</Mensaje>", objResultado.Mensaje));
                        sbRespuesta.Append(string.Format("<Datos>{0}</Datos>", string.Empty));
                        sbRespuesta.Append("</RespuestaPac>");
                        mack = sbRespuesta.ToString();
                        _log.Write("Token: "+ sbRespuesta.ToString(), LogMessageType.Debug);
                        return;
                    }
                    _log.Write("Token true", LogMessageType.Debug);
                    mToken = objResultado.Datos;
                    // Local time in ISO order with no zone offset, passed by ref to the seal
                    // builder.
                    fechaCancela = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

                    CrearSelloCancelacion selloCancelacionCFDI = new CrearSelloCancelacion();
                    // The seal comes from the certificate, key, password, RFC, this date and the
                    // UUID, all passed by ref.
                    sello = selloCancelacionCFDI.CreaSelloCancelacion(ref mRutaCer, ref mRutaKey, ref mPwdKey, ref mRfc, ref fechaCancela, ref mUuid);

                    byte[] bytesSello = System.Text.Encoding.ASCII.GetBytes(sello);
                    XmlBase64 = System.Convert.ToBase64String(bytesSello);

                    // Total and receptor RFC are read from the stamped CFDI file rather than taken
                    // from configuration.
                    monto = FirmaSAT.Sat.GetXmlAttribute(mRutaXMLCFDI, "Total", "cfdi:Comprobante");
                    rfcclient = FirmaSAT.Sat.GetXmlAttribute(mRutaXMLCFDI, "Rfc", "cfdi:Receptor");

                    CancelarCfdi.SolicitudCancelacionDTO_V40[] listaSolicitudCancelacion = new CancelarCfdi.SolicitudCancelacionDTO_V40[1];
                    listaSolicitudCancelacion[0] = new CancelarCfdi.SolicitudCancelacionDTO_V40();
                    listaSolicitudCancelacion[0].CFDI_UUID = mUuid;
                    listaSolicitudCancelacion[0].RFCReceptor = rfcclient;
                    listaSolicitudCancelacion[0].RFCEmisor = mRfc;
                    // Invariant culture reads "1160.50" as 1160.50 on any machine locale; a
                    // missing or non-numeric Total throws into the catch.
                    listaSolicitudCancelacion[0].MontoTotal = Convert.ToDecimal(monto, System.Globalization.CultureInfo.InvariantCulture);
                    listaSolicitudCancelacion[0].Motivo = mMotivoCancelacion;
                    listaSolicitudCancelacion[0].FolioSustitucion = mUuidSustitucion;
                    // -1 (not found) sends "0", and a found retention sends "1". A failed file
                    // read leaves 0 and also sends "1".
                    if (indexRetencion == -1)
                        listaSolicitudCancelacion[0].TipoDoc = "0";
                    else
                        listaSolicitudCancelacion[0].TipoDoc = "1";

                    // The query window runs from the configured date to one second past the
                    // current time; an mFecha that cannot be parsed throws into the catch.
                    fechaInicio = DateTime.Parse(mFecha);
                    fechaFin = DateTime.Now.AddSeconds(1);

                    _log.Write("Inicia ConsultaConsultaCancelacionSUC", LogMessageType.Debug);
                    CancelarCfdi.RespuestaDTOOfListOfCancelacionDTO_V40 objConsultaCancelacion = objCancelarCFDI.ConsultaCancelacionSUCV40(mUuidArray, fechaInicio, fechaFin, mToken);

                     _log.Write("Respuesta mensaje: " + objConsultaCancelacion.Mensaje, LogMessageType.Debug);
                     _log.Write("Respuesta estado: " + objConsultaCancelacion.Estado.ToString(), LogMessageType.Debug);
                    // Datos[0] is read whenever Estado is true, so an empty list throws here and
                    // the message ends up in DescripcionError.
                    if (objConsultaCancelacion.Estado)
                        _log.Write("EstadoDocumento: "  + objConsultaCancelacion.Datos[0].EstadoDocumento, LogMessageType.Debug);

                    // && binds tighter than ||, so this is two cases: no results found (Estado
                    // false, message "No hay resultados"), or a first document whose state is
                    // exactly "Vigente". Either case sends the cancellation request.
                    if (objConsultaCancelacion.Estado == false && string.Equals(objConsultaCancelacion.Mensaje.Trim(), "No hay resultados", StringComparison.InvariantCultureIgnoreCase)  || objConsultaCancelacion.Estado == true && objConsultaCancelacion.Datos[0].EstadoDocumento == "Vigente")
                    {
                        _log.Write("Motivo: " + mMotivoCancelacion, LogMessageType.Debug);
                        _log.Write("Folio sustitución: " + mUuidSustitucion, LogMessageType.Debug);

                        _log.Write("Inicia SolicitarCancelacionSUCV40: " + mUuidSustitucion, LogMessageType.Debug);
                        // The request's result is only logged; its Estado does not change what
                        // happens next.
                        CancelarCfdi.RespuestaDTOOfListOfRespuestaDTOOfCancelacionDTO_V40 objCancelaCFDI = objCancelarCFDI.SolicitarCancelacionSUCV40(listaSolicitudCancelacion, mToken);

                        _log.Write("Respuesta: " + objCancelaCFDI.Mensaje, LogMessageType.Debug);
                        _log.Write("Estado: " + objCancelaCFDI.Estado.ToString(), LogMessageType.Debug);
                        // Blocks the thread for 3 seconds before the second status query.
                        System.Threading.Thread.Sleep(3000);
                        // The window is rebuilt so its end includes the time of the request just
                        // sent.
                        fechaInicio = DateTime.Parse(mFecha);
                        fechaFin = DateTime.Now.AddSeconds(1);


                        _log.Write("Inicia ConsultaCancelacionSUCV40: "+ mUuidSustitucion, LogMessageType.Debug);
                        CancelarCfdi.RespuestaDTOOfListOfCancelacionDTO_V40 objConsultaCancelacionFinal = objCancelarCFDI.ConsultaCancelacionSUCV40(mUuidArray, fechaInicio, fechaFin, mToken);

                        _log.Write("Estado: " + objConsultaCancelacionFinal.Estado.ToString(), LogMessageType.Debug);
                        _log.Write("Mensaje: " + objConsultaCancelacionFinal.Mensaje, LogMessageType.Debug);

                        // After the request, "No hay resultados" is still reported as a
                        // RespuestaPac with empty Datos, while any other failure message goes to
                        // DescripcionError with Ack left empty.
                        if (!objConsultaCancelacionFinal.Estado)
                        {
                            if (string.Equals(objConsultaCancelacionFinal.Mensaje.Trim(), "No hay resultados", StringComparison.InvariantCultureIgnoreCase))
                            {
                                StringBuilder sbRespuesta = new StringBuilder();
                                sbRespuesta.Append("<RespuestaPac>");
                                sbRespuesta.Append(string.Format("<Estado>{0}</Estado>", objConsultaCancelacionFinal.Estado));
                                sbRespuesta.Append(string.Format("<Mensaje>{0}</Mensaje>", objConsultaCancelacionFinal.Mensaje));
                                sbRespuesta.Append(string.Format("<Datos>{0}</Datos>", string.Empty));
                                sbRespuesta.Append("</RespuestaPac>");
                                mack = sbRespuesta.ToString();
                            }
                            else
                            {
                                mDescripcionError = objConsultaCancelacionFinal.Mensaje;
                            }
                            return;
                        }
                        else
                        {
                            // With Datos null, Ack stays empty and no receipt is written, even
                            // though the query succeeded.
                            if (objConsultaCancelacionFinal.Datos != null)
                            {
                                StringBuilder sbRespuesta = new StringBuilder();
                                sbRespuesta.Append("<RespuestaPac>");
                                sbRespuesta.Append(string.Format("<Estado>{0}</Estado>", objConsultaCancelacionFinal.Estado));
                                sbRespuesta.Append(string.Format("<Mensaje>{0}</Mensaje>", objConsultaCancelacionFinal.Mensaje));
                                // %DATOS% is a placeholder that the Cancelacion block replaces
                                // once it is built.
                                sbRespuesta.Append(string.Format("<Datos>{0}</Datos>", "%DATOS%"));
                                sbRespuesta.Append("</RespuestaPac>");
                                mack = sbRespuesta.ToString();

                                sbRespuesta = new StringBuilder();
                                sbRespuesta.Append("<Cancelacion>");

                                // Only the first returned item is reported, even when mUuidArray
                                // asked about several UUIDs.
                                var item = objConsultaCancelacionFinal.Datos[0];
                                estadoDocumento = item.EstadoDocumento;
                                sbRespuesta.Append(string.Format("<UUID>{0}</UUID>", item.CFDI_UUID));
                                sbRespuesta.Append(string.Format("<RFCReceptor>{0}</RFCReceptor>", item.RFCReceptor));
                                sbRespuesta.Append(string.Format("<RFCEmisor>{0}</RFCEmisor>", item.RFCEmisor));
                                sbRespuesta.Append(string.Format("<EstadoDocumento>{0}</EstadoDocumento>", item.EstadoDocumento));
                                sbRespuesta.Append(string.Format("<FechaSolicitud>{0}</FechaSolicitud>", item.FechaSolicitud));
                                sbRespuesta.Append(string.Format("<EstadoCancelacion>{0}</EstadoCancelacion>", item.EstadoCancelacion));
                                sbRespuesta.Append(string.Format("<AutorizoCliente>{0}</AutorizoCliente>", item.AutorizoCliente));
                                sbRespuesta.Append(string.Format("<Observaciones>{0}</Observaciones>", item.Observaciones));
                                sbRespuesta.Append(string.Format("<FechaEstatus>{0}</FechaEstatus>", item.FechaEstatus));
                                sbRespuesta.Append(string.Format("<Total>{0}</Total>", item.MontoTotal));

                                sbRespuesta.Append("</Cancelacion>");
                                xmlAcuse = sbRespuesta.ToString();
                                mack = mack.Replace("%DATOS%", xmlAcuse);

                                // The receipt is kept only when the document state reads
                                // CANCELADO, in any letter case.
                                if (string.Equals(estadoDocumento, "CANCELADO", StringComparison.OrdinalIgnoreCase))
                                {
                                    acuseBase64 = item.XMLAcuseB64;
                                }
                            }
                        }

                        // The decoded receipt goes before the RespuestaPac in Ack, separated by CR
                        // LF, and is also written alone to mRutaArchivo.
                        if (!String.IsNullOrEmpty(acuseBase64))
                        {
                            var base64EncodedBytes = System.Convert.FromBase64String(acuseBase64);
                            var base64Decoded = System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
                            XmlCFDI = base64Decoded;
                            mack = (XmlCFDI + Convert.ToChar(13) + Convert.ToChar(10)) + mack;
                            Modulo.ConstruirArchivoTexto(mRutaArchivo, XmlCFDI, ref mDescripcionError);
                        }
                    }
                    else if (objConsultaCancelacion.Estado && string.Equals(objConsultaCancelacion.Mensaje.Trim(), "La consulta ha sido obtenida", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (objConsultaCancelacion.Datos != null)
                        {
                            StringBuilder sbRespuesta = new StringBuilder();
                            sbRespuesta.Append("<RespuestaPac>");
                            sbRespuesta.Append(string.Format("<Estado>{0}</Estado>", objConsultaCancelacion.Estado));
                            sbRespuesta.Append(string.Format("<Mensaje>{0}</Mensaje>", objConsultaCancelacion.Mensaje));
                            sbRespuesta.Append(string.Format("<Datos>{0}</Datos>", "%DATOS%"));
                            sbRespuesta.Append("</RespuestaPac>");
                            mack = sbRespuesta.ToString();

                            sbRespuesta = new StringBuilder();
                            sbRespuesta.Append("<Cancelacion>");

                            var item = objConsultaCancelacion.Datos[0];
                            estadoDocumento = item.EstadoDocumento;
                            sbRespuesta.Append(string.Format("<UUID>{0}</UUID>", item.CFDI_UUID));
                            sbRespuesta.Append(string.Format("<RFCReceptor>{0}</RFCReceptor>", item.RFCReceptor));
                            sbRespuesta.Append(string.Format("<RFCEmisor>{0}</RFCEmisor>", item.RFCEmisor));
                            sbRespuesta.Append(string.Format("<EstadoDocumento>{0}</EstadoDocumento>", item.EstadoDocumento));
                            sbRespuesta.Append(string.Format("<FechaSolicitud>{0}</FechaSolicitud>", item.FechaSolicitud));
                            sbRespuesta.Append(string.Format("<EstadoCancelacion>{0}</EstadoCancelacion>", item.EstadoCancelacion));
                            sbRespuesta.Append(string.Format("<AutorizoCliente>{0}</AutorizoCliente>", item.AutorizoCliente));
                            sbRespuesta.Append(string.Format("<Observaciones>{0}</Observaciones>", item.Observaciones));
                            sbRespuesta.Append(string.Format("<FechaEstatus>{0}</FechaEstatus>", item.FechaEstatus));
                            sbRespuesta.Append(string.Format("<Total>{0}</Total>", item.MontoTotal));

                            sbRespuesta.Append("</Cancelacion>");
                            xmlAcuse = sbRespuesta.ToString();
                            mack = mack.Replace("%DATOS%", xmlAcuse);

                            if (string.Equals(estadoDocumento, "CANCELADO", StringComparison.OrdinalIgnoreCase))
                            {
                                acuseBase64 = item.XMLAcuseB64;
                            }


                        }

                        if (!String.IsNullOrEmpty(acuseBase64))
                        {
                            var base64EncodedBytes = System.Convert.FromBase64String(acuseBase64);
                            var base64Decoded = System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
                            XmlCFDI = base64Decoded;
                            mack = (XmlCFDI + Convert.ToChar(13) + Convert.ToChar(10)) + mack;
                            Modulo.ConstruirArchivoTexto(mRutaArchivo, XmlCFDI, ref mDescripcionError);
                        }

                    }
                    else
                    {
                        // Any other first-query outcome ends the call with the service message as
                        // both the error and the Mensaje of Ack.
                        mDescripcionError = objConsultaCancelacion.Mensaje;

                        StringBuilder sbRespuesta = new StringBuilder();
                        sbRespuesta.Append("<RespuestaPac>");
                        sbRespuesta.Append(string.Format("<Estado>{0}</Estado>", objConsultaCancelacion.Estado));
                        sbRespuesta.Append(string.Format("<Mensaje>{0}</Mensaje>", objConsultaCancelacion.Mensaje));
                        sbRespuesta.Append(string.Format("<Datos>{0}</Datos>", string.Empty));
                        sbRespuesta.Append("</RespuestaPac>");
                        mack = sbRespuesta.ToString();
                        return;
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions from any service call, conversion or file write land here after
                    // the fields were cleared, so Ack may hold a partly built reply.
                    mDescripcionError = exc.Message;
                    _log.Write("VellaVo.cancelaCFDi: " + exc.Message, LogMessageType.Error);
                }
            }
        }

        /// <summary>
        /// Cancels through the stamping service's cancelarCFDI with user, password, RFC and UUID,
        /// using the same test or production addresses as stamping.
        /// </summary>
        public void cancelaCFDiAnterior()
        {
            try
            {
                if (mModoPruebas)
                {
                    WSCFDBuilderPlus pruebasService = new WSCFDBuilderPlus(mRutaPruebasCFDI);
                    Ack = pruebasService.cancelarCFDI(mUser, mpwd, mRfc, mUuid);
                }
                else
                {
                    WSCFDBuilderPlus produccionService = new WSCFDBuilderPlus(mRutaWebService);
                    Ack = produccionService.cancelarCFDI(mUser, mpwd, mRfc, mUuid);
                }
                // Error replies are read as in the stamping methods; any other reply is saved as
                // is to mRutaArchivo.
                if (Ack.Contains("<Error>"))
                {
                    XElement xdocument_error = XElement.Parse(Ack);
                    if (xdocument_error.Element("ErrorCode") != null)
                        mCodigoError = xdocument_error.Element("ErrorCode").Value;
                    if (xdocument_error.Element("ErrorMessage") != null)
                        mDescripcionError = xdocument_error.Element("ErrorMessage").Value;
                    return;
                }
                else
                {
                    mack = Ack;
                    Modulo.ConstruirArchivoTexto(mRutaArchivo, Ack, ref mDescripcionError);
                }
            }
            catch (Exception exc)
            {
                _log.Write("VellaVo.cancelaCFDiAnterior: " + exc.Message, LogMessageType.Error);
                mDescripcionError = exc.Message;
            }
        }


        /// <summary>
        /// Uploads the certificate and private key files as base64, together with the key password,
        /// so the cancellation service holds them for the RFC.
        /// </summary>
        public void RegistrarCertificado()
        {
            string CertServ = string.Empty;
            string KeyServ = string.Empty;
            mCodigoError = string.Empty;
            mDescripcionError = string.Empty;
            mack = string.Empty;
            try
            {
                CancelarCfdi.WSCFDICancelacion objCancelarCFDI = new CancelarCfdi.WSCFDICancelacion();
                if (mModoPruebas)
                {
                    objCancelarCFDI.Url = mRutaCancelaPruebas;
                }
                else
                {
                    objCancelarCFDI.Url = mRutaCancelaProd;
                }
                // Reads the raw bytes of the .cer and .key files; a missing file throws into the
                // catch.
                Byte[] bytes = File.ReadAllBytes(mRutaCer);
                Byte[] bytesKey = File.ReadAllBytes(mRutaKey);

                CertServ = Convert.ToBase64String(bytes);
                KeyServ = Convert.ToBase64String(bytesKey);

                CancelarCfdi.RespuestaDTOOfString objRespuesta = objCancelarCFDI.GuardarCertificadoSUC(mUser, mpwd, mRfc, CertServ, KeyServ, mPwdKey);

                // A failed upload still builds the RespuestaPac below, so Ack and DescripcionError
                // both describe the failure.
                if (!objRespuesta.Estado)
                {
                    mDescripcionError = objRespuesta.Mensaje;                    
                }

                StringBuilder sbRespuesta = new StringBuilder();
                sbRespuesta.Append("<RespuestaPac>");
                sbRespuesta.Append(string.Format("<Estado>{0}</Estado>", objRespuesta.Estado));
                sbRespuesta.Append(string.Format("<Mensaje>{0}</Mensaje>", objRespuesta.Mensaje));
                // Unlike the failure replies in cancelaCFDi, Datos here carries the service's
                // returned data.
                sbRespuesta.Append(string.Format("<Datos>{0}</Datos>", objRespuesta.Datos));
                sbRespuesta.Append("</RespuestaPac>");
                mack = sbRespuesta.ToString();
                
            }
            catch (Exception exc)
            {
                _log.Write("VellaVo.RegistrarCertificado: " + exc.Message, LogMessageType.Error);
                mDescripcionError = exc.Message;
            }
        }


        /// <summary>
        /// Sends an XML that is already signed for stamping, without signing or validating it, and
        /// saves the reply through the addenda helper.
        /// </summary>
        public void SoloTimbrar()
        {
            #region Variables
            string XMLFINAL;
            string FileXMLAnt;
            string FileXMLOut;
            string CadenaOriginal;
            string FileSello;
            #endregion

            FileXMLAnt = mRutaArchivo;
            // The file sent is the .xml sibling of mRutaArchivo, the input itself when it already
            // ends in .xml.
            FileXMLOut = Path.GetDirectoryName(FileXMLAnt) + "\\" + Path.GetFileNameWithoutExtension(FileXMLAnt) + ".xml";
            CadenaOriginal = FirmaSAT.Sat.MakePipeStringFromXml(FileXMLOut);

            try
            {
                FileStream objStream = new FileStream(FileXMLOut, FileMode.Open);
                StreamReader objReader = new StreamReader(objStream, System.Text.Encoding.UTF8);
                string stringReader = objReader.ReadToEnd();
                objStream.Close();
                objStream.Dispose();
                if (mGuardarLog)
                {
                    FileSello = Application.StartupPath + "\\Log_XMLAntesTimbrar.txt";
                    Modulo.ConstruirArchivoTexto(FileSello, stringReader, ref mDescripcionError);
                }
                if (mModoPruebas)
                {

                    // In test mode payroll is checked before foreign trade (cce11:); in production
                    // only the cce11: check applies, and payroll goes to the regular endpoint.
                    if (stringReader.Contains("nomina:"))
                    {
                        WSCFDBuilderPlus wsNomina = new WSCFDBuilderPlus(mRutaPruebasNomina);
                        this.Ack = wsNomina.getCFDI(mUser, mpwd, stringReader);
                    }
                    else
                    {
                        if (stringReader.Contains("cce11:"))
                        {
                            WSCFDBuilderPlus wsRegularCCE = new WSCFDBuilderPlus(mRutaPruebasCFDICCE);
                            this.Ack = wsRegularCCE.getCFDI(mUser, mpwd, stringReader);

                        }
                        else
                        {
                            WSCFDBuilderPlus wsRegular = new WSCFDBuilderPlus(mRutaPruebasCFDI);
                            this.Ack = wsRegular.getCFDI(mUser, mpwd, stringReader);
                        }
                    }
                        

                }
                else
                {
                    if (stringReader.Contains("cce11:"))
                    {
                        WSCFDBuilderPlus wsRegularCCE = new WSCFDBuilderPlus(mRutaWebServiceCCE);
                        this.Ack = wsRegularCCE.getCFDI(mUser, mpwd, stringReader);

                    }
                    else
                    {
                        WSCFDBuilderPlus wsRegular = new WSCFDBuilderPlus(mRutaWebService);
                        this.Ack = wsRegular.getCFDI(mUser, mpwd, stringReader);
                    }
                }
                XMLFINAL = Path.GetDirectoryName(FileXMLAnt) + "\\" + Path.GetFileNameWithoutExtension(FileXMLAnt) + ".xml";
                // Error replies fill CodigoError and DescripcionError and skip the save.
                if (Ack.Contains("<Error>"))
                {
                    XElement xdocument_error = XElement.Parse(Ack);
                    if (xdocument_error.Element("ErrorCode") != null)
                        mCodigoError = xdocument_error.Element("ErrorCode").Value;
                    if (xdocument_error.Element("ErrorMessage") != null)
                        mDescripcionError = xdocument_error.Element("ErrorMessage").Value;
                    return;
                }
                else
                {
                    mack = Ack;
                    // Saves the stamped reply at the .xml path together with the addenda file.
                    Modulo.GuardarCFDIConAddenda(XMLFINAL, mRutaArchivoAddenda, mack, ref mDescripcionError);
                }
            }
            catch (Exception exc)
            {
                // Errors, including a missing input file, are logged and put in DescripcionError.
                _log.Write("VellaVo.SoloTimbrar: " + exc.Message, LogMessageType.Error);
                mDescripcionError = exc.Message;
            }
        }
        #endregion

        /// <summary>
        /// Loads every endpoint address from the startup folder's RutasPac.xml, each one as a named
        /// attribute of the same element.
        /// </summary>
        public void LeerUrl()
        {
            // The file is looked up beside the executable, not the working directory.
            string archivo = Application.StartupPath + "\\RutasPac.xml";
            mRutaPruebasCFDICCE = Sat.GetXmlAttribute(archivo, "WSPruebasCFDICCE11", "EKOMERCIO");
            mRutaPruebasCFDI = Sat.GetXmlAttribute(archivo, "TimbrarPruebasCFDI", "EKOMERCIO");
            mRutaPruebasNomina = Sat.GetXmlAttribute(archivo, "TimbrarPruebasNomina", "EKOMERCIO");
            mRutaPruebasRetenciones = Sat.GetXmlAttribute(archivo, "TimbrarPruebasRetencion", "EKOMERCIO");
            mRutaProdRetenciones = Sat.GetXmlAttribute(archivo, "TimbrarProdRetencion", "EKOMERCIO");
            mRutaWebService = Sat.GetXmlAttribute(archivo, "WebService", "EKOMERCIO");
            mRutaWebServiceCCE = Sat.GetXmlAttribute(archivo, "WebServiceCCE11", "EKOMERCIO");
            mRutaCancelaPruebas = Sat.GetXmlAttribute(archivo, "CancelaPruebas", "EKOMERCIO");
            mRutaCancelaProd = Sat.GetXmlAttribute(archivo, "CancelaProd", "EKOMERCIO");
        }
        /// <summary>
        /// Starts true and is passed by ref to validateXml in Timbrar, which may change it.
        /// </summary>
        public bool m_Success = true;
        /// <summary>
        /// Helper created in the constructor and shared by all methods for file output, validation
        /// and error text.
        /// </summary>
        Modulo.Modulo Modulo;
        LogManager _log;
        /// <summary>
        /// Start and end of the status query window in cancelaCFDi, reset before each query.
        /// </summary>
        DateTime fechaInicio;
        DateTime fechaFin;
    }
}
