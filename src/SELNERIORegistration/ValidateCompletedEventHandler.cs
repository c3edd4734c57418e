using System.CodeDom.Compiler;

namespace LorlaRo.SELNERIORegistration
{
    [GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ValidateCompletedEventHandler(object sender, ValidateCompletedEventArgs e);
}
