using System.Windows.Forms;
using Xunit;

namespace LorlaRo.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ClosingAsksAndNoKeepsTheWindowOpen()
        {
            Ui.ResetData();
            frmMain main = Ui.ShowMain();
            Assert.Equal("Audit", Ui.Get<Control>(main, "taskPanel1").Text);

            var seen = Ui.Run(main.Close, form => form.DialogResult = DialogResult.No);
            Assert.Equal(new[] { "Question: Do you really want to quit?" }, seen);
            Assert.True(main.Visible);

            Ui.Run(main.Close, form => form.DialogResult = DialogResult.Yes);
            Assert.True(main.IsDisposed);
        }
    }
}
