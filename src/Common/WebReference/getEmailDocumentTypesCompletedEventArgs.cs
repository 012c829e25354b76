namespace OutlookWebdesktopConnector.Common.Service {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getEmailDocumentTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getEmailDocumentTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public response1 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((response1)(this.results[0]));
            }
        }
    }
}
