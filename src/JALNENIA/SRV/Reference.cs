using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace JALNENIA.SRV {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebService1Soap", Namespace="http://tempuri.org/")]
    public partial class WebService1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ISshangchuanEndOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZhongBiaoFHOperationCompleted;
        
        /// <remarks/>
        public WebService1() {
            this.Url = "http://203.0.113.10/ztb/WebService1.asmx";
        }
        
        /// <remarks/>
        public event ISshangchuanEndCompletedEventHandler ISshangchuanEndCompleted;
        
        /// <remarks/>
        public event ZhongBiaoFHCompletedEventHandler ZhongBiaoFHCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ISshangchuanEnd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ISshangchuanEnd(string danweiguid, string biaoduanguid) {
            object[] results = this.Invoke("ISshangchuanEnd", new object[] {
                        danweiguid,
                        biaoduanguid});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginISshangchuanEnd(string danweiguid, string biaoduanguid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ISshangchuanEnd", new object[] {
                        danweiguid,
                        biaoduanguid}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndISshangchuanEnd(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ISshangchuanEndAsync(string danweiguid, string biaoduanguid) {
            this.ISshangchuanEndAsync(danweiguid, biaoduanguid, null);
        }
        
        /// <remarks/>
        public void ISshangchuanEndAsync(string danweiguid, string biaoduanguid, object userState) {
            if ((this.ISshangchuanEndOperationCompleted == null)) {
                this.ISshangchuanEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnISshangchuanEndOperationCompleted);
            }
            this.InvokeAsync("ISshangchuanEnd", new object[] {
                        danweiguid,
                        biaoduanguid}, this.ISshangchuanEndOperationCompleted, userState);
        }
        
        private void OnISshangchuanEndOperationCompleted(object arg) {
            if ((this.ISshangchuanEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ISshangchuanEndCompleted(this, new ISshangchuanEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ZhongBiaoFH", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ZhongBiaoFH(string biaoduanguid) {
            object[] results = this.Invoke("ZhongBiaoFH", new object[] {
                        biaoduanguid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZhongBiaoFH(string biaoduanguid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZhongBiaoFH", new object[] {
                        biaoduanguid}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndZhongBiaoFH(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ZhongBiaoFHAsync(string biaoduanguid) {
            this.ZhongBiaoFHAsync(biaoduanguid, null);
        }
        
        /// <remarks/>
        public void ZhongBiaoFHAsync(string biaoduanguid, object userState) {
            if ((this.ZhongBiaoFHOperationCompleted == null)) {
                this.ZhongBiaoFHOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZhongBiaoFHOperationCompleted);
            }
            this.InvokeAsync("ZhongBiaoFH", new object[] {
                        biaoduanguid}, this.ZhongBiaoFHOperationCompleted, userState);
        }
        
        private void OnZhongBiaoFHOperationCompleted(object arg) {
            if ((this.ZhongBiaoFHCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZhongBiaoFHCompleted(this, new ZhongBiaoFHCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ISshangchuanEndCompletedEventHandler(object sender, ISshangchuanEndCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ISshangchuanEndCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ISshangchuanEndCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ZhongBiaoFHCompletedEventHandler(object sender, ZhongBiaoFHCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZhongBiaoFHCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ZhongBiaoFHCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
}
