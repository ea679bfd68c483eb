namespace VellaVo.CancelarCfdi {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSCFDICancelacionSoap", Namespace="http://tempuri.org/")]
    public class WSCFDICancelacion : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public WSCFDICancelacion() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerarTokenSUC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaDTOOfString GenerarTokenSUC(string cUsuario, string cPasswordUsuario, string cRFCEmisor, string cAlias) {
            object[] results = this.Invoke("GenerarTokenSUC", new object[] {
                        cUsuario,
                        cPasswordUsuario,
                        cRFCEmisor,
                        cAlias});
            return ((RespuestaDTOOfString)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GuardarCertificadoSUC", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaDTOOfString GuardarCertificadoSUC(string cUsuario, string cPasswordUsuario, string cRFCEmisor, string cCertificado, string cLLave, string cPasswordCertificado) {
            object[] results = this.Invoke("GuardarCertificadoSUC", new object[] {
                        cUsuario,
                        cPasswordUsuario,
                        cRFCEmisor,
                        cCertificado,
                        cLLave,
                        cPasswordCertificado});
            return ((RespuestaDTOOfString)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsultaCancelacionSUCV40", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaDTOOfListOfCancelacionDTO_V40 ConsultaCancelacionSUCV40(string[] oListUUID, System.DateTime dFechaInicio, System.DateTime dFechaFin, string cToken) {
            object[] results = this.Invoke("ConsultaCancelacionSUCV40", new object[] {
                        oListUUID,
                        dFechaInicio,
                        dFechaFin,
                        cToken});
            return ((RespuestaDTOOfListOfCancelacionDTO_V40)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SolicitarCancelacionSUCV40", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaDTOOfListOfRespuestaDTOOfCancelacionDTO_V40 SolicitarCancelacionSUCV40(SolicitudCancelacionDTO_V40[] oListaSolicitudCancelacion, string cToken) {
            object[] results = this.Invoke("SolicitarCancelacionSUCV40", new object[] {
                        oListaSolicitudCancelacion,
                        cToken});
            return ((RespuestaDTOOfListOfRespuestaDTOOfCancelacionDTO_V40)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaDTOOfString {
        
        private bool estadoField;
        
        private string mensajeField;
        
        private string datosField;
        
        /// <remarks/>
        public bool Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public string Mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
        
        /// <remarks/>
        public string Datos {
            get {
                return this.datosField;
            }
            set {
                this.datosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaDTOOfListOfCancelacionDTO_V40 {
        
        private bool estadoField;
        
        private string mensajeField;
        
        private CancelacionDTO_V40[] datosField;
        
        /// <remarks/>
        public bool Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public string Mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
        
        /// <remarks/>
        public CancelacionDTO_V40[] Datos {
            get {
                return this.datosField;
            }
            set {
                this.datosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CancelacionDTO_V40 {
        
        private string cFDI_UUIDField;
        
        private string rFCReceptorField;
        
        private string rFCEmisorField;
        
        private string estadoDocumentoField;
        
        private System.DateTime fechaSolicitudField;
        
        private string estadoCancelacionField;
        
        private System.Nullable<bool> autorizoClienteField;
        
        private string observacionesField;
        
        private System.Nullable<System.DateTime> fechaEstatusField;
        
        private decimal montoTotalField;
        
        private string xMLAcuseB64Field;
        
        /// <remarks/>
        public string CFDI_UUID {
            get {
                return this.cFDI_UUIDField;
            }
            set {
                this.cFDI_UUIDField = value;
            }
        }
        
        /// <remarks/>
        public string RFCReceptor {
            get {
                return this.rFCReceptorField;
            }
            set {
                this.rFCReceptorField = value;
            }
        }
        
        /// <remarks/>
        public string RFCEmisor {
            get {
                return this.rFCEmisorField;
            }
            set {
                this.rFCEmisorField = value;
            }
        }
        
        /// <remarks/>
        public string EstadoDocumento {
            get {
                return this.estadoDocumentoField;
            }
            set {
                this.estadoDocumentoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaSolicitud {
            get {
                return this.fechaSolicitudField;
            }
            set {
                this.fechaSolicitudField = value;
            }
        }
        
        /// <remarks/>
        public string EstadoCancelacion {
            get {
                return this.estadoCancelacionField;
            }
            set {
                this.estadoCancelacionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AutorizoCliente {
            get {
                return this.autorizoClienteField;
            }
            set {
                this.autorizoClienteField = value;
            }
        }
        
        /// <remarks/>
        public string Observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> FechaEstatus {
            get {
                return this.fechaEstatusField;
            }
            set {
                this.fechaEstatusField = value;
            }
        }
        
        /// <remarks/>
        public decimal MontoTotal {
            get {
                return this.montoTotalField;
            }
            set {
                this.montoTotalField = value;
            }
        }
        
        /// <remarks/>
        public string XMLAcuseB64 {
            get {
                return this.xMLAcuseB64Field;
            }
            set {
                this.xMLAcuseB64Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaDTOOfListOfRespuestaDTOOfCancelacionDTO_V40 {
        
        private bool estadoField;
        
        private string mensajeField;
        
        private RespuestaDTOOfCancelacionDTO_V40[] datosField;
        
        /// <remarks/>
        public bool Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public string Mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
        
        /// <remarks/>
        public RespuestaDTOOfCancelacionDTO_V40[] Datos {
            get {
                return this.datosField;
            }
            set {
                this.datosField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RespuestaDTOOfCancelacionDTO_V40 {
        
        private bool estadoField;
        
        private string mensajeField;
        
        /// <remarks/>
        public bool Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public string Mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SolicitudCancelacionDTO_V40 {
        
        private string cFDI_UUIDField;
        
        private string rFCEmisorField;
        
        private string rFCReceptorField;
        
        private decimal montoTotalField;
        
        private string tipoDocField;
        
        private string motivoField;
        
        private string folioSustitucionField;
        
        /// <remarks/>
        public string CFDI_UUID {
            get {
                return this.cFDI_UUIDField;
            }
            set {
                this.cFDI_UUIDField = value;
            }
        }
        
        /// <remarks/>
        public string RFCEmisor {
            get {
                return this.rFCEmisorField;
            }
            set {
                this.rFCEmisorField = value;
            }
        }
        
        /// <remarks/>
        public string RFCReceptor {
            get {
                return this.rFCReceptorField;
            }
            set {
                this.rFCReceptorField = value;
            }
        }
        
        /// <remarks/>
        public decimal MontoTotal {
            get {
                return this.montoTotalField;
            }
            set {
                this.montoTotalField = value;
            }
        }
        
        /// <remarks/>
        public string TipoDoc {
            get {
                return this.tipoDocField;
            }
            set {
                this.tipoDocField = value;
            }
        }
        
        /// <remarks/>
        public string Motivo {
            get {
                return this.motivoField;
            }
            set {
                this.motivoField = value;
            }
        }
        
        /// <remarks/>
        public string FolioSustitucion {
            get {
                return this.folioSustitucionField;
            }
            set {
                this.folioSustitucionField = value;
            }
        }
    }
}
