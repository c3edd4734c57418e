using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace LorlaRo.SELNERIORegistration
{
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class TransferMachineCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal TransferMachineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
