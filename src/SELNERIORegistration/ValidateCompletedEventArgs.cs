using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace LorlaRo.SELNERIORegistration
{
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class ValidateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ValidateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
