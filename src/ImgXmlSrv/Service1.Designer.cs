namespace ImgXmlSrv {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AddElementOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelElementOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDLTZInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RedDLTZPicOperationCompleted;
        
        /// <remarks/>
        public Service1() {
            this.Url = "http://imgview.example/ImgView/Service1.asmx";
        }
        
        /// <remarks/>
        public event AddElementCompletedEventHandler AddElementCompleted;
        
        /// <remarks/>
        public event DelElementCompletedEventHandler DelElementCompleted;
        
        /// <remarks/>
        public event AddDLTZInfoCompletedEventHandler AddDLTZInfoCompleted;
        
        /// <remarks/>
        public event RedDLTZPicCompletedEventHandler RedDLTZPicCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddElement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddElement(string bdbm, string fbrq, string url, string caption, string width, string height, int deldays, string xmlfileurl) {
            object[] results = this.Invoke("AddElement", new object[] {
                        bdbm,
                        fbrq,
                        url,
                        caption,
                        width,
                        height,
                        deldays,
                        xmlfileurl});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddElement(string bdbm, string fbrq, string url, string caption, string width, string height, int deldays, string xmlfileurl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddElement", new object[] {
                        bdbm,
                        fbrq,
                        url,
                        caption,
                        width,
                        height,
                        deldays,
                        xmlfileurl}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddElement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddElementAsync(string bdbm, string fbrq, string url, string caption, string width, string height, int deldays, string xmlfileurl) {
            this.AddElementAsync(bdbm, fbrq, url, caption, width, height, deldays, xmlfileurl, null);
        }
        
        /// <remarks/>
        public void AddElementAsync(string bdbm, string fbrq, string url, string caption, string width, string height, int deldays, string xmlfileurl, object userState) {
            if ((this.AddElementOperationCompleted == null)) {
                this.AddElementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddElementOperationCompleted);
            }
            this.InvokeAsync("AddElement", new object[] {
                        bdbm,
                        fbrq,
                        url,
                        caption,
                        width,
                        height,
                        deldays,
                        xmlfileurl}, this.AddElementOperationCompleted, userState);
        }
        
        private void OnAddElementOperationCompleted(object arg) {
            if ((this.AddElementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddElementCompleted(this, new AddElementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelElement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DelElement(string bdbm, string xmlfileurl) {
            object[] results = this.Invoke("DelElement", new object[] {
                        bdbm,
                        xmlfileurl});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDelElement(string bdbm, string xmlfileurl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DelElement", new object[] {
                        bdbm,
                        xmlfileurl}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDelElement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DelElementAsync(string bdbm, string xmlfileurl) {
            this.DelElementAsync(bdbm, xmlfileurl, null);
        }
        
        /// <remarks/>
        public void DelElementAsync(string bdbm, string xmlfileurl, object userState) {
            if ((this.DelElementOperationCompleted == null)) {
                this.DelElementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelElementOperationCompleted);
            }
            this.InvokeAsync("DelElement", new object[] {
                        bdbm,
                        xmlfileurl}, this.DelElementOperationCompleted, userState);
        }
        
        private void OnDelElementOperationCompleted(object arg) {
            if ((this.DelElementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelElementCompleted(this, new DelElementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDLTZInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddDLTZInfo(string qybh, string userid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] byteData) {
            object[] results = this.Invoke("AddDLTZInfo", new object[] {
                        qybh,
                        userid,
                        byteData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDLTZInfo(string qybh, string userid, byte[] byteData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDLTZInfo", new object[] {
                        qybh,
                        userid,
                        byteData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddDLTZInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddDLTZInfoAsync(string qybh, string userid, byte[] byteData) {
            this.AddDLTZInfoAsync(qybh, userid, byteData, null);
        }
        
        /// <remarks/>
        public void AddDLTZInfoAsync(string qybh, string userid, byte[] byteData, object userState) {
            if ((this.AddDLTZInfoOperationCompleted == null)) {
                this.AddDLTZInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDLTZInfoOperationCompleted);
            }
            this.InvokeAsync("AddDLTZInfo", new object[] {
                        qybh,
                        userid,
                        byteData}, this.AddDLTZInfoOperationCompleted, userState);
        }
        
        private void OnAddDLTZInfoOperationCompleted(object arg) {
            if ((this.AddDLTZInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDLTZInfoCompleted(this, new AddDLTZInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RedDLTZPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] RedDLTZPic(string qybh) {
            object[] results = this.Invoke("RedDLTZPic", new object[] {
                        qybh});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRedDLTZPic(string qybh, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RedDLTZPic", new object[] {
                        qybh}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndRedDLTZPic(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void RedDLTZPicAsync(string qybh) {
            this.RedDLTZPicAsync(qybh, null);
        }
        
        /// <remarks/>
        public void RedDLTZPicAsync(string qybh, object userState) {
            if ((this.RedDLTZPicOperationCompleted == null)) {
                this.RedDLTZPicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRedDLTZPicOperationCompleted);
            }
            this.InvokeAsync("RedDLTZPic", new object[] {
                        qybh}, this.RedDLTZPicOperationCompleted, userState);
        }
        
        private void OnRedDLTZPicOperationCompleted(object arg) {
            if ((this.RedDLTZPicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RedDLTZPicCompleted(this, new RedDLTZPicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void AddElementCompletedEventHandler(object sender, AddElementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddElementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal AddElementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void DelElementCompletedEventHandler(object sender, DelElementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DelElementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal DelElementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void AddDLTZInfoCompletedEventHandler(object sender, AddDLTZInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddDLTZInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal AddDLTZInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    public delegate void RedDLTZPicCompletedEventHandler(object sender, RedDLTZPicCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RedDLTZPicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal RedDLTZPicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
