using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorlaRo.Revobolt;
using LorlaRo.UserControls;
using Xunit;

namespace LorlaRo.Tests
{
    /// <summary>
    /// Reading a RevoBolt lock over its serial cable, against the lock stand-in.
    /// </summary>
    public class RevoBoltTests
    {
        /// <summary>
        /// Read log from lock on the given port, as the user chooses it.
        /// </summary>
        private static List<string> ReadFromLock(frmMain main, string port)
        {
            Control comms = Ui.Click(main, "taskPanelItemReadRevoBolt");
            Ui.Get<ComboBox>(comms, "cboPorts").SelectedItem = port;
            return Ui.Run(() => Ui.Press(comms, "btnStart"));
        }

        [Fact]
        public void ReadLogFromLockSavesTheLogAndShowsItAndTheLocksDetails()
        {
            string data = Ui.ResetData();
            string state = File.ReadAllText(Path.Combine(StandIn.Root, "stubs/revobolt/lock.json"));
            string port;
            using (StandIn.Lock(state, out port))
            using (frmMain main = Ui.ShowMain())
            {
                var seen = ReadFromLock(main, port);

                Assert.Equal(new[] { "Information: The audit log has been read and saved." }, seen);
                RevoboltRepository saved = new RevoboltRepository();
                saved.FromFile(Directory.GetFiles(Path.Combine(data, "Log"), "*RevoBolt*").Single());
                Assert.Equal(45, saved.Events.Length);
                Assert.Equal(new byte[] { 16, 17, 18, 176, 192 }, saved.Events.Take(5).Select(e => e.Raw));
                Assert.Equal(19, saved.Events[44].Raw);
                Assert.Equal("12 34 AB 05", saved.LockInfo.SerialNumber);
                Assert.Equal(10, saved.Parameters.NumberOfUsers);

                ctlViewLog view = Assert.IsType<ctlViewLog>(Ui.Screen(main));
                Assert.Equal(45, Ui.Get<ListView>(view, "lstLog").Items.Count);
                string details = null;
                Ui.Run(() => Ui.Press(view, "btnDetails"), form =>
                {
                    details = string.Join("|", new[] { "lblLockModelData", "lblSerialNumberData", "lblFirmwareVersionData", "lblBatteryLevelData",
                        "lblVolumeData", "lblTimeDelayData", "lblOpenWindowData", "lblStatusData", "lblSoftwareOptionsData" }
                        .Select(label => Ui.Get<Control>(form, label).Text));
                    form.Close();
                });
                Assert.Equal("REVO_BOLT_M_LOCKS_SELNERIO|12 34 AB 05|2.1.7|3800 mV|High|5 min|3 min|Four-eyes principle|"
                    + "Wrong code penalty: 5" + Environment.NewLine + "Tamper alarm " + Environment.NewLine + "Silent Alarm", details);

                // The port chosen is offered again the next time.
                Control comms = Ui.Click(main, "taskPanelItemReadRevoBolt");
                Assert.Equal(port, Ui.Get<ComboBox>(comms, "cboPorts").SelectedItem);
            }
        }

        [Fact]
        public void ASlowLocksRepliesAreReadWhole()
        {
            string data = Ui.ResetData();
            string state = File.ReadAllText(Path.Combine(StandIn.Root, "stubs/revobolt/lock.json")).Replace("{", "{ \"pause\": 1.5,");
            string port;
            using (StandIn.Lock(state, out port))
            using (frmMain main = Ui.ShowMain())
            {
                Assert.Equal(new[] { "Information: The audit log has been read and saved." }, ReadFromLock(main, port));
                RevoboltRepository saved = new RevoboltRepository();
                saved.FromFile(Directory.GetFiles(Path.Combine(data, "Log"), "*RevoBolt*").Single());
                Assert.Equal(19, saved.Events[44].Raw);
                Assert.Equal("12 34 AB 05", saved.LockInfo.SerialNumber);
                Assert.Equal("2.1.7", saved.LockInfo.FirmwareVersion);
                Assert.Equal(38, saved.Parameters.BatteryLevelIn100mV);
            }
        }

        [Fact]
        public void ALockThatDoesNotAnswerShowsTheError()
        {
            Ui.ResetData();
            string port;
            using (StandIn.Lock(null, out port))
            using (frmMain main = Ui.ShowMain())
            {
                var seen = ReadFromLock(main, port);

                Assert.Equal(new[] { "Error: An error has occurred:\r\nThe lock does not answer. Please check the cable and the port." }, seen);
                Assert.IsNotType<ctlViewLog>(Ui.Screen(main));
            }
        }

        [Fact]
        public void RepliesOfTheWrongLengthLeaveTheValuesEmpty()
        {
            RevoBoltLockInfo info = RevoBoltLockInfo.FromBytes(new byte[] { 9, 1, 4, 0x12, 0x34, 0xAB, 0x05, 2, 1, 7 });
            Assert.Null(info.LockType);
            Assert.Null(info.SerialNumber);
            Assert.Equal("0.0.0", info.FirmwareVersion);

            RevoBoltParameters parameters = RevoBoltParameters.FromBytes(new byte[13]);
            Assert.Null(parameters.Raw);
            Assert.Empty(parameters.ActiveUsers);
            Assert.Null(parameters.Safety);
        }

        [Fact]
        public void UserMasksSafetyAndVolumeAreDecoded()
        {
            // Active mask high 0x02 low 0x01 marks users 0 and 9; safety 0x13 has nibble 3 and
            // bit 4 only.
            RevoBoltParameters parameters = RevoBoltParameters.FromBytes(new byte[] { 13, 7, 0x02, 0x01, 0x00, 0x80, 2, 0, 7, 0, 0, 0x13, 30, 0 });

            Assert.Equal(new[] { 0, 9 }, Enumerable.Range(0, 10).Where(i => parameters.ActiveUsers[i]));
            Assert.Equal(new[] { 7 }, Enumerable.Range(0, 10).Where(i => parameters.RegisteredUsers[i]));
            Assert.False(parameters.FourEyes);
            Assert.Equal("Wrong code penalty: 3|Tamper alarm |", parameters.Safety);
            Assert.Equal("Off", parameters.GetBuzzerVolume());
        }

        [Fact]
        public void FromFileRefusesANameWithoutRevoBoltAndAMalformedFile()
        {
            string data = Ui.ResetData();
            string folder = Path.Combine(data, "Log");
            string good = ScreenTests.RevoBoltLog(data);
            string renamed = Path.Combine(folder, "Shop.log");
            File.Copy(good, renamed);
            string shortFile = Path.Combine(folder, "Short RevoBolt.log");
            File.WriteAllLines(shortFile, File.ReadAllLines(good).Take(3));

            foreach (string file in new[] { renamed, shortFile })
            {
                Exception error = Assert.ThrowsAny<Exception>(() => new RevoboltRepository().FromFile(file));
                Assert.Equal("'" + file + "' is not a valid file.", error.Message);
            }
        }
    }
}
