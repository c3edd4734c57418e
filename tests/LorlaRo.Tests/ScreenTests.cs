using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorlaRo.Revobolt;
using LorlaRo.UserControls;
using Xunit;

namespace LorlaRo.Tests
{
    /// <summary>
    /// The screens the main window opens from its task items.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// A RevoBolt log made by the program's own ToFile from the lock's replies.
        /// </summary>
        internal static string RevoBoltLog(string folder)
        {
            string file = Path.Combine(folder, "Log", "Shop RevoBolt.revobolt");
            new RevoboltRepository().ToFile(new[] { new RevoBoltEvent(0x10), new RevoBoltEvent(0xC0) },
                RevoBoltLockInfo.FromBytes(new byte[] { 10, 1, 4, 0x12, 0x34, 0xAB, 0x05, 2, 1, 7, 0 }),
                RevoBoltParameters.FromBytes(new byte[] { 13, 7, 0x02, 0x03, 0x03, 0xFF, 10, 1, 2, 5, 3, 0x35, 38, 0 }), file);
            return file;
        }

        private static ctlViewLog ViewLog(frmMain main, string fileName)
        {
            Control list = Ui.Click(main, "taskPanelItemViewLog");
            Ui.Get<ListBox>(list, "lstFiles").SelectedItem = fileName;
            Ui.Press(list, "btnOpen");
            return Assert.IsType<ctlViewLog>(Ui.Screen(main));
        }

        [Fact]
        public void NewConfigurationOpensInTheEditorAndIsSavedUnderAName()
        {
            string data = Ui.ResetData();
            using (frmMain main = Ui.ShowMain())
            {
                Ui.Run(Ui.Item(main, "taskPanelItemAddConfiguration").PerformClick, form =>
                {
                    Ui.Get<ComboBox>(form, "cboLockModel").SelectedItem = "EM 3050";
                    Ui.Press(form, "btnOk");
                });
                ctlConfiguration editor = Assert.IsType<ctlConfiguration>(Ui.Screen(main));
                Assert.Contains("TEMP].", editor.FileName);
                Assert.Equal("EM 3050", Ui.Get<ComboBox>(editor, "cboLockModel").Text);

                var seen = Ui.Run(() => Ui.Press(editor, "btnSave"), form =>
                {
                    foreach (TextBox name in form.Controls.OfType<TextBox>()) name.Text = " Office ";
                    form.DialogResult = DialogResult.OK;
                });

                Assert.Equal(new[] { "Save configuration: ", "Information: The configuration has been saved." }, seen);
                Assert.Equal("EM 3050", new LockSetup(Path.Combine(data, "Cfg", "Office.mlsc")).GetLockModel());
            }
        }

        [Fact]
        public void ConfigurationManagerOpensTheChosenConfigurationInTheEditor()
        {
            string data = Ui.ResetData();
            LockSetup.InitializeFromBytes(new byte[] { 0xB5, 0x5C, 6, 0x01, 0, 0, 0x01, 0x02, 0x00 }).SaveFile(Path.Combine(data, "Cfg", "Bank.mlsc"));
            LockSetup.InitializeFromBytes(KeyTests.ConfigStream).SaveFile(Path.Combine(data, "Cfg", "Shop.mlsc"));
            using (frmMain main = Ui.ShowMain())
            {
                ctlConfiguration editor = Assert.IsType<ctlConfiguration>(Ui.OpenConfiguration(main, "Shop"));

                Assert.Equal(Path.Combine(data, "Cfg", "Shop.mlsc"), editor.FileName);
                Assert.Equal("Configuration: Shop", Ui.Get<Control>(editor, "lblCfg").Text);
                Assert.Equal("EM 3050", Ui.Get<ComboBox>(editor, "cboLockModel").Text);
                Assert.True(Ui.Get<CheckBox>(editor, "chkI3").Checked);
            }
        }

        [Fact]
        public void ViewAuditLogShowsAnIButtonLogWithTheLocksDetails()
        {
            string data = Ui.ResetData();
            File.WriteAllBytes(Path.Combine(data, "Log", "SELNERIO LOG 1.selnerio"), KeyTests.AuditKey());
            using (frmMain main = Ui.ShowMain())
            {
                ctlViewLog view = ViewLog(main, "SELNERIO LOG 1.selnerio");

                Assert.Equal(new[] { "2", "Lock opened", "User 3" }, KeyTests.Row(Ui.Get<ListView>(view, "lstLog"), 1));
                ListView details = Ui.Get<ListView>(view, "lstDetails");
                Assert.Equal(new[] { "05", "2.3", "12 34 AB 05", "MotorDrive", "Multi user mode, manager limited", "Pre-setup active", "10", "3",
                    "Switch activated, Force to close", "User options set, Bolt switch, Silent alarm" },
                    details.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text));
                ListView users = Ui.Get<ListView>(view, "lstUsers");
                Assert.Equal(new[] { "Manager", "X", "X", "", "" }, KeyTests.Row(users, 0));
                Assert.Equal(new[] { "User 2", "X", "X", "", "" }, KeyTests.Row(users, 2));
                Assert.Equal(new[] { "User 3", "X", "", "", "" }, KeyTests.Row(users, 3));
                Assert.False(Ui.Get<Control>(view, "btnDetails").Visible);
            }
        }

        [Fact]
        public void ViewAuditLogShowsARevoBoltLogWhoseButtonOpensTheLocksDetails()
        {
            RevoBoltLog(Ui.ResetData());
            using (frmMain main = Ui.ShowMain())
            {
                ctlViewLog view = ViewLog(main, "Shop RevoBolt.revobolt");
                ListView log = Ui.Get<ListView>(view, "lstLog");
                Assert.Equal(new[] { "2", "0xC0", "-" }, KeyTests.Row(log, 1));
                Assert.Equal(2, log.Items.Count);

                string serial = null;
                var seen = Ui.Run(() => Ui.Press(view, "btnDetails"), form =>
                {
                    serial = Ui.Get<Control>(form, "lblSerialNumberData").Text;
                    form.Close();
                });

                Assert.Equal(new[] { "Info: " }, seen);
                Assert.Equal("12 34 AB 05", serial);
            }
        }

        [Theory]
        [InlineData("SELNERIO LOG 2.selnerio", "too short for an audit log")]
        [InlineData("Shop RevoBolt.revobolt", "no header line\nEAE=\nAAAA\nAAAA")]
        public void ALogThatCannotBeReadShowsTheErrorAndAnEmptyScreen(string name, string content)
        {
            string file = Path.Combine(Ui.ResetData(), "Log", name);
            File.WriteAllText(file, content);
            using (frmMain main = Ui.ShowMain())
            {
                ctlViewLog view = null;
                var seen = Ui.Run(() => view = ViewLog(main, name));

                Assert.Equal(new[] { "Error: An error has occurred:\r\n'" + file + "' is not a valid file." }, seen);
                Assert.Empty(Ui.Get<ListView>(view, "lstLog").Items);
                Assert.Empty(Ui.Get<ListView>(view, "lstDetails").Items);
                Assert.False(Ui.Get<Control>(view, "btnDetails").Visible);
            }
        }

        [Fact]
        public void LanguageChangesTheTaskPanelsAtOnceAndAfterARestart()
        {
            Ui.ResetData();
            try
            {
                using (frmMain main = Ui.ShowMain())
                {
                    Control screen = Ui.Click(main, "taskPanelItemLanguage");
                    ListBox languages = Ui.Get<ListBox>(screen, "lstLanguages");
                    Assert.Equal(new object[] { "English", "Deutsch" }, languages.Items.Cast<object>());
                    Assert.Equal("English", languages.SelectedItem);

                    languages.SelectedItem = "Deutsch";

                    Assert.Equal("Schloss lesen", Ui.Item(main, "taskPanelItemReadLock").Text);
                    Assert.Equal("Sprache", Ui.Get<Control>(screen, "header1").Text);
                }
                Language.SetLanguage("English");
                using (frmMain main = Ui.ShowMain())
                    Assert.Equal("Konfigurieren", Ui.Get<Control>(main, "taskPanel2").Text);
            }
            finally
            {
                Language.SetLanguage("English");
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            Ui.ResetData();
            using (frmMain main = Ui.ShowMain())
            {
                string text = null;
                Ui.Run(Ui.Item(main, "taskPanelItemAbout").PerformClick, form =>
                {
                    text = Ui.Get<Control>(form, "lblName").Text + " " + Ui.Get<Control>(form, "lblVersion").Text;
                    Ui.Press(form, "btnOk");
                });

                Assert.Equal("SELNERIO-Manager Version " + typeof(frmMain).Assembly.GetName().Version, text);
            }
        }
    }
}
