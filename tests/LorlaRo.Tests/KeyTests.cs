using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorlaRo.UserControls;
using Xunit;

namespace LorlaRo.Tests
{
    /// <summary>
    /// The jobs that run through the 1-Wire adapter: Read Lock, Read Key and Program.
    /// </summary>
    public class KeyTests
    {
        /// <summary>
        /// A DS1996 audit key's memory as Audit reads it: firmware 05 / 2.3, board 12 34 AB 05,
        /// user status 0x13, multi user mode, MotorDrive with switch and force to close, users 1
        /// to 3 installed, and three log entries: manager, user 3, then event 0xB0.
        /// </summary>
        internal static byte[] AuditKey()
        {
            byte[] data = new byte[128];
            new byte[] { 0x05, 0x23, 0x12, 0x34, 0xAB, 0x05, 0x13, 4, 10, 0, 3, 0, 0x07, 0, 0x03, 0, 0, 0, 170, 0, 0, 187, 2, 0x71, 0, 0, 3, 0 }.CopyTo(data, 0);
            data[28] = 0x10;
            data[29] = 0x13;
            data[30] = 0xB0;
            return data;
        }

        /// <summary>
        /// A key's configuration stream: 7 digits, users 1 to 3, switch and force to close,
        /// silent alarm.
        /// </summary>
        internal static readonly byte[] ConfigStream = { 0xB5, 0x5C, 7, 0x07, 0x00, 0x00, 0x61, 0x04, 0x02 };

        internal static string[] Row(ListView list, int index)
        {
            return list.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void ReadLockListsTheAuditKeysAndSavesAndShowsTheLog()
        {
            string data = Ui.ResetData();
            // A user key listed before the audit key is left out of the list and not read.
            StandIn.Net(StandIn.UserKey, new byte[0], StandIn.Key, AuditKey(), StandIn.AdapterChip, new byte[0]);
            using (frmMain main = Ui.ShowMain())
            {
                Control comms = Ui.Click(main, "taskPanelItemReadLock");
                Assert.Equal(new object[] { "0C 00 00 00 12 34 56 78" }, Ui.Get<ComboBox>(comms, "cboDevices").Items.Cast<object>());

                var seen = Ui.Run(() => Ui.Press(comms, "btnStart"));

                Assert.Equal(new[] { "Information: The audit log has been read and saved." }, seen);
                byte[] saved = File.ReadAllBytes(Directory.GetFiles(Path.Combine(data, "Log")).Single());
                Assert.Equal(512, saved.Length);
                Assert.Equal(AuditKey(), saved.Take(128));
                ListView log = Ui.Get<ListView>(Assert.IsType<ctlViewLog>(Ui.Screen(main)), "lstLog");
                Assert.Equal(100, log.Items.Count);
                Assert.Equal(new[] { "1", "Wrong code entered", "-" }, Row(log, 0));
                Assert.Equal(new[] { "2", "Lock opened", "User 3" }, Row(log, 1));
                Assert.Equal(new[] { "3", "Lock opened", "Manager" }, Row(log, 2));
            }
        }

        [Fact]
        public void RefreshWithoutAdapterSaysSo()
        {
            Ui.ResetData();
            Environment.SetEnvironmentVariable("ONEWIRE_DEVICES", null);
            using (frmMain main = Ui.ShowMain())
            {
                Control comms = Ui.Click(main, "taskPanelItemReadLock");

                var seen = Ui.Run(() => Ui.Press(comms, "btnRefresh"));

                Assert.Equal(new[] { "Error: An error has occurred:\r\nNo iButton adapter (DS9490) found. Please check that it is plugged in and its driver is installed." }, seen);
                Assert.False(Ui.Get<Control>(comms, "btnStart").Enabled);
            }
        }

        [Fact]
        public void ReadKeySavesTheConfigurationAndOpensItInTheEditor()
        {
            string data = Ui.ResetData();
            StandIn.Net(StandIn.UserKey, new byte[0], StandIn.Key, ConfigStream, StandIn.AdapterChip, new byte[0]);
            using (frmMain main = Ui.ShowMain())
            {
                Control comms = Ui.Click(main, "taskPanelItemReadConfig");

                var seen = Ui.Run(() => Ui.Press(comms, "btnStart"));

                string file = Directory.GetFiles(Path.Combine(data, "Cfg")).Single();
                Assert.Equal(new[] { "Information: The configuration has been read from the key.", "Information: The configuration has been saved as " + Path.GetFileName(file) + "." }, seen);
                ctlConfiguration editor = Assert.IsType<ctlConfiguration>(Ui.Screen(main));
                Assert.Equal(file, editor.FileName);
                Assert.Equal("EM 3050", Ui.Get<ComboBox>(editor, "cboLockModel").Text);
                Assert.Equal(1, Ui.Get<ComboBox>(editor, "cboCodeLength").SelectedIndex);
                Assert.True(Ui.Get<CheckBox>(editor, "chkI3").Checked);
                Assert.False(Ui.Get<CheckBox>(editor, "chkI4").Checked);
                Assert.True(Ui.Get<CheckBox>(editor, "chkSilentMode").Checked);
                Assert.True(Ui.Get<CheckBox>(editor, "chkSoftwareOptionsForceToClose").Checked);
            }
        }

        [Fact]
        public void ProgramWritesTheSavedConfigurationToTheKeyAndNeedsAKey()
        {
            string data = Ui.ResetData();
            string file = Path.Combine(data, "Cfg", "Shop.mlsc");
            LockSetup.InitializeFromBytes(ConfigStream).SaveFile(file);
            string net = StandIn.Net(StandIn.UserKey, new byte[0], StandIn.Key, new byte[0], StandIn.AdapterChip, new byte[0]);
            using (frmMain main = Ui.ShowMain())
            {
                Control editor = Ui.OpenConfiguration(main, "Shop");
                Ui.Get<CheckBox>(editor, "chkI4").Checked = true;

                var seen = Ui.Run(() => Ui.Press(editor, "btnProgram"));

                Assert.Equal(new[] { "Information: The key has been programmed." }, seen);
                byte[] stream = new LockSetup(file).GetByteStream();
                Assert.Equal(0x0F, stream[3]);
                Assert.Equal(stream, File.ReadAllBytes(Path.Combine(net, StandIn.Key)));

                File.Delete(Path.Combine(net, StandIn.Key));
                seen = Ui.Run(() => Ui.Press(editor, "btnProgram"));

                Assert.Equal(new[] { "Error: An error has occurred:\r\nThe key could not be programmed. Please check that an iButton key is connected." }, seen);
            }
        }
    }
}
