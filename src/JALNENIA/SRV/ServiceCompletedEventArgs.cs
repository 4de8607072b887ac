using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
namespace JALNENIA.SRV
{
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class LoadUserEntityCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal LoadUserEntityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JALNENIA.DMN.DMNJZXFBMMGL[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((JALNENIA.DMN.DMNJZXFBMMGL[])(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class getZBGG_AllFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal getZBGG_AllFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JALNENIA.DMN.DMNUploadFile[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((JALNENIA.DMN.DMNUploadFile[])(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class getBJ_AllFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal getBJ_AllFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JALNENIA.DMN.DMNUploadFile[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((JALNENIA.DMN.DMNUploadFile[])(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class getFBFA_AllFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFBFA_AllFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JALNENIA.DMN.DMNUploadFile[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((JALNENIA.DMN.DMNUploadFile[])(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class FindFB_ListALLCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FindFB_ListALLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JALNENIA.DMN.DMNFBFA_List[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((JALNENIA.DMN.DMNFBFA_List[])(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class GetTbbmListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetTbbmListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JALNENIA.DMN.DMNTBBM[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((JALNENIA.DMN.DMNTBBM[])(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class GetTbbm_ListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetTbbm_ListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JALNENIA.DMN.DMNTBBM_List[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((JALNENIA.DMN.DMNTBBM_List[])(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class LoadEntityBywsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal LoadEntityBywsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public NORTAVEL.DMN.DMNBase Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((NORTAVEL.DMN.DMNBase)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class getAllFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal getAllFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JALNENIA.DMN.DMNUploadFile[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((JALNENIA.DMN.DMNUploadFile[])(this.results[0]));
            }
        }
    }
}
