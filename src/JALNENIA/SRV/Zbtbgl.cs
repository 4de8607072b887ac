namespace JALNENIA.SRV
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="zbtbgl2Soap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNDyAndZgxjSc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNGcbgba))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNJNBZJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNJzsbg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNJZSFBYSWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNJZXFBMMGL))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNKB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNLOCK_XMJL))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNLog))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNLZ_Users))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNNDBZJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNPbxm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNPbzj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNQHT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNQy_list_lock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNQyjbzh))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNQY_LIST))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNQYXMJL))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNRWFS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNTBBM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNTBBM_List))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNTransfer_ZJFB_Cause))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NORTAVEL.DMN.DMNDLJG))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNUploadFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NORTAVEL.DMN.DMNFind_Fields))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_cqtz_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_htba_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_jnbzj_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_jzxfb_ok))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_qht_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_qy_dljg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_tbbm_list_zbgg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_zb_cqtz_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_zb_kb_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_zb_zjcq_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_zbgs_add))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_zbtzs_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNV_zgxj_no))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNWszbDy))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNYSWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZbtzsJlry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZBWJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZGRW))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZGXJGS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZJCQ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZJCQZB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZJFB_QYInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNTSQY_LIST))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZz_Lock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NORTAVEL.DMN.DMNZZLB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNBackBzj))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNBackHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNBJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNCQTZ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNFBFA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNFBFA_List))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNHTBA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZJFB))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZBGG))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZBGG_BD))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZBGGAddBDInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZBGS))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZBJG))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZJ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JALNENIA.DMN.DMNZBTZS))]
    public class Zbtbgl : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadUserEntityOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBJOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZBGG_AllFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBJ_AllFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFBFA_AllFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindFB_ListALLOperationCompleted;
        
        private System.Threading.SendOrPostCallback FBFA_LIstEditOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveFBFAOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveYSWJOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdaateYSWJOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZBGGOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdaateZBGGOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTbbmListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTbbm_ListOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadEntityBywsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllFileOperationCompleted;

        /// <remarks/>
        public Zbtbgl() {
            this.Url = "http://localhost:1252/Zbtbgl.asmx";
        }
        
        /// <remarks/>
        public event UpdateCompletedEventHandler UpdateCompleted;
        
        /// <remarks/>
        public event DeleteCompletedEventHandler DeleteCompleted;
        
        /// <remarks/>
        public event LoadUserEntityCompletedEventHandler LoadUserEntityCompleted;
        
        /// <remarks/>
        public event AddBJCompletedEventHandler AddBJCompleted;
        
        /// <remarks/>
        public event getZBGG_AllFileCompletedEventHandler getZBGG_AllFileCompleted;
        
        /// <remarks/>
        public event getBJ_AllFileCompletedEventHandler getBJ_AllFileCompleted;
        
        /// <remarks/>
        public event getFBFA_AllFileCompletedEventHandler getFBFA_AllFileCompleted;
        
        /// <remarks/>
        public event FindFB_ListALLCompletedEventHandler FindFB_ListALLCompleted;
        
        /// <remarks/>
        public event FBFA_LIstEditCompletedEventHandler FBFA_LIstEditCompleted;
        
        /// <remarks/>
        public event SaveFBFACompletedEventHandler SaveFBFACompleted;
        
        /// <remarks/>
        public event SaveYSWJCompletedEventHandler SaveYSWJCompleted;
        
        /// <remarks/>
        public event UpdaateYSWJCompletedEventHandler UpdaateYSWJCompleted;
        
        /// <remarks/>
        public event SaveZBGGCompletedEventHandler SaveZBGGCompleted;
        
        /// <remarks/>
        public event UpdaateZBGGCompletedEventHandler UpdaateZBGGCompleted;
        
        /// <remarks/>
        public event GetTbbmListCompletedEventHandler GetTbbmListCompleted;
        
        /// <remarks/>
        public event GetTbbm_ListCompletedEventHandler GetTbbm_ListCompleted;
        
        /// <remarks/>
        public event LoadEntityBywsCompletedEventHandler LoadEntityBywsCompleted;
        
        /// <remarks/>
        public event SaveCompletedEventHandler SaveCompleted;
        
        /// <remarks/>
        public event getAllFileCompletedEventHandler getAllFileCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Update(NORTAVEL.DMN.DMNBase dmn) {
            object[] results = this.Invoke("Update", new object[] {
                        dmn});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdate(NORTAVEL.DMN.DMNBase dmn, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Update", new object[] {
                        dmn}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAsync(NORTAVEL.DMN.DMNBase dmn) {
            this.UpdateAsync(dmn, null);
        }
        
        /// <remarks/>
        public void UpdateAsync(NORTAVEL.DMN.DMNBase dmn, object userState) {
            if ((this.UpdateOperationCompleted == null)) {
                this.UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOperationCompleted);
            }
            this.InvokeAsync("Update", new object[] {
                        dmn}, this.UpdateOperationCompleted, userState);
        }
        
        private void OnUpdateOperationCompleted(object arg) {
            if ((this.UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCompleted(this, new UpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Delete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Delete(NORTAVEL.DMN.DMNBase dmn) {
            object[] results = this.Invoke("Delete", new object[] {
                        dmn});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDelete(NORTAVEL.DMN.DMNBase dmn, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Delete", new object[] {
                        dmn}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndDelete(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteAsync(NORTAVEL.DMN.DMNBase dmn) {
            this.DeleteAsync(dmn, null);
        }
        
        /// <remarks/>
        public void DeleteAsync(NORTAVEL.DMN.DMNBase dmn, object userState) {
            if ((this.DeleteOperationCompleted == null)) {
                this.DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOperationCompleted);
            }
            this.InvokeAsync("Delete", new object[] {
                        dmn}, this.DeleteOperationCompleted, userState);
        }
        
        private void OnDeleteOperationCompleted(object arg) {
            if ((this.DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadUserEntity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JALNENIA.DMN.DMNJZXFBMMGL[] LoadUserEntity(string userId) {
            object[] results = this.Invoke("LoadUserEntity", new object[] {
                        userId});
            return ((JALNENIA.DMN.DMNJZXFBMMGL[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoadUserEntity(string userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadUserEntity", new object[] {
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public JALNENIA.DMN.DMNJZXFBMMGL[] EndLoadUserEntity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JALNENIA.DMN.DMNJZXFBMMGL[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadUserEntityAsync(string userId) {
            this.LoadUserEntityAsync(userId, null);
        }
        
        /// <remarks/>
        public void LoadUserEntityAsync(string userId, object userState) {
            if ((this.LoadUserEntityOperationCompleted == null)) {
                this.LoadUserEntityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadUserEntityOperationCompleted);
            }
            this.InvokeAsync("LoadUserEntity", new object[] {
                        userId}, this.LoadUserEntityOperationCompleted, userState);
        }
        
        private void OnLoadUserEntityOperationCompleted(object arg) {
            if ((this.LoadUserEntityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadUserEntityCompleted(this, new LoadUserEntityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddBJ", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddBJ(NORTAVEL.DMN.DMNBase bj) {
            object[] results = this.Invoke("AddBJ", new object[] {
                        bj});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddBJ(NORTAVEL.DMN.DMNBase bj, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddBJ", new object[] {
                        bj}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndAddBJ(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddBJAsync(NORTAVEL.DMN.DMNBase bj) {
            this.AddBJAsync(bj, null);
        }
        
        /// <remarks/>
        public void AddBJAsync(NORTAVEL.DMN.DMNBase bj, object userState) {
            if ((this.AddBJOperationCompleted == null)) {
                this.AddBJOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddBJOperationCompleted);
            }
            this.InvokeAsync("AddBJ", new object[] {
                        bj}, this.AddBJOperationCompleted, userState);
        }
        
        private void OnAddBJOperationCompleted(object arg) {
            if ((this.AddBJCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddBJCompleted(this, new AddBJCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getZBGG_AllFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JALNENIA.DMN.DMNUploadFile[] getZBGG_AllFile(string ggbh, string bjbh, string bdbh) {
            object[] results = this.Invoke("getZBGG_AllFile", new object[] {
                        ggbh,
                        bjbh,
                        bdbh});
            return ((JALNENIA.DMN.DMNUploadFile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetZBGG_AllFile(string ggbh, string bjbh, string bdbh, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getZBGG_AllFile", new object[] {
                        ggbh,
                        bjbh,
                        bdbh}, callback, asyncState);
        }
        
        /// <remarks/>
        public JALNENIA.DMN.DMNUploadFile[] EndgetZBGG_AllFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JALNENIA.DMN.DMNUploadFile[])(results[0]));
        }
        
        /// <remarks/>
        public void getZBGG_AllFileAsync(string ggbh, string bjbh, string bdbh) {
            this.getZBGG_AllFileAsync(ggbh, bjbh, bdbh, null);
        }
        
        /// <remarks/>
        public void getZBGG_AllFileAsync(string ggbh, string bjbh, string bdbh, object userState) {
            if ((this.getZBGG_AllFileOperationCompleted == null)) {
                this.getZBGG_AllFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetZBGG_AllFileOperationCompleted);
            }
            this.InvokeAsync("getZBGG_AllFile", new object[] {
                        ggbh,
                        bjbh,
                        bdbh}, this.getZBGG_AllFileOperationCompleted, userState);
        }
        
        private void OngetZBGG_AllFileOperationCompleted(object arg) {
            if ((this.getZBGG_AllFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getZBGG_AllFileCompleted(this, new getZBGG_AllFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getBJ_AllFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JALNENIA.DMN.DMNUploadFile[] getBJ_AllFile(string bjbh) {
            object[] results = this.Invoke("getBJ_AllFile", new object[] {
                        bjbh});
            return ((JALNENIA.DMN.DMNUploadFile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBJ_AllFile(string bjbh, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getBJ_AllFile", new object[] {
                        bjbh}, callback, asyncState);
        }
        
        /// <remarks/>
        public JALNENIA.DMN.DMNUploadFile[] EndgetBJ_AllFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JALNENIA.DMN.DMNUploadFile[])(results[0]));
        }
        
        /// <remarks/>
        public void getBJ_AllFileAsync(string bjbh) {
            this.getBJ_AllFileAsync(bjbh, null);
        }
        
        /// <remarks/>
        public void getBJ_AllFileAsync(string bjbh, object userState) {
            if ((this.getBJ_AllFileOperationCompleted == null)) {
                this.getBJ_AllFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBJ_AllFileOperationCompleted);
            }
            this.InvokeAsync("getBJ_AllFile", new object[] {
                        bjbh}, this.getBJ_AllFileOperationCompleted, userState);
        }
        
        private void OngetBJ_AllFileOperationCompleted(object arg) {
            if ((this.getBJ_AllFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBJ_AllFileCompleted(this, new getBJ_AllFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getFBFA_AllFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JALNENIA.DMN.DMNUploadFile[] getFBFA_AllFile(string bjbh, string bdbh) {
            object[] results = this.Invoke("getFBFA_AllFile", new object[] {
                        bjbh,
                        bdbh});
            return ((JALNENIA.DMN.DMNUploadFile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetFBFA_AllFile(string bjbh, string bdbh, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFBFA_AllFile", new object[] {
                        bjbh,
                        bdbh}, callback, asyncState);
        }
        
        /// <remarks/>
        public JALNENIA.DMN.DMNUploadFile[] EndgetFBFA_AllFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JALNENIA.DMN.DMNUploadFile[])(results[0]));
        }
        
        /// <remarks/>
        public void getFBFA_AllFileAsync(string bjbh, string bdbh) {
            this.getFBFA_AllFileAsync(bjbh, bdbh, null);
        }
        
        /// <remarks/>
        public void getFBFA_AllFileAsync(string bjbh, string bdbh, object userState) {
            if ((this.getFBFA_AllFileOperationCompleted == null)) {
                this.getFBFA_AllFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFBFA_AllFileOperationCompleted);
            }
            this.InvokeAsync("getFBFA_AllFile", new object[] {
                        bjbh,
                        bdbh}, this.getFBFA_AllFileOperationCompleted, userState);
        }
        
        private void OngetFBFA_AllFileOperationCompleted(object arg) {
            if ((this.getFBFA_AllFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFBFA_AllFileCompleted(this, new getFBFA_AllFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FindFB_ListALL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JALNENIA.DMN.DMNFBFA_List[] FindFB_ListALL(string bjbh) {
            object[] results = this.Invoke("FindFB_ListALL", new object[] {
                        bjbh});
            return ((JALNENIA.DMN.DMNFBFA_List[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFindFB_ListALL(string bjbh, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindFB_ListALL", new object[] {
                        bjbh}, callback, asyncState);
        }
        
        /// <remarks/>
        public JALNENIA.DMN.DMNFBFA_List[] EndFindFB_ListALL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JALNENIA.DMN.DMNFBFA_List[])(results[0]));
        }
        
        /// <remarks/>
        public void FindFB_ListALLAsync(string bjbh) {
            this.FindFB_ListALLAsync(bjbh, null);
        }
        
        /// <remarks/>
        public void FindFB_ListALLAsync(string bjbh, object userState) {
            if ((this.FindFB_ListALLOperationCompleted == null)) {
                this.FindFB_ListALLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindFB_ListALLOperationCompleted);
            }
            this.InvokeAsync("FindFB_ListALL", new object[] {
                        bjbh}, this.FindFB_ListALLOperationCompleted, userState);
        }
        
        private void OnFindFB_ListALLOperationCompleted(object arg) {
            if ((this.FindFB_ListALLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FindFB_ListALLCompleted(this, new FindFB_ListALLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FBFA_LIstEdit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FBFA_LIstEdit(JALNENIA.DMN.DMNFBFA_List dtoFBFA_List) {
            object[] results = this.Invoke("FBFA_LIstEdit", new object[] {
                        dtoFBFA_List});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFBFA_LIstEdit(JALNENIA.DMN.DMNFBFA_List dtoFBFA_List, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FBFA_LIstEdit", new object[] {
                        dtoFBFA_List}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndFBFA_LIstEdit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void FBFA_LIstEditAsync(JALNENIA.DMN.DMNFBFA_List dtoFBFA_List) {
            this.FBFA_LIstEditAsync(dtoFBFA_List, null);
        }
        
        /// <remarks/>
        public void FBFA_LIstEditAsync(JALNENIA.DMN.DMNFBFA_List dtoFBFA_List, object userState) {
            if ((this.FBFA_LIstEditOperationCompleted == null)) {
                this.FBFA_LIstEditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFBFA_LIstEditOperationCompleted);
            }
            this.InvokeAsync("FBFA_LIstEdit", new object[] {
                        dtoFBFA_List}, this.FBFA_LIstEditOperationCompleted, userState);
        }
        
        private void OnFBFA_LIstEditOperationCompleted(object arg) {
            if ((this.FBFA_LIstEditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FBFA_LIstEditCompleted(this, new FBFA_LIstEditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveFBFA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveFBFA(JALNENIA.DMN.DMNBJ bj, JALNENIA.DMN.DMNFBFA fbfa, JALNENIA.DMN.DMNFBFA_List[] fbfaBD, string[] delbd) {
            object[] results = this.Invoke("SaveFBFA", new object[] {
                        bj,
                        fbfa,
                        fbfaBD,
                        delbd});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveFBFA(JALNENIA.DMN.DMNBJ bj, JALNENIA.DMN.DMNFBFA fbfa, JALNENIA.DMN.DMNFBFA_List[] fbfaBD, string[] delbd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveFBFA", new object[] {
                        bj,
                        fbfa,
                        fbfaBD,
                        delbd}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveFBFA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveFBFAAsync(JALNENIA.DMN.DMNBJ bj, JALNENIA.DMN.DMNFBFA fbfa, JALNENIA.DMN.DMNFBFA_List[] fbfaBD, string[] delbd) {
            this.SaveFBFAAsync(bj, fbfa, fbfaBD, delbd, null);
        }
        
        /// <remarks/>
        public void SaveFBFAAsync(JALNENIA.DMN.DMNBJ bj, JALNENIA.DMN.DMNFBFA fbfa, JALNENIA.DMN.DMNFBFA_List[] fbfaBD, string[] delbd, object userState) {
            if ((this.SaveFBFAOperationCompleted == null)) {
                this.SaveFBFAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveFBFAOperationCompleted);
            }
            this.InvokeAsync("SaveFBFA", new object[] {
                        bj,
                        fbfa,
                        fbfaBD,
                        delbd}, this.SaveFBFAOperationCompleted, userState);
        }
        
        private void OnSaveFBFAOperationCompleted(object arg) {
            if ((this.SaveFBFACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveFBFACompleted(this, new SaveFBFACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveYSWJ", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveYSWJ(JALNENIA.DMN.DMNYSWJ[] listyswj, string ggbh) {
            object[] results = this.Invoke("SaveYSWJ", new object[] {
                        listyswj,
                        ggbh});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveYSWJ(JALNENIA.DMN.DMNYSWJ[] listyswj, string ggbh, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveYSWJ", new object[] {
                        listyswj,
                        ggbh}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveYSWJ(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveYSWJAsync(JALNENIA.DMN.DMNYSWJ[] listyswj, string ggbh) {
            this.SaveYSWJAsync(listyswj, ggbh, null);
        }
        
        /// <remarks/>
        public void SaveYSWJAsync(JALNENIA.DMN.DMNYSWJ[] listyswj, string ggbh, object userState) {
            if ((this.SaveYSWJOperationCompleted == null)) {
                this.SaveYSWJOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveYSWJOperationCompleted);
            }
            this.InvokeAsync("SaveYSWJ", new object[] {
                        listyswj,
                        ggbh}, this.SaveYSWJOperationCompleted, userState);
        }
        
        private void OnSaveYSWJOperationCompleted(object arg) {
            if ((this.SaveYSWJCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveYSWJCompleted(this, new SaveYSWJCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdaateYSWJ", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdaateYSWJ(JALNENIA.DMN.DMNYSWJ[] listyswj) {
            object[] results = this.Invoke("UpdaateYSWJ", new object[] {
                        listyswj});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdaateYSWJ(JALNENIA.DMN.DMNYSWJ[] listyswj, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdaateYSWJ", new object[] {
                        listyswj}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndUpdaateYSWJ(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdaateYSWJAsync(JALNENIA.DMN.DMNYSWJ[] listyswj) {
            this.UpdaateYSWJAsync(listyswj, null);
        }
        
        /// <remarks/>
        public void UpdaateYSWJAsync(JALNENIA.DMN.DMNYSWJ[] listyswj, object userState) {
            if ((this.UpdaateYSWJOperationCompleted == null)) {
                this.UpdaateYSWJOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaateYSWJOperationCompleted);
            }
            this.InvokeAsync("UpdaateYSWJ", new object[] {
                        listyswj}, this.UpdaateYSWJOperationCompleted, userState);
        }
        
        private void OnUpdaateYSWJOperationCompleted(object arg) {
            if ((this.UpdaateYSWJCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaateYSWJCompleted(this, new UpdaateYSWJCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveZBGG", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveZBGG(JALNENIA.DMN.DMNZBGG zbgg, JALNENIA.DMN.DMNZBGG_BD[] listBD) {
            object[] results = this.Invoke("SaveZBGG", new object[] {
                        zbgg,
                        listBD});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveZBGG(JALNENIA.DMN.DMNZBGG zbgg, JALNENIA.DMN.DMNZBGG_BD[] listBD, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveZBGG", new object[] {
                        zbgg,
                        listBD}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveZBGG(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveZBGGAsync(JALNENIA.DMN.DMNZBGG zbgg, JALNENIA.DMN.DMNZBGG_BD[] listBD) {
            this.SaveZBGGAsync(zbgg, listBD, null);
        }
        
        /// <remarks/>
        public void SaveZBGGAsync(JALNENIA.DMN.DMNZBGG zbgg, JALNENIA.DMN.DMNZBGG_BD[] listBD, object userState) {
            if ((this.SaveZBGGOperationCompleted == null)) {
                this.SaveZBGGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveZBGGOperationCompleted);
            }
            this.InvokeAsync("SaveZBGG", new object[] {
                        zbgg,
                        listBD}, this.SaveZBGGOperationCompleted, userState);
        }
        
        private void OnSaveZBGGOperationCompleted(object arg) {
            if ((this.SaveZBGGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveZBGGCompleted(this, new SaveZBGGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdaateZBGG", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdaateZBGG(JALNENIA.DMN.DMNZBGG zbgg, JALNENIA.DMN.DMNZBGG_BD[] listBD) {
            object[] results = this.Invoke("UpdaateZBGG", new object[] {
                        zbgg,
                        listBD});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdaateZBGG(JALNENIA.DMN.DMNZBGG zbgg, JALNENIA.DMN.DMNZBGG_BD[] listBD, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdaateZBGG", new object[] {
                        zbgg,
                        listBD}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndUpdaateZBGG(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdaateZBGGAsync(JALNENIA.DMN.DMNZBGG zbgg, JALNENIA.DMN.DMNZBGG_BD[] listBD) {
            this.UpdaateZBGGAsync(zbgg, listBD, null);
        }
        
        /// <remarks/>
        public void UpdaateZBGGAsync(JALNENIA.DMN.DMNZBGG zbgg, JALNENIA.DMN.DMNZBGG_BD[] listBD, object userState) {
            if ((this.UpdaateZBGGOperationCompleted == null)) {
                this.UpdaateZBGGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdaateZBGGOperationCompleted);
            }
            this.InvokeAsync("UpdaateZBGG", new object[] {
                        zbgg,
                        listBD}, this.UpdaateZBGGOperationCompleted, userState);
        }
        
        private void OnUpdaateZBGGOperationCompleted(object arg) {
            if ((this.UpdaateZBGGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdaateZBGGCompleted(this, new UpdaateZBGGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTbbmList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JALNENIA.DMN.DMNTBBM[] GetTbbmList(FindEntity[] list) {
            object[] results = this.Invoke("GetTbbmList", new object[] {
                        list});
            return ((JALNENIA.DMN.DMNTBBM[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTbbmList(FindEntity[] list, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTbbmList", new object[] {
                        list}, callback, asyncState);
        }
        
        /// <remarks/>
        public JALNENIA.DMN.DMNTBBM[] EndGetTbbmList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JALNENIA.DMN.DMNTBBM[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTbbmListAsync(FindEntity[] list) {
            this.GetTbbmListAsync(list, null);
        }
        
        /// <remarks/>
        public void GetTbbmListAsync(FindEntity[] list, object userState) {
            if ((this.GetTbbmListOperationCompleted == null)) {
                this.GetTbbmListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTbbmListOperationCompleted);
            }
            this.InvokeAsync("GetTbbmList", new object[] {
                        list}, this.GetTbbmListOperationCompleted, userState);
        }
        
        private void OnGetTbbmListOperationCompleted(object arg) {
            if ((this.GetTbbmListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTbbmListCompleted(this, new GetTbbmListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTbbm_List", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JALNENIA.DMN.DMNTBBM_List[] GetTbbm_List(FindEntity[] list) {
            object[] results = this.Invoke("GetTbbm_List", new object[] {
                        list});
            return ((JALNENIA.DMN.DMNTBBM_List[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTbbm_List(FindEntity[] list, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTbbm_List", new object[] {
                        list}, callback, asyncState);
        }

        /// <remarks/>
        public JALNENIA.DMN.DMNTBBM_List[] EndGetTbbm_List(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JALNENIA.DMN.DMNTBBM_List[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTbbm_ListAsync(FindEntity[] list) {
            this.GetTbbm_ListAsync(list, null);
        }
        
        /// <remarks/>
        public void GetTbbm_ListAsync(FindEntity[] list, object userState) {
            if ((this.GetTbbm_ListOperationCompleted == null)) {
                this.GetTbbm_ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTbbm_ListOperationCompleted);
            }
            this.InvokeAsync("GetTbbm_List", new object[] {
                        list}, this.GetTbbm_ListOperationCompleted, userState);
        }
        
        private void OnGetTbbm_ListOperationCompleted(object arg) {
            if ((this.GetTbbm_ListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTbbm_ListCompleted(this, new GetTbbm_ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoadEntityByws", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NORTAVEL.DMN.DMNBase LoadEntityByws(NORTAVEL.DMN.DMNBase dmn) {
            object[] results = this.Invoke("LoadEntityByws", new object[] {
                        dmn});
            return ((NORTAVEL.DMN.DMNBase)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoadEntityByws(NORTAVEL.DMN.DMNBase dmn, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadEntityByws", new object[] {
                        dmn}, callback, asyncState);
        }
        
        /// <remarks/>
        public NORTAVEL.DMN.DMNBase EndLoadEntityByws(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NORTAVEL.DMN.DMNBase)(results[0]));
        }
        
        /// <remarks/>
        public void LoadEntityBywsAsync(NORTAVEL.DMN.DMNBase dmn) {
            this.LoadEntityBywsAsync(dmn, null);
        }
        
        /// <remarks/>
        public void LoadEntityBywsAsync(NORTAVEL.DMN.DMNBase dmn, object userState) {
            if ((this.LoadEntityBywsOperationCompleted == null)) {
                this.LoadEntityBywsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadEntityBywsOperationCompleted);
            }
            this.InvokeAsync("LoadEntityByws", new object[] {
                        dmn}, this.LoadEntityBywsOperationCompleted, userState);
        }
        
        private void OnLoadEntityBywsOperationCompleted(object arg) {
            if ((this.LoadEntityBywsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadEntityBywsCompleted(this, new LoadEntityBywsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Save", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Save(NORTAVEL.DMN.DMNBase dmn) {
            object[] results = this.Invoke("Save", new object[] {
                        dmn});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSave(NORTAVEL.DMN.DMNBase dmn, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Save", new object[] {
                        dmn}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSave(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveAsync(NORTAVEL.DMN.DMNBase dmn) {
            this.SaveAsync(dmn, null);
        }
        
        /// <remarks/>
        public void SaveAsync(NORTAVEL.DMN.DMNBase dmn, object userState) {
            if ((this.SaveOperationCompleted == null)) {
                this.SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveOperationCompleted);
            }
            this.InvokeAsync("Save", new object[] {
                        dmn}, this.SaveOperationCompleted, userState);
        }
        
        private void OnSaveOperationCompleted(object arg) {
            if ((this.SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCompleted(this, new SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getAllFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JALNENIA.DMN.DMNUploadFile[] getAllFile(string ggbh, string bjbh, string bdbh, string FileType) {
            object[] results = this.Invoke("getAllFile", new object[] {
                        ggbh,
                        bjbh,
                        bdbh,
                        FileType});
            return ((JALNENIA.DMN.DMNUploadFile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAllFile(string ggbh, string bjbh, string bdbh, string FileType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllFile", new object[] {
                        ggbh,
                        bjbh,
                        bdbh,
                        FileType}, callback, asyncState);
        }
        
        /// <remarks/>
        public JALNENIA.DMN.DMNUploadFile[] EndgetAllFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((JALNENIA.DMN.DMNUploadFile[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllFileAsync(string ggbh, string bjbh, string bdbh, string FileType) {
            this.getAllFileAsync(ggbh, bjbh, bdbh, FileType, null);
        }
        
        /// <remarks/>
        public void getAllFileAsync(string ggbh, string bjbh, string bdbh, string FileType, object userState) {
            if ((this.getAllFileOperationCompleted == null)) {
                this.getAllFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllFileOperationCompleted);
            }
            this.InvokeAsync("getAllFile", new object[] {
                        ggbh,
                        bjbh,
                        bdbh,
                        FileType}, this.getAllFileOperationCompleted, userState);
        }
        
        private void OngetAllFileOperationCompleted(object arg) {
            if ((this.getAllFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllFileCompleted(this, new getAllFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
