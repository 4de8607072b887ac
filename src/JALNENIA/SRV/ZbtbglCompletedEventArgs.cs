using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
namespace JALNENIA.SRV
{
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class AddBJCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AddBJCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class DeleteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal DeleteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class FBFA_LIstEditCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FBFA_LIstEditCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class SaveCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SaveCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class SaveFBFACompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SaveFBFACompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class SaveYSWJCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SaveYSWJCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class SaveZBGGCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SaveZBGGCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class UpdaateYSWJCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdaateYSWJCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class UpdaateZBGGCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdaateZBGGCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class UpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
