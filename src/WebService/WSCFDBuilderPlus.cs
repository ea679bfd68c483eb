namespace VellaVo.WebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WSCFDBuilderPlusSoap", Namespace="http://edixcfdisecure.ekomercio.com/")]
    public class WSCFDBuilderPlus : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ValidacionFacturasCFDIOperationCompleted;
        
        private System.Threading.SendOrPostCallback aboutOperationCompleted;
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback procesarTextoPlanoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCFDI_EmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCFDIOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCFDI_SignOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimbreCFDIOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelarCFDIOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelarRetencionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SAT_ValidarListaBlancaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SAT_ValidarCertificadoPropiosMediosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SAT_ValidarCertificadoPropiosMediosFechaDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SAT_ConsecutivoDentroRangoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SATint_AgregarCertificadoParaFIELOperationCompleted;
        
        private System.Threading.SendOrPostCallback anularDocumentoElectronicoXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback anularDocumentoElectronicoXML_SinNotaDeCreditoOperationCompleted;
        
        private System.Threading.SendOrPostCallback receiveCFDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCFDI_FromCFDOperationCompleted;
        
        private System.Threading.SendOrPostCallback generaPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCFDI_FromCFDTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SAT_ValidarComplementoNominaOperationCompleted;
        
        private System.Threading.SendOrPostCallback existeConsecutivoInternoOperationCompleted;
        
        private System.Threading.SendOrPostCallback generaPDF_RecepcionOperationCompleted;
        
        private System.Threading.SendOrPostCallback generaPDF_EnvioOperationCompleted;
        
        private System.Threading.SendOrPostCallback SAT_ValidarComplementoNotariosPublicosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SAT_ValidarTimbreOperationCompleted;
        
        private System.Threading.SendOrPostCallback SAT_ExisteTimbreSATOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidarFuncionamientoOperationCompleted;
        
        /// <remarks/>
        public WSCFDBuilderPlus(string URL) 
        {
            this.Url = URL;
        }

        /// <remarks/>
        public event ValidacionFacturasCFDICompletedEventHandler ValidacionFacturasCFDICompleted;
        
        /// <remarks/>
        public event aboutCompletedEventHandler aboutCompleted;
        
        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        /// <remarks/>
        public event procesarTextoPlanoCompletedEventHandler procesarTextoPlanoCompleted;
        
        /// <remarks/>
        public event getCFDI_EmailCompletedEventHandler getCFDI_EmailCompleted;
        
        /// <remarks/>
        public event getCFDICompletedEventHandler getCFDICompleted;
        
        /// <remarks/>
        public event getCFDI_SignCompletedEventHandler getCFDI_SignCompleted;
        
        /// <remarks/>
        public event getTimbreCFDICompletedEventHandler getTimbreCFDICompleted;
        
        /// <remarks/>
        public event cancelarCFDICompletedEventHandler cancelarCFDICompleted;
        
        /// <remarks/>
        public event cancelarRetencionCompletedEventHandler cancelarRetencionCompleted;
        
        /// <remarks/>
        public event SAT_ValidarListaBlancaCompletedEventHandler SAT_ValidarListaBlancaCompleted;
        
        /// <remarks/>
        public event SAT_ValidarCertificadoPropiosMediosCompletedEventHandler SAT_ValidarCertificadoPropiosMediosCompleted;
        
        /// <remarks/>
        public event SAT_ValidarCertificadoPropiosMediosFechaDocCompletedEventHandler SAT_ValidarCertificadoPropiosMediosFechaDocCompleted;
        
        /// <remarks/>
        public event SAT_ConsecutivoDentroRangoCompletedEventHandler SAT_ConsecutivoDentroRangoCompleted;
        
        /// <remarks/>
        public event SATint_AgregarCertificadoParaFIELCompletedEventHandler SATint_AgregarCertificadoParaFIELCompleted;
        
        /// <remarks/>
        public event anularDocumentoElectronicoXMLCompletedEventHandler anularDocumentoElectronicoXMLCompleted;
        
        /// <remarks/>
        public event anularDocumentoElectronicoXML_SinNotaDeCreditoCompletedEventHandler anularDocumentoElectronicoXML_SinNotaDeCreditoCompleted;
        
        /// <remarks/>
        public event receiveCFDCompletedEventHandler receiveCFDCompleted;
        
        /// <remarks/>
        public event getCFDI_FromCFDCompletedEventHandler getCFDI_FromCFDCompleted;
        
        /// <remarks/>
        public event generaPDFCompletedEventHandler generaPDFCompleted;
        
        /// <remarks/>
        public event getCFDI_FromCFDTokenCompletedEventHandler getCFDI_FromCFDTokenCompleted;
        
        /// <remarks/>
        public event SAT_ValidarComplementoNominaCompletedEventHandler SAT_ValidarComplementoNominaCompleted;
        
        /// <remarks/>
        public event existeConsecutivoInternoCompletedEventHandler existeConsecutivoInternoCompleted;
        
        /// <remarks/>
        public event generaPDF_RecepcionCompletedEventHandler generaPDF_RecepcionCompleted;
        
        /// <remarks/>
        public event generaPDF_EnvioCompletedEventHandler generaPDF_EnvioCompleted;
        
        /// <remarks/>
        public event SAT_ValidarComplementoNotariosPublicosCompletedEventHandler SAT_ValidarComplementoNotariosPublicosCompleted;
        
        /// <remarks/>
        public event SAT_ValidarTimbreCompletedEventHandler SAT_ValidarTimbreCompleted;
        
        /// <remarks/>
        public event SAT_ExisteTimbreSATCompletedEventHandler SAT_ExisteTimbreSATCompleted;
        
        /// <remarks/>
        public event ValidarFuncionamientoCompletedEventHandler ValidarFuncionamientoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/ValidacionFacturasCFDI", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidacionFacturasCFDI(string usuario, string password, string xmlFirmado) {
            object[] results = this.Invoke("ValidacionFacturasCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidacionFacturasCFDI(string usuario, string password, string xmlFirmado, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidacionFacturasCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndValidacionFacturasCFDI(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ValidacionFacturasCFDIAsync(string usuario, string password, string xmlFirmado) {
            this.ValidacionFacturasCFDIAsync(usuario, password, xmlFirmado, null);
        }
        
        /// <remarks/>
        public void ValidacionFacturasCFDIAsync(string usuario, string password, string xmlFirmado, object userState) {
            if ((this.ValidacionFacturasCFDIOperationCompleted == null)) {
                this.ValidacionFacturasCFDIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidacionFacturasCFDIOperationCompleted);
            }
            this.InvokeAsync("ValidacionFacturasCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, this.ValidacionFacturasCFDIOperationCompleted, userState);
        }
        
        private void OnValidacionFacturasCFDIOperationCompleted(object arg) {
            if ((this.ValidacionFacturasCFDICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidacionFacturasCFDICompleted(this, new ValidacionFacturasCFDICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/about", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string about() {
            object[] results = this.Invoke("about", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginabout(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("about", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string Endabout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void aboutAsync() {
            this.aboutAsync(null);
        }
        
        /// <remarks/>
        public void aboutAsync(object userState) {
            if ((this.aboutOperationCompleted == null)) {
                this.aboutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaboutOperationCompleted);
            }
            this.InvokeAsync("about", new object[0], this.aboutOperationCompleted, userState);
        }
        
        private void OnaboutOperationCompleted(object arg) {
            if ((this.aboutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aboutCompleted(this, new aboutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/HelloWorld", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHelloWorld(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HelloWorld", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndHelloWorld(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }
        
        /// <remarks/>
        public void HelloWorldAsync(object userState) {
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        
        private void OnHelloWorldOperationCompleted(object arg) {
            if ((this.HelloWorldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/procesarTextoPlano", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string procesarTextoPlano(string usuario, string password, string id, string textoPlano) {
            object[] results = this.Invoke("procesarTextoPlano", new object[] {
                        usuario,
                        password,
                        id,
                        textoPlano});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginprocesarTextoPlano(string usuario, string password, string id, string textoPlano, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("procesarTextoPlano", new object[] {
                        usuario,
                        password,
                        id,
                        textoPlano}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndprocesarTextoPlano(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void procesarTextoPlanoAsync(string usuario, string password, string id, string textoPlano) {
            this.procesarTextoPlanoAsync(usuario, password, id, textoPlano, null);
        }
        
        /// <remarks/>
        public void procesarTextoPlanoAsync(string usuario, string password, string id, string textoPlano, object userState) {
            if ((this.procesarTextoPlanoOperationCompleted == null)) {
                this.procesarTextoPlanoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprocesarTextoPlanoOperationCompleted);
            }
            this.InvokeAsync("procesarTextoPlano", new object[] {
                        usuario,
                        password,
                        id,
                        textoPlano}, this.procesarTextoPlanoOperationCompleted, userState);
        }
        
        private void OnprocesarTextoPlanoOperationCompleted(object arg) {
            if ((this.procesarTextoPlanoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.procesarTextoPlanoCompleted(this, new procesarTextoPlanoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/getCFDI_Email", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCFDI_Email(string usuario, string password, string xmlFirmado, string email) {
            object[] results = this.Invoke("getCFDI_Email", new object[] {
                        usuario,
                        password,
                        xmlFirmado,
                        email});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCFDI_Email(string usuario, string password, string xmlFirmado, string email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCFDI_Email", new object[] {
                        usuario,
                        password,
                        xmlFirmado,
                        email}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetCFDI_Email(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getCFDI_EmailAsync(string usuario, string password, string xmlFirmado, string email) {
            this.getCFDI_EmailAsync(usuario, password, xmlFirmado, email, null);
        }
        
        /// <remarks/>
        public void getCFDI_EmailAsync(string usuario, string password, string xmlFirmado, string email, object userState) {
            if ((this.getCFDI_EmailOperationCompleted == null)) {
                this.getCFDI_EmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCFDI_EmailOperationCompleted);
            }
            this.InvokeAsync("getCFDI_Email", new object[] {
                        usuario,
                        password,
                        xmlFirmado,
                        email}, this.getCFDI_EmailOperationCompleted, userState);
        }
        
        private void OngetCFDI_EmailOperationCompleted(object arg) {
            if ((this.getCFDI_EmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCFDI_EmailCompleted(this, new getCFDI_EmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/getCFDI", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCFDI(string usuario, string password, string xmlFirmado) {
            object[] results = this.Invoke("getCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCFDI(string usuario, string password, string xmlFirmado, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetCFDI(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getCFDIAsync(string usuario, string password, string xmlFirmado) {
            this.getCFDIAsync(usuario, password, xmlFirmado, null);
        }
        
        /// <remarks/>
        public void getCFDIAsync(string usuario, string password, string xmlFirmado, object userState) {
            if ((this.getCFDIOperationCompleted == null)) {
                this.getCFDIOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCFDIOperationCompleted);
            }
            this.InvokeAsync("getCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, this.getCFDIOperationCompleted, userState);
        }
        
        private void OngetCFDIOperationCompleted(object arg) {
            if ((this.getCFDICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCFDICompleted(this, new getCFDICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/getCFDI_Sign", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCFDI_Sign(string usuario, string password, string xmlFirmado) {
            object[] results = this.Invoke("getCFDI_Sign", new object[] {
                        usuario,
                        password,
                        xmlFirmado});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCFDI_Sign(string usuario, string password, string xmlFirmado, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCFDI_Sign", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetCFDI_Sign(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getCFDI_SignAsync(string usuario, string password, string xmlFirmado) {
            this.getCFDI_SignAsync(usuario, password, xmlFirmado, null);
        }
        
        /// <remarks/>
        public void getCFDI_SignAsync(string usuario, string password, string xmlFirmado, object userState) {
            if ((this.getCFDI_SignOperationCompleted == null)) {
                this.getCFDI_SignOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCFDI_SignOperationCompleted);
            }
            this.InvokeAsync("getCFDI_Sign", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, this.getCFDI_SignOperationCompleted, userState);
        }
        
        private void OngetCFDI_SignOperationCompleted(object arg) {
            if ((this.getCFDI_SignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCFDI_SignCompleted(this, new getCFDI_SignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/getTimbreCFDI", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getTimbreCFDI(string usuario, string password, string xmlFirmado) {
            object[] results = this.Invoke("getTimbreCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTimbreCFDI(string usuario, string password, string xmlFirmado, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTimbreCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetTimbreCFDI(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getTimbreCFDIAsync(string usuario, string password, string xmlFirmado) {
            this.getTimbreCFDIAsync(usuario, password, xmlFirmado, null);
        }
        
        /// <remarks/>
        public void getTimbreCFDIAsync(string usuario, string password, string xmlFirmado, object userState) {
            if ((this.getTimbreCFDIOperationCompleted == null)) {
                this.getTimbreCFDIOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTimbreCFDIOperationCompleted);
            }
            this.InvokeAsync("getTimbreCFDI", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, this.getTimbreCFDIOperationCompleted, userState);
        }
        
        private void OngetTimbreCFDIOperationCompleted(object arg) {
            if ((this.getTimbreCFDICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTimbreCFDICompleted(this, new getTimbreCFDICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/cancelarCFDI", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string cancelarCFDI(string usuario, string password, string rfcEmisor, string uuid) {
            object[] results = this.Invoke("cancelarCFDI", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincancelarCFDI(string usuario, string password, string rfcEmisor, string uuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelarCFDI", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcancelarCFDI(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void cancelarCFDIAsync(string usuario, string password, string rfcEmisor, string uuid) {
            this.cancelarCFDIAsync(usuario, password, rfcEmisor, uuid, null);
        }
        
        /// <remarks/>
        public void cancelarCFDIAsync(string usuario, string password, string rfcEmisor, string uuid, object userState) {
            if ((this.cancelarCFDIOperationCompleted == null)) {
                this.cancelarCFDIOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelarCFDIOperationCompleted);
            }
            this.InvokeAsync("cancelarCFDI", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid}, this.cancelarCFDIOperationCompleted, userState);
        }
        
        private void OncancelarCFDIOperationCompleted(object arg) {
            if ((this.cancelarCFDICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelarCFDICompleted(this, new cancelarCFDICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/cancelarRetencion", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string cancelarRetencion(string usuario, string password, string rfcEmisor, string uuid) {
            object[] results = this.Invoke("cancelarRetencion", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincancelarRetencion(string usuario, string password, string rfcEmisor, string uuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelarRetencion", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndcancelarRetencion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void cancelarRetencionAsync(string usuario, string password, string rfcEmisor, string uuid) {
            this.cancelarRetencionAsync(usuario, password, rfcEmisor, uuid, null);
        }
        
        /// <remarks/>
        public void cancelarRetencionAsync(string usuario, string password, string rfcEmisor, string uuid, object userState) {
            if ((this.cancelarRetencionOperationCompleted == null)) {
                this.cancelarRetencionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelarRetencionOperationCompleted);
            }
            this.InvokeAsync("cancelarRetencion", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid}, this.cancelarRetencionOperationCompleted, userState);
        }
        
        private void OncancelarRetencionOperationCompleted(object arg) {
            if ((this.cancelarRetencionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelarRetencionCompleted(this, new cancelarRetencionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SAT_ValidarListaBlanca", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long SAT_ValidarListaBlanca(string cRFC, string cNumeroCertificado, System.DateTime dFechaFAK, ref string cMensaje) {
            object[] results = this.Invoke("SAT_ValidarListaBlanca", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        dFechaFAK,
                        cMensaje});
            cMensaje = ((string)(results[1]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSAT_ValidarListaBlanca(string cRFC, string cNumeroCertificado, System.DateTime dFechaFAK, string cMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SAT_ValidarListaBlanca", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        dFechaFAK,
                        cMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndSAT_ValidarListaBlanca(System.IAsyncResult asyncResult, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            cMensaje = ((string)(results[1]));
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void SAT_ValidarListaBlancaAsync(string cRFC, string cNumeroCertificado, System.DateTime dFechaFAK, string cMensaje) {
            this.SAT_ValidarListaBlancaAsync(cRFC, cNumeroCertificado, dFechaFAK, cMensaje, null);
        }
        
        /// <remarks/>
        public void SAT_ValidarListaBlancaAsync(string cRFC, string cNumeroCertificado, System.DateTime dFechaFAK, string cMensaje, object userState) {
            if ((this.SAT_ValidarListaBlancaOperationCompleted == null)) {
                this.SAT_ValidarListaBlancaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSAT_ValidarListaBlancaOperationCompleted);
            }
            this.InvokeAsync("SAT_ValidarListaBlanca", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        dFechaFAK,
                        cMensaje}, this.SAT_ValidarListaBlancaOperationCompleted, userState);
        }
        
        private void OnSAT_ValidarListaBlancaOperationCompleted(object arg) {
            if ((this.SAT_ValidarListaBlancaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SAT_ValidarListaBlancaCompleted(this, new SAT_ValidarListaBlancaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SAT_ValidarCertificadoPropiosMedios", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SAT_ValidarCertificadoPropiosMedios(string cRFC, string cNumeroCertificado, string cCertificadoBase64, ref EnValidacionCertificado nValidacionCertificado, ref string cMensaje) {
            object[] results = this.Invoke("SAT_ValidarCertificadoPropiosMedios", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        cCertificadoBase64,
                        nValidacionCertificado,
                        cMensaje});
            nValidacionCertificado = ((EnValidacionCertificado)(results[1]));
            cMensaje = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSAT_ValidarCertificadoPropiosMedios(string cRFC, string cNumeroCertificado, string cCertificadoBase64, EnValidacionCertificado nValidacionCertificado, string cMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SAT_ValidarCertificadoPropiosMedios", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        cCertificadoBase64,
                        nValidacionCertificado,
                        cMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSAT_ValidarCertificadoPropiosMedios(System.IAsyncResult asyncResult, out EnValidacionCertificado nValidacionCertificado, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            nValidacionCertificado = ((EnValidacionCertificado)(results[1]));
            cMensaje = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SAT_ValidarCertificadoPropiosMediosAsync(string cRFC, string cNumeroCertificado, string cCertificadoBase64, EnValidacionCertificado nValidacionCertificado, string cMensaje) {
            this.SAT_ValidarCertificadoPropiosMediosAsync(cRFC, cNumeroCertificado, cCertificadoBase64, nValidacionCertificado, cMensaje, null);
        }
        
        /// <remarks/>
        public void SAT_ValidarCertificadoPropiosMediosAsync(string cRFC, string cNumeroCertificado, string cCertificadoBase64, EnValidacionCertificado nValidacionCertificado, string cMensaje, object userState) {
            if ((this.SAT_ValidarCertificadoPropiosMediosOperationCompleted == null)) {
                this.SAT_ValidarCertificadoPropiosMediosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSAT_ValidarCertificadoPropiosMediosOperationCompleted);
            }
            this.InvokeAsync("SAT_ValidarCertificadoPropiosMedios", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        cCertificadoBase64,
                        nValidacionCertificado,
                        cMensaje}, this.SAT_ValidarCertificadoPropiosMediosOperationCompleted, userState);
        }
        
        private void OnSAT_ValidarCertificadoPropiosMediosOperationCompleted(object arg) {
            if ((this.SAT_ValidarCertificadoPropiosMediosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SAT_ValidarCertificadoPropiosMediosCompleted(this, new SAT_ValidarCertificadoPropiosMediosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SAT_ValidarCertificadoPropiosMediosFechaDoc", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SAT_ValidarCertificadoPropiosMediosFechaDoc(string cRFC, string cNumeroCertificado, string cCertificadoBase64, ref EnValidacionCertificado nValidacionCertificado, ref string cMensaje, System.DateTime dFechaDocumento) {
            object[] results = this.Invoke("SAT_ValidarCertificadoPropiosMediosFechaDoc", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        cCertificadoBase64,
                        nValidacionCertificado,
                        cMensaje,
                        dFechaDocumento});
            nValidacionCertificado = ((EnValidacionCertificado)(results[1]));
            cMensaje = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSAT_ValidarCertificadoPropiosMediosFechaDoc(string cRFC, string cNumeroCertificado, string cCertificadoBase64, EnValidacionCertificado nValidacionCertificado, string cMensaje, System.DateTime dFechaDocumento, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SAT_ValidarCertificadoPropiosMediosFechaDoc", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        cCertificadoBase64,
                        nValidacionCertificado,
                        cMensaje,
                        dFechaDocumento}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSAT_ValidarCertificadoPropiosMediosFechaDoc(System.IAsyncResult asyncResult, out EnValidacionCertificado nValidacionCertificado, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            nValidacionCertificado = ((EnValidacionCertificado)(results[1]));
            cMensaje = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SAT_ValidarCertificadoPropiosMediosFechaDocAsync(string cRFC, string cNumeroCertificado, string cCertificadoBase64, EnValidacionCertificado nValidacionCertificado, string cMensaje, System.DateTime dFechaDocumento) {
            this.SAT_ValidarCertificadoPropiosMediosFechaDocAsync(cRFC, cNumeroCertificado, cCertificadoBase64, nValidacionCertificado, cMensaje, dFechaDocumento, null);
        }
        
        /// <remarks/>
        public void SAT_ValidarCertificadoPropiosMediosFechaDocAsync(string cRFC, string cNumeroCertificado, string cCertificadoBase64, EnValidacionCertificado nValidacionCertificado, string cMensaje, System.DateTime dFechaDocumento, object userState) {
            if ((this.SAT_ValidarCertificadoPropiosMediosFechaDocOperationCompleted == null)) {
                this.SAT_ValidarCertificadoPropiosMediosFechaDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSAT_ValidarCertificadoPropiosMediosFechaDocOperationCompleted);
            }
            this.InvokeAsync("SAT_ValidarCertificadoPropiosMediosFechaDoc", new object[] {
                        cRFC,
                        cNumeroCertificado,
                        cCertificadoBase64,
                        nValidacionCertificado,
                        cMensaje,
                        dFechaDocumento}, this.SAT_ValidarCertificadoPropiosMediosFechaDocOperationCompleted, userState);
        }
        
        private void OnSAT_ValidarCertificadoPropiosMediosFechaDocOperationCompleted(object arg) {
            if ((this.SAT_ValidarCertificadoPropiosMediosFechaDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SAT_ValidarCertificadoPropiosMediosFechaDocCompleted(this, new SAT_ValidarCertificadoPropiosMediosFechaDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SAT_ConsecutivoDentroRango", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SAT_ConsecutivoDentroRango(string cRFC, object oSerie, long nFolio, long nAnoAprob, string nNumAprob, ref string cMensaje) {
            object[] results = this.Invoke("SAT_ConsecutivoDentroRango", new object[] {
                        cRFC,
                        oSerie,
                        nFolio,
                        nAnoAprob,
                        nNumAprob,
                        cMensaje});
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSAT_ConsecutivoDentroRango(string cRFC, object oSerie, long nFolio, long nAnoAprob, string nNumAprob, string cMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SAT_ConsecutivoDentroRango", new object[] {
                        cRFC,
                        oSerie,
                        nFolio,
                        nAnoAprob,
                        nNumAprob,
                        cMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSAT_ConsecutivoDentroRango(System.IAsyncResult asyncResult, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SAT_ConsecutivoDentroRangoAsync(string cRFC, object oSerie, long nFolio, long nAnoAprob, string nNumAprob, string cMensaje) {
            this.SAT_ConsecutivoDentroRangoAsync(cRFC, oSerie, nFolio, nAnoAprob, nNumAprob, cMensaje, null);
        }
        
        /// <remarks/>
        public void SAT_ConsecutivoDentroRangoAsync(string cRFC, object oSerie, long nFolio, long nAnoAprob, string nNumAprob, string cMensaje, object userState) {
            if ((this.SAT_ConsecutivoDentroRangoOperationCompleted == null)) {
                this.SAT_ConsecutivoDentroRangoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSAT_ConsecutivoDentroRangoOperationCompleted);
            }
            this.InvokeAsync("SAT_ConsecutivoDentroRango", new object[] {
                        cRFC,
                        oSerie,
                        nFolio,
                        nAnoAprob,
                        nNumAprob,
                        cMensaje}, this.SAT_ConsecutivoDentroRangoOperationCompleted, userState);
        }
        
        private void OnSAT_ConsecutivoDentroRangoOperationCompleted(object arg) {
            if ((this.SAT_ConsecutivoDentroRangoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SAT_ConsecutivoDentroRangoCompleted(this, new SAT_ConsecutivoDentroRangoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SATint_AgregarCertificadoParaFIEL", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SATint_AgregarCertificadoParaFIEL(string cRFC, string cNumCert, string cFechaIni, string cFechaFin) {
            object[] results = this.Invoke("SATint_AgregarCertificadoParaFIEL", new object[] {
                        cRFC,
                        cNumCert,
                        cFechaIni,
                        cFechaFin});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSATint_AgregarCertificadoParaFIEL(string cRFC, string cNumCert, string cFechaIni, string cFechaFin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SATint_AgregarCertificadoParaFIEL", new object[] {
                        cRFC,
                        cNumCert,
                        cFechaIni,
                        cFechaFin}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSATint_AgregarCertificadoParaFIEL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SATint_AgregarCertificadoParaFIELAsync(string cRFC, string cNumCert, string cFechaIni, string cFechaFin) {
            this.SATint_AgregarCertificadoParaFIELAsync(cRFC, cNumCert, cFechaIni, cFechaFin, null);
        }
        
        /// <remarks/>
        public void SATint_AgregarCertificadoParaFIELAsync(string cRFC, string cNumCert, string cFechaIni, string cFechaFin, object userState) {
            if ((this.SATint_AgregarCertificadoParaFIELOperationCompleted == null)) {
                this.SATint_AgregarCertificadoParaFIELOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSATint_AgregarCertificadoParaFIELOperationCompleted);
            }
            this.InvokeAsync("SATint_AgregarCertificadoParaFIEL", new object[] {
                        cRFC,
                        cNumCert,
                        cFechaIni,
                        cFechaFin}, this.SATint_AgregarCertificadoParaFIELOperationCompleted, userState);
        }
        
        private void OnSATint_AgregarCertificadoParaFIELOperationCompleted(object arg) {
            if ((this.SATint_AgregarCertificadoParaFIELCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SATint_AgregarCertificadoParaFIELCompleted(this, new SATint_AgregarCertificadoParaFIELCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/anularDocumentoElectronicoXML", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string anularDocumentoElectronicoXML(string usuario, string password, string id, string datosDocumentoXML) {
            object[] results = this.Invoke("anularDocumentoElectronicoXML", new object[] {
                        usuario,
                        password,
                        id,
                        datosDocumentoXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginanularDocumentoElectronicoXML(string usuario, string password, string id, string datosDocumentoXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("anularDocumentoElectronicoXML", new object[] {
                        usuario,
                        password,
                        id,
                        datosDocumentoXML}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndanularDocumentoElectronicoXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void anularDocumentoElectronicoXMLAsync(string usuario, string password, string id, string datosDocumentoXML) {
            this.anularDocumentoElectronicoXMLAsync(usuario, password, id, datosDocumentoXML, null);
        }
        
        /// <remarks/>
        public void anularDocumentoElectronicoXMLAsync(string usuario, string password, string id, string datosDocumentoXML, object userState) {
            if ((this.anularDocumentoElectronicoXMLOperationCompleted == null)) {
                this.anularDocumentoElectronicoXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanularDocumentoElectronicoXMLOperationCompleted);
            }
            this.InvokeAsync("anularDocumentoElectronicoXML", new object[] {
                        usuario,
                        password,
                        id,
                        datosDocumentoXML}, this.anularDocumentoElectronicoXMLOperationCompleted, userState);
        }
        
        private void OnanularDocumentoElectronicoXMLOperationCompleted(object arg) {
            if ((this.anularDocumentoElectronicoXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anularDocumentoElectronicoXMLCompleted(this, new anularDocumentoElectronicoXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/anularDocumentoElectronicoXML_SinNotaDeCredito", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string anularDocumentoElectronicoXML_SinNotaDeCredito(string usuario, string password, string id, string datosDocumentoXML) {
            object[] results = this.Invoke("anularDocumentoElectronicoXML_SinNotaDeCredito", new object[] {
                        usuario,
                        password,
                        id,
                        datosDocumentoXML});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginanularDocumentoElectronicoXML_SinNotaDeCredito(string usuario, string password, string id, string datosDocumentoXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("anularDocumentoElectronicoXML_SinNotaDeCredito", new object[] {
                        usuario,
                        password,
                        id,
                        datosDocumentoXML}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndanularDocumentoElectronicoXML_SinNotaDeCredito(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void anularDocumentoElectronicoXML_SinNotaDeCreditoAsync(string usuario, string password, string id, string datosDocumentoXML) {
            this.anularDocumentoElectronicoXML_SinNotaDeCreditoAsync(usuario, password, id, datosDocumentoXML, null);
        }
        
        /// <remarks/>
        public void anularDocumentoElectronicoXML_SinNotaDeCreditoAsync(string usuario, string password, string id, string datosDocumentoXML, object userState) {
            if ((this.anularDocumentoElectronicoXML_SinNotaDeCreditoOperationCompleted == null)) {
                this.anularDocumentoElectronicoXML_SinNotaDeCreditoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanularDocumentoElectronicoXML_SinNotaDeCreditoOperationCompleted);
            }
            this.InvokeAsync("anularDocumentoElectronicoXML_SinNotaDeCredito", new object[] {
                        usuario,
                        password,
                        id,
                        datosDocumentoXML}, this.anularDocumentoElectronicoXML_SinNotaDeCreditoOperationCompleted, userState);
        }
        
        private void OnanularDocumentoElectronicoXML_SinNotaDeCreditoOperationCompleted(object arg) {
            if ((this.anularDocumentoElectronicoXML_SinNotaDeCreditoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anularDocumentoElectronicoXML_SinNotaDeCreditoCompleted(this, new anularDocumentoElectronicoXML_SinNotaDeCreditoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/receiveCFD", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string receiveCFD(string usuario, string password, string xmlFirmado) {
            object[] results = this.Invoke("receiveCFD", new object[] {
                        usuario,
                        password,
                        xmlFirmado});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreceiveCFD(string usuario, string password, string xmlFirmado, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("receiveCFD", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreceiveCFD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void receiveCFDAsync(string usuario, string password, string xmlFirmado) {
            this.receiveCFDAsync(usuario, password, xmlFirmado, null);
        }
        
        /// <remarks/>
        public void receiveCFDAsync(string usuario, string password, string xmlFirmado, object userState) {
            if ((this.receiveCFDOperationCompleted == null)) {
                this.receiveCFDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceiveCFDOperationCompleted);
            }
            this.InvokeAsync("receiveCFD", new object[] {
                        usuario,
                        password,
                        xmlFirmado}, this.receiveCFDOperationCompleted, userState);
        }
        
        private void OnreceiveCFDOperationCompleted(object arg) {
            if ((this.receiveCFDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.receiveCFDCompleted(this, new receiveCFDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/getCFDI_FromCFD", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCFDI_FromCFD(string usuario, string password, string xmlCFD) {
            object[] results = this.Invoke("getCFDI_FromCFD", new object[] {
                        usuario,
                        password,
                        xmlCFD});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCFDI_FromCFD(string usuario, string password, string xmlCFD, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCFDI_FromCFD", new object[] {
                        usuario,
                        password,
                        xmlCFD}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetCFDI_FromCFD(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getCFDI_FromCFDAsync(string usuario, string password, string xmlCFD) {
            this.getCFDI_FromCFDAsync(usuario, password, xmlCFD, null);
        }
        
        /// <remarks/>
        public void getCFDI_FromCFDAsync(string usuario, string password, string xmlCFD, object userState) {
            if ((this.getCFDI_FromCFDOperationCompleted == null)) {
                this.getCFDI_FromCFDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCFDI_FromCFDOperationCompleted);
            }
            this.InvokeAsync("getCFDI_FromCFD", new object[] {
                        usuario,
                        password,
                        xmlCFD}, this.getCFDI_FromCFDOperationCompleted, userState);
        }
        
        private void OngetCFDI_FromCFDOperationCompleted(object arg) {
            if ((this.getCFDI_FromCFDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCFDI_FromCFDCompleted(this, new getCFDI_FromCFDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/generaPDF", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string generaPDF(string usuario, string password, string rfcemisor, string uuid) {
            object[] results = this.Invoke("generaPDF", new object[] {
                        usuario,
                        password,
                        rfcemisor,
                        uuid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingeneraPDF(string usuario, string password, string rfcemisor, string uuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("generaPDF", new object[] {
                        usuario,
                        password,
                        rfcemisor,
                        uuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgeneraPDF(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void generaPDFAsync(string usuario, string password, string rfcemisor, string uuid) {
            this.generaPDFAsync(usuario, password, rfcemisor, uuid, null);
        }
        
        /// <remarks/>
        public void generaPDFAsync(string usuario, string password, string rfcemisor, string uuid, object userState) {
            if ((this.generaPDFOperationCompleted == null)) {
                this.generaPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OngeneraPDFOperationCompleted);
            }
            this.InvokeAsync("generaPDF", new object[] {
                        usuario,
                        password,
                        rfcemisor,
                        uuid}, this.generaPDFOperationCompleted, userState);
        }
        
        private void OngeneraPDFOperationCompleted(object arg) {
            if ((this.generaPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generaPDFCompleted(this, new generaPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/getCFDI_FromCFDToken", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCFDI_FromCFDToken(string usuario, string password, string xmlCFD) {
            object[] results = this.Invoke("getCFDI_FromCFDToken", new object[] {
                        usuario,
                        password,
                        xmlCFD});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetCFDI_FromCFDToken(string usuario, string password, string xmlCFD, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCFDI_FromCFDToken", new object[] {
                        usuario,
                        password,
                        xmlCFD}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetCFDI_FromCFDToken(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getCFDI_FromCFDTokenAsync(string usuario, string password, string xmlCFD) {
            this.getCFDI_FromCFDTokenAsync(usuario, password, xmlCFD, null);
        }
        
        /// <remarks/>
        public void getCFDI_FromCFDTokenAsync(string usuario, string password, string xmlCFD, object userState) {
            if ((this.getCFDI_FromCFDTokenOperationCompleted == null)) {
                this.getCFDI_FromCFDTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCFDI_FromCFDTokenOperationCompleted);
            }
            this.InvokeAsync("getCFDI_FromCFDToken", new object[] {
                        usuario,
                        password,
                        xmlCFD}, this.getCFDI_FromCFDTokenOperationCompleted, userState);
        }
        
        private void OngetCFDI_FromCFDTokenOperationCompleted(object arg) {
            if ((this.getCFDI_FromCFDTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCFDI_FromCFDTokenCompleted(this, new getCFDI_FromCFDTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SAT_ValidarComplementoNomina", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SAT_ValidarComplementoNomina(System.Xml.XmlNode oXMLDocument, ref string cMensaje) {
            object[] results = this.Invoke("SAT_ValidarComplementoNomina", new object[] {
                        oXMLDocument,
                        cMensaje});
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSAT_ValidarComplementoNomina(System.Xml.XmlNode oXMLDocument, string cMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SAT_ValidarComplementoNomina", new object[] {
                        oXMLDocument,
                        cMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSAT_ValidarComplementoNomina(System.IAsyncResult asyncResult, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SAT_ValidarComplementoNominaAsync(System.Xml.XmlNode oXMLDocument, string cMensaje) {
            this.SAT_ValidarComplementoNominaAsync(oXMLDocument, cMensaje, null);
        }
        
        /// <remarks/>
        public void SAT_ValidarComplementoNominaAsync(System.Xml.XmlNode oXMLDocument, string cMensaje, object userState) {
            if ((this.SAT_ValidarComplementoNominaOperationCompleted == null)) {
                this.SAT_ValidarComplementoNominaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSAT_ValidarComplementoNominaOperationCompleted);
            }
            this.InvokeAsync("SAT_ValidarComplementoNomina", new object[] {
                        oXMLDocument,
                        cMensaje}, this.SAT_ValidarComplementoNominaOperationCompleted, userState);
        }
        
        private void OnSAT_ValidarComplementoNominaOperationCompleted(object arg) {
            if ((this.SAT_ValidarComplementoNominaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SAT_ValidarComplementoNominaCompleted(this, new SAT_ValidarComplementoNominaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/existeConsecutivoInterno", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool existeConsecutivoInterno(string cConsecutivoInterno, ref string cErrorMensaje) {
            object[] results = this.Invoke("existeConsecutivoInterno", new object[] {
                        cConsecutivoInterno,
                        cErrorMensaje});
            cErrorMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginexisteConsecutivoInterno(string cConsecutivoInterno, string cErrorMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("existeConsecutivoInterno", new object[] {
                        cConsecutivoInterno,
                        cErrorMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndexisteConsecutivoInterno(System.IAsyncResult asyncResult, out string cErrorMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            cErrorMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void existeConsecutivoInternoAsync(string cConsecutivoInterno, string cErrorMensaje) {
            this.existeConsecutivoInternoAsync(cConsecutivoInterno, cErrorMensaje, null);
        }
        
        /// <remarks/>
        public void existeConsecutivoInternoAsync(string cConsecutivoInterno, string cErrorMensaje, object userState) {
            if ((this.existeConsecutivoInternoOperationCompleted == null)) {
                this.existeConsecutivoInternoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnexisteConsecutivoInternoOperationCompleted);
            }
            this.InvokeAsync("existeConsecutivoInterno", new object[] {
                        cConsecutivoInterno,
                        cErrorMensaje}, this.existeConsecutivoInternoOperationCompleted, userState);
        }
        
        private void OnexisteConsecutivoInternoOperationCompleted(object arg) {
            if ((this.existeConsecutivoInternoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.existeConsecutivoInternoCompleted(this, new existeConsecutivoInternoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/generaPDF_Recepcion", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string generaPDF_Recepcion(string usuario, string password, string rfcReceptor, string uuid) {
            object[] results = this.Invoke("generaPDF_Recepcion", new object[] {
                        usuario,
                        password,
                        rfcReceptor,
                        uuid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingeneraPDF_Recepcion(string usuario, string password, string rfcReceptor, string uuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("generaPDF_Recepcion", new object[] {
                        usuario,
                        password,
                        rfcReceptor,
                        uuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgeneraPDF_Recepcion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void generaPDF_RecepcionAsync(string usuario, string password, string rfcReceptor, string uuid) {
            this.generaPDF_RecepcionAsync(usuario, password, rfcReceptor, uuid, null);
        }
        
        /// <remarks/>
        public void generaPDF_RecepcionAsync(string usuario, string password, string rfcReceptor, string uuid, object userState) {
            if ((this.generaPDF_RecepcionOperationCompleted == null)) {
                this.generaPDF_RecepcionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngeneraPDF_RecepcionOperationCompleted);
            }
            this.InvokeAsync("generaPDF_Recepcion", new object[] {
                        usuario,
                        password,
                        rfcReceptor,
                        uuid}, this.generaPDF_RecepcionOperationCompleted, userState);
        }
        
        private void OngeneraPDF_RecepcionOperationCompleted(object arg) {
            if ((this.generaPDF_RecepcionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generaPDF_RecepcionCompleted(this, new generaPDF_RecepcionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/generaPDF_Envio", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string generaPDF_Envio(string usuario, string password, string rfcEmisor, string uuid) {
            object[] results = this.Invoke("generaPDF_Envio", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingeneraPDF_Envio(string usuario, string password, string rfcEmisor, string uuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("generaPDF_Envio", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgeneraPDF_Envio(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void generaPDF_EnvioAsync(string usuario, string password, string rfcEmisor, string uuid) {
            this.generaPDF_EnvioAsync(usuario, password, rfcEmisor, uuid, null);
        }
        
        /// <remarks/>
        public void generaPDF_EnvioAsync(string usuario, string password, string rfcEmisor, string uuid, object userState) {
            if ((this.generaPDF_EnvioOperationCompleted == null)) {
                this.generaPDF_EnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OngeneraPDF_EnvioOperationCompleted);
            }
            this.InvokeAsync("generaPDF_Envio", new object[] {
                        usuario,
                        password,
                        rfcEmisor,
                        uuid}, this.generaPDF_EnvioOperationCompleted, userState);
        }
        
        private void OngeneraPDF_EnvioOperationCompleted(object arg) {
            if ((this.generaPDF_EnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generaPDF_EnvioCompleted(this, new generaPDF_EnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SAT_ValidarComplementoNotariosPublicos", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SAT_ValidarComplementoNotariosPublicos(System.Xml.XmlNode oXMLDocument, ref string cMensaje) {
            object[] results = this.Invoke("SAT_ValidarComplementoNotariosPublicos", new object[] {
                        oXMLDocument,
                        cMensaje});
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSAT_ValidarComplementoNotariosPublicos(System.Xml.XmlNode oXMLDocument, string cMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SAT_ValidarComplementoNotariosPublicos", new object[] {
                        oXMLDocument,
                        cMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSAT_ValidarComplementoNotariosPublicos(System.IAsyncResult asyncResult, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SAT_ValidarComplementoNotariosPublicosAsync(System.Xml.XmlNode oXMLDocument, string cMensaje) {
            this.SAT_ValidarComplementoNotariosPublicosAsync(oXMLDocument, cMensaje, null);
        }
        
        /// <remarks/>
        public void SAT_ValidarComplementoNotariosPublicosAsync(System.Xml.XmlNode oXMLDocument, string cMensaje, object userState) {
            if ((this.SAT_ValidarComplementoNotariosPublicosOperationCompleted == null)) {
                this.SAT_ValidarComplementoNotariosPublicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSAT_ValidarComplementoNotariosPublicosOperationCompleted);
            }
            this.InvokeAsync("SAT_ValidarComplementoNotariosPublicos", new object[] {
                        oXMLDocument,
                        cMensaje}, this.SAT_ValidarComplementoNotariosPublicosOperationCompleted, userState);
        }
        
        private void OnSAT_ValidarComplementoNotariosPublicosOperationCompleted(object arg) {
            if ((this.SAT_ValidarComplementoNotariosPublicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SAT_ValidarComplementoNotariosPublicosCompleted(this, new SAT_ValidarComplementoNotariosPublicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SAT_ValidarTimbre", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SAT_ValidarTimbre(string cCadenaOriginalTimbre, string cNumeroCertificadoPAC, string cSelloTimbre, ref string cMensaje) {
            object[] results = this.Invoke("SAT_ValidarTimbre", new object[] {
                        cCadenaOriginalTimbre,
                        cNumeroCertificadoPAC,
                        cSelloTimbre,
                        cMensaje});
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSAT_ValidarTimbre(string cCadenaOriginalTimbre, string cNumeroCertificadoPAC, string cSelloTimbre, string cMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SAT_ValidarTimbre", new object[] {
                        cCadenaOriginalTimbre,
                        cNumeroCertificadoPAC,
                        cSelloTimbre,
                        cMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSAT_ValidarTimbre(System.IAsyncResult asyncResult, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SAT_ValidarTimbreAsync(string cCadenaOriginalTimbre, string cNumeroCertificadoPAC, string cSelloTimbre, string cMensaje) {
            this.SAT_ValidarTimbreAsync(cCadenaOriginalTimbre, cNumeroCertificadoPAC, cSelloTimbre, cMensaje, null);
        }
        
        /// <remarks/>
        public void SAT_ValidarTimbreAsync(string cCadenaOriginalTimbre, string cNumeroCertificadoPAC, string cSelloTimbre, string cMensaje, object userState) {
            if ((this.SAT_ValidarTimbreOperationCompleted == null)) {
                this.SAT_ValidarTimbreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSAT_ValidarTimbreOperationCompleted);
            }
            this.InvokeAsync("SAT_ValidarTimbre", new object[] {
                        cCadenaOriginalTimbre,
                        cNumeroCertificadoPAC,
                        cSelloTimbre,
                        cMensaje}, this.SAT_ValidarTimbreOperationCompleted, userState);
        }
        
        private void OnSAT_ValidarTimbreOperationCompleted(object arg) {
            if ((this.SAT_ValidarTimbreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SAT_ValidarTimbreCompleted(this, new SAT_ValidarTimbreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/SAT_ExisteTimbreSAT", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SAT_ExisteTimbreSAT(string cRFCEmisor, string cRFCReceptor, decimal nMontoTotal, string cUUID, ref string cMensaje) {
            object[] results = this.Invoke("SAT_ExisteTimbreSAT", new object[] {
                        cRFCEmisor,
                        cRFCReceptor,
                        nMontoTotal,
                        cUUID,
                        cMensaje});
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSAT_ExisteTimbreSAT(string cRFCEmisor, string cRFCReceptor, decimal nMontoTotal, string cUUID, string cMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SAT_ExisteTimbreSAT", new object[] {
                        cRFCEmisor,
                        cRFCReceptor,
                        nMontoTotal,
                        cUUID,
                        cMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSAT_ExisteTimbreSAT(System.IAsyncResult asyncResult, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SAT_ExisteTimbreSATAsync(string cRFCEmisor, string cRFCReceptor, decimal nMontoTotal, string cUUID, string cMensaje) {
            this.SAT_ExisteTimbreSATAsync(cRFCEmisor, cRFCReceptor, nMontoTotal, cUUID, cMensaje, null);
        }
        
        /// <remarks/>
        public void SAT_ExisteTimbreSATAsync(string cRFCEmisor, string cRFCReceptor, decimal nMontoTotal, string cUUID, string cMensaje, object userState) {
            if ((this.SAT_ExisteTimbreSATOperationCompleted == null)) {
                this.SAT_ExisteTimbreSATOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSAT_ExisteTimbreSATOperationCompleted);
            }
            this.InvokeAsync("SAT_ExisteTimbreSAT", new object[] {
                        cRFCEmisor,
                        cRFCReceptor,
                        nMontoTotal,
                        cUUID,
                        cMensaje}, this.SAT_ExisteTimbreSATOperationCompleted, userState);
        }
        
        private void OnSAT_ExisteTimbreSATOperationCompleted(object arg) {
            if ((this.SAT_ExisteTimbreSATCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SAT_ExisteTimbreSATCompleted(this, new SAT_ExisteTimbreSATCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://edixcfdisecure.ekomercio.com/ValidarFuncionamiento", RequestNamespace="http://edixcfdisecure.ekomercio.com/", ResponseNamespace="http://edixcfdisecure.ekomercio.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidarFuncionamiento(ref string cMensaje) {
            object[] results = this.Invoke("ValidarFuncionamiento", new object[] {
                        cMensaje});
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidarFuncionamiento(string cMensaje, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidarFuncionamiento", new object[] {
                        cMensaje}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndValidarFuncionamiento(System.IAsyncResult asyncResult, out string cMensaje) {
            object[] results = this.EndInvoke(asyncResult);
            cMensaje = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidarFuncionamientoAsync(string cMensaje) {
            this.ValidarFuncionamientoAsync(cMensaje, null);
        }
        
        /// <remarks/>
        public void ValidarFuncionamientoAsync(string cMensaje, object userState) {
            if ((this.ValidarFuncionamientoOperationCompleted == null)) {
                this.ValidarFuncionamientoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidarFuncionamientoOperationCompleted);
            }
            this.InvokeAsync("ValidarFuncionamiento", new object[] {
                        cMensaje}, this.ValidarFuncionamientoOperationCompleted, userState);
        }
        
        private void OnValidarFuncionamientoOperationCompleted(object arg) {
            if ((this.ValidarFuncionamientoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidarFuncionamientoCompleted(this, new ValidarFuncionamientoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://edixcfdisecure.ekomercio.com/")]
    public enum EnValidacionCertificado {
        
        /// <remarks/>
        Ok,
        
        /// <remarks/>
        NoExiste,
        
        /// <remarks/>
        Cancelado,
        
        /// <remarks/>
        Revocado,
        
        /// <remarks/>
        NoVigente,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void ValidacionFacturasCFDICompletedEventHandler(object sender, ValidacionFacturasCFDICompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidacionFacturasCFDICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidacionFacturasCFDICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void aboutCompletedEventHandler(object sender, aboutCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class aboutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal aboutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HelloWorldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void procesarTextoPlanoCompletedEventHandler(object sender, procesarTextoPlanoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class procesarTextoPlanoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal procesarTextoPlanoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getCFDI_EmailCompletedEventHandler(object sender, getCFDI_EmailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCFDI_EmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getCFDI_EmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getCFDICompletedEventHandler(object sender, getCFDICompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCFDICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getCFDICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getCFDI_SignCompletedEventHandler(object sender, getCFDI_SignCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCFDI_SignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getCFDI_SignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getTimbreCFDICompletedEventHandler(object sender, getTimbreCFDICompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTimbreCFDICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getTimbreCFDICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void cancelarCFDICompletedEventHandler(object sender, cancelarCFDICompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class cancelarCFDICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal cancelarCFDICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void cancelarRetencionCompletedEventHandler(object sender, cancelarRetencionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class cancelarRetencionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal cancelarRetencionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SAT_ValidarListaBlancaCompletedEventHandler(object sender, SAT_ValidarListaBlancaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SAT_ValidarListaBlancaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SAT_ValidarListaBlancaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SAT_ValidarCertificadoPropiosMediosCompletedEventHandler(object sender, SAT_ValidarCertificadoPropiosMediosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SAT_ValidarCertificadoPropiosMediosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SAT_ValidarCertificadoPropiosMediosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public EnValidacionCertificado nValidacionCertificado {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EnValidacionCertificado)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SAT_ValidarCertificadoPropiosMediosFechaDocCompletedEventHandler(object sender, SAT_ValidarCertificadoPropiosMediosFechaDocCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SAT_ValidarCertificadoPropiosMediosFechaDocCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SAT_ValidarCertificadoPropiosMediosFechaDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public EnValidacionCertificado nValidacionCertificado {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EnValidacionCertificado)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SAT_ConsecutivoDentroRangoCompletedEventHandler(object sender, SAT_ConsecutivoDentroRangoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SAT_ConsecutivoDentroRangoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SAT_ConsecutivoDentroRangoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SATint_AgregarCertificadoParaFIELCompletedEventHandler(object sender, SATint_AgregarCertificadoParaFIELCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SATint_AgregarCertificadoParaFIELCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SATint_AgregarCertificadoParaFIELCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void anularDocumentoElectronicoXMLCompletedEventHandler(object sender, anularDocumentoElectronicoXMLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class anularDocumentoElectronicoXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal anularDocumentoElectronicoXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void anularDocumentoElectronicoXML_SinNotaDeCreditoCompletedEventHandler(object sender, anularDocumentoElectronicoXML_SinNotaDeCreditoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class anularDocumentoElectronicoXML_SinNotaDeCreditoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal anularDocumentoElectronicoXML_SinNotaDeCreditoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void receiveCFDCompletedEventHandler(object sender, receiveCFDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class receiveCFDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal receiveCFDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getCFDI_FromCFDCompletedEventHandler(object sender, getCFDI_FromCFDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCFDI_FromCFDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getCFDI_FromCFDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void generaPDFCompletedEventHandler(object sender, generaPDFCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class generaPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal generaPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getCFDI_FromCFDTokenCompletedEventHandler(object sender, getCFDI_FromCFDTokenCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCFDI_FromCFDTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getCFDI_FromCFDTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SAT_ValidarComplementoNominaCompletedEventHandler(object sender, SAT_ValidarComplementoNominaCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SAT_ValidarComplementoNominaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SAT_ValidarComplementoNominaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void existeConsecutivoInternoCompletedEventHandler(object sender, existeConsecutivoInternoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class existeConsecutivoInternoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal existeConsecutivoInternoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string cErrorMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void generaPDF_RecepcionCompletedEventHandler(object sender, generaPDF_RecepcionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class generaPDF_RecepcionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal generaPDF_RecepcionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void generaPDF_EnvioCompletedEventHandler(object sender, generaPDF_EnvioCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class generaPDF_EnvioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal generaPDF_EnvioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SAT_ValidarComplementoNotariosPublicosCompletedEventHandler(object sender, SAT_ValidarComplementoNotariosPublicosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SAT_ValidarComplementoNotariosPublicosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SAT_ValidarComplementoNotariosPublicosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SAT_ValidarTimbreCompletedEventHandler(object sender, SAT_ValidarTimbreCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SAT_ValidarTimbreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SAT_ValidarTimbreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void SAT_ExisteTimbreSATCompletedEventHandler(object sender, SAT_ExisteTimbreSATCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SAT_ExisteTimbreSATCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SAT_ExisteTimbreSATCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void ValidarFuncionamientoCompletedEventHandler(object sender, ValidarFuncionamientoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidarFuncionamientoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidarFuncionamientoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string cMensaje {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
}

#pragma warning restore 1591
