/*
 * Holds one lock's setup and converts it among three forms: a file with the model name, a '|' and
 * one byte per setting (ReadFile and SaveFile), a 10-byte stream of nine setting bytes plus a CRC8
 * byte (GetByteStream), and a received nine-byte stream parsed back (InitializeFromBytes). The
 * stream encoders pack several flags into the software-option and satellite-ID bytes, and the
 * matching setters unpack them by subtracting bit weights from high to low. The lock-mode byte is
 * derived from user counts and flags rather than stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace LorlaRo
{
    internal class LockSetup
    {
        private readonly byte[] _lockModel = new byte[2];
        private readonly byte[] _setupKeyPattern = new byte[2];
        /// <summary>
        /// Empty until ReadFile matches a supported model or InitializeFromBytes sets one; SaveFile
        /// writes it as the text before the '|' separator.
        /// </summary>
        private string _selectedLock = string.Empty;
        /// <summary>
        /// Defaults to true; GetSatelliteID sets bit 0 of its high nibble only when this is false.
        /// </summary>
        private bool _dualModeUser9 = true;

        public LockSetup()
        {
        }

        public LockSetup(string fileName)
        {
            // A missing file leaves every default in place, and the result of ReadFile is
            // discarded, so a rejected file can still leave some settings changed.
            if (File.Exists(fileName)) ReadFile(fileName);
        }

        public string SelectedLock => _selectedLock;

        public byte CodeLength { get; set; }

        /// <summary>
        /// Sixteen user slots; AssembleBytes and SaveFile each store them as two bytes.
        /// </summary>
        public BitArray InstalledUsers { get; set; } = new BitArray(16);

        /// <summary>
        /// GetLockMode and GetSatelliteID count only the first eight bits, and the stream carries
        /// only one byte of them.
        /// </summary>
        public BitArray DualModeUsers { get; set; } = new BitArray(16);

        public bool ActivateInstalledWithDefaultCode { get; set; }

        public bool ActivateInstalledWithDualMode { get; set; }

        public bool SilentAlarm { get; set; }

        public bool AuditBox { get; set; }

        public bool SchootSchakelaar { get; set; }

        public bool AuditBoxErrorSignal { get; set; }

        public bool ActivateCodeLengthCheck { get; set; }

        public bool MotorDriveKeyToClose { get; set; }

        public bool MotorDriveHotelMode { get; set; }

        public bool MotorDriveSwitchActivated { get; set; }

        public bool MotorDriveForceToClose { get; set; }

        public bool CodeLengthCheckActivated { get; set; }

        public bool ManagerDualMode { get; set; }

        public bool DualModeUser9
        {
            get => _dualModeUser9;
            set => _dualModeUser9 = value;
        }

        /// <summary>
        /// Recomputed on every read as CRC8 over the nine bytes from AssembleBytes, so it follows
        /// the current settings.
        /// </summary>
        public byte CRC => Calculation();

        public string GetLockModel()
        {
            return _selectedLock;
        }

        /// <summary>
        /// Builds a new dictionary on each call; its keys are the only model names ReadFile
        /// accepts, compared exactly, including case and spacing.
        /// </summary>
        public Dictionary<string, byte[]> GetSupportedLocks()
        {
            var lockDictionary = new Dictionary<string, byte[]>();
            lockDictionary.Add("EM 2050", new byte[2] { 0xCC, 0x99 });
            lockDictionary.Add("EM 3050", new byte[2] { 0xBB, 0x1 });
            lockDictionary.Add("EM 3550", new byte[2] { 0xCC, 0x99 });
            return lockDictionary;
        }

        private byte Calculation()
        {
            return (byte)CRC8.Compute(AssembleBytes());
        }

        public bool ReadFile(string fileName)
        {
            try
            {
                // These two are reset to true before parsing, so a file that ends up rejected
                // still changes them.
                _dualModeUser9 = true;
                CodeLengthCheckActivated = true;
                var data = File.ReadAllBytes(fileName);
                if (data != null)
                {
                    var text = File.ReadAllText(fileName);
                    // The '|' must follow at least one character; with no separator, or one at
                    // index 0, the method returns true without reading any setting.
                    var splitterPosition = text.IndexOf('|');
                    if (splitterPosition > 0)
                    {
                        var parts = text.Split('|');
                        var lockDictionary = GetSupportedLocks();
                        _selectedLock = string.Empty;
                        foreach (var line in lockDictionary)
                            if (line.Key == parts[0])
                            {
                                _selectedLock = line.Key;
                                break;
                            }

                        // An unknown model name rejects the file.
                        if (string.IsNullOrEmpty(_selectedLock)) return false;
                        // Offsets count from the separator: pos+1 is the code length, pos+2..3 the
                        // installed users, pos+4..5 the dual-mode users and pos+6..19 one flag
                        // byte each, in SaveFile's order. A file with fewer than pos+20 bytes
                        // throws, and the catch turns that into false.
                        var pos = splitterPosition;
                        CodeLength = data[pos + 1];

                        InstalledUsers = Helpers.GetBitsFromBytes(Helpers.FillBytesFromArray(data, pos + 2, 2));
                        DualModeUsers = Helpers.GetBitsFromBytes(Helpers.FillBytesFromArray(data, pos + 4, 2));

                        ActivateInstalledWithDefaultCode = Helpers.GetBool(data[pos + 6]);
                        ActivateInstalledWithDualMode = Helpers.GetBool(data[pos + 7]);
                        SilentAlarm = Helpers.GetBool(data[pos + 8]);
                        AuditBox = Helpers.GetBool(data[pos + 9]);
                        SchootSchakelaar = Helpers.GetBool(data[pos + 10]);
                        AuditBoxErrorSignal = Helpers.GetBool(data[pos + 11]);
                        ActivateCodeLengthCheck = Helpers.GetBool(data[pos + 12]);
                        MotorDriveKeyToClose = Helpers.GetBool(data[pos + 13]);
                        MotorDriveHotelMode = Helpers.GetBool(data[pos + 14]);
                        MotorDriveSwitchActivated = Helpers.GetBool(data[pos + 15]);
                        MotorDriveForceToClose = Helpers.GetBool(data[pos + 16]);
                        CodeLengthCheckActivated = Helpers.GetBool(data[pos + 17]);
                        DualModeUser9 = Helpers.GetBool(data[pos + 18]);
                        ManagerDualMode = Helpers.GetBool(data[pos + 19]);
                    }
                }
            }
            catch
            {
                // Any I/O or indexing failure reports false; fields assigned before the failure
                // keep their new values.
                return false;
            }

            return true;
        }

        public void SaveFile(string fileName)
        {
            // The separator is part of lockModel, so pos is the index of the first byte after it;
            // ReadFile reads the same byte at its splitter index plus one.
            var lockModel = Helpers.GetBytes(_selectedLock + "|");
            var pos = lockModel.Length;

            // Nineteen bytes follow the prefix: code length, two installed-user bytes, two
            // dual-mode bytes and fourteen flag bytes.
            var bytes = new byte[pos + 19];
            lockModel.CopyTo(bytes, 0);

            bytes[pos] = CodeLength;

            var installedUsers = Helpers.GetBytesFromBits(InstalledUsers);
            bytes[pos + 1] = installedUsers[0];
            bytes[pos + 2] = installedUsers[1];

            var dualModeUsers = Helpers.GetBytesFromBits(DualModeUsers);
            bytes[pos + 3] = dualModeUsers[0];
            // Pads with zero when the dual-mode bits fit in one byte.
            bytes[pos + 4] = dualModeUsers.Length > 1 ? dualModeUsers[1] : (byte)0;

            bytes[pos + 5] = Helpers.GetByte(ActivateInstalledWithDefaultCode);
            bytes[pos + 6] = Helpers.GetByte(ActivateInstalledWithDualMode);
            bytes[pos + 7] = Helpers.GetByte(SilentAlarm);
            bytes[pos + 8] = Helpers.GetByte(AuditBox);
            bytes[pos + 9] = Helpers.GetByte(SchootSchakelaar);
            bytes[pos + 10] = Helpers.GetByte(AuditBoxErrorSignal);
            bytes[pos + 11] = Helpers.GetByte(ActivateCodeLengthCheck);
            bytes[pos + 12] = Helpers.GetByte(MotorDriveKeyToClose);
            bytes[pos + 13] = Helpers.GetByte(MotorDriveHotelMode);
            bytes[pos + 14] = Helpers.GetByte(MotorDriveSwitchActivated);
            bytes[pos + 15] = Helpers.GetByte(MotorDriveForceToClose);
            bytes[pos + 16] = Helpers.GetByte(CodeLengthCheckActivated);
            bytes[pos + 17] = Helpers.GetByte(DualModeUser9);
            bytes[pos + 18] = Helpers.GetByte(ManagerDualMode);

            File.WriteAllBytes(fileName, bytes);
        }

        public byte[] GetByteStream()
        {
            //default bytes
            var defaultBytes = AssembleBytes();
            // One extra slot holds the checksum, giving ten bytes.
            var bytes = new byte[defaultBytes.Length + 1];
            for (var i = 0; i < defaultBytes.Length; i++)
                bytes[i] = defaultBytes[i];

            // CRC calls AssembleBytes again rather than reusing defaultBytes; both come from the
            // same unchanged state.
            bytes[bytes.Length - 1] = CRC;
            return bytes;
        }

        public static LockSetup InitializeFromBytes(byte[] bytes)
        {
            var lockSetup = new LockSetup();

            // A stream shorter than nine bytes gives a default setup with no model selected; bytes
            // 0 and 1 are never read.
            if (!(bytes.Length < 9))
            {
                // The model starts as EM 3050 and becomes EM 2050 below when no motor-drive option
                // is set, so EM 3550 is never chosen here.
                lockSetup._selectedLock = "EM 3050";
                lockSetup.CodeLength = bytes[2];
                lockSetup.InstalledUsers =
                    new BitArray(new[] { bytes[3], bytes[4] });
                // Only one dual-mode byte arrives, so DualModeUsers becomes an eight-bit array
                // here.
                lockSetup.DualModeUsers =
                    new BitArray(new byte[] { bytes[5] });

                lockSetup.SetSoftwareOptions(bytes[6]);

                if (!lockSetup.MotorDriveForceToClose && !lockSetup.MotorDriveHotelMode &&
                    !lockSetup.MotorDriveKeyToClose && !lockSetup.MotorDriveSwitchActivated)
                    lockSetup._selectedLock = "EM 2050";
                // SetSatteliteID runs after the model check and can still turn on
                // MotorDriveHotelMode when its byte is 65.
                lockSetup.SetLockMode(bytes[7]);
                lockSetup.SetSatteliteID(bytes[8]);
            }

            return lockSetup;
        }


        private byte[] AssembleBytes()
        {
            // Layout: 0xB5 header, model byte, code length, two installed-user bytes, one
            // dual-mode byte, software options, lock mode, satellite ID.
            var bytes = new byte[9];
            var lockModel = GetLockModel().Trim();
            bytes[0] = 0xB5;
            // Only models whose name ends with '(< 07-2012)' get 0x5B; every key of
            // GetSupportedLocks gets 0x5C.
            if (lockModel.EndsWith("(< 07-2012)"))
                bytes[1] = 0x5B;
            else
                bytes[1] = 0x5C;


            bytes[2] = CodeLength;

            var users = Helpers.GetBytesFromBits(InstalledUsers);
            bytes[3] = users[0];
            bytes[4] = users[1];

            var dualModeUsers = Helpers.GetBytesFromBits(DualModeUsers);
            bytes[5] = dualModeUsers[0];

            bytes[6] = GetSoftwareOptions();
            bytes[7] = GetLockMode();
            bytes[8] = GetSatelliteID();
            return bytes;
        }

        private byte GetSoftwareOptions()
        {
            // Bit 0 is always set; hotel mode adds 0x10, giving 0x11, and the other motor flags
            // add 16, 32 and 64. Key-to-close plus force-to-close gives 1+16+32 = 49.
            var softwareOption = MotorDriveHotelMode ? 0x11 : 0x1;
            if (MotorDriveKeyToClose) softwareOption += 16;
            if (MotorDriveForceToClose) softwareOption += 32;
            if (MotorDriveSwitchActivated) softwareOption += 64;

            return (byte)softwareOption;
        }

        private void SetSoftwareOptions(byte b)
        {
            // Weights are removed from largest to smallest. Decoding 49: 49>=32 sets
            // force-to-close and leaves 17, 17>=16 sets key-to-close and leaves 1, and 1 is below
            // 0x11, so hotel mode stays off.
            if (b >= 64)
            {
                b -= 64;
                MotorDriveSwitchActivated = true;
            }

            if (b >= 32)
            {
                b -= 32;
                MotorDriveForceToClose = true;
            }

            if (b >= 16)
            {
                b -= 16;
                MotorDriveKeyToClose = true;
            }

            if (b >= 0x11) MotorDriveHotelMode = true;
        }

        private byte GetLockMode()
        {
            byte lockMode;

            var numberOfInstalledUsers = 0;
            for (var i = 0; i < 16; i++)
                if (InstalledUsers[i])
                    numberOfInstalledUsers++;

            var numberOfDualModeUsers = 0;
            for (var i = 0; i < 8; i++)
                if (DualModeUsers[i])
                    numberOfDualModeUsers++;

            // Hotel mode takes precedence over the user counts.
            if (MotorDriveHotelMode)
            {
                lockMode = 0xC2;
            }
            else
            {
                if (numberOfInstalledUsers == 0)
                {
                    lockMode = 0; //"InActive"
                }
                else if (numberOfInstalledUsers == 1)
                {
                    lockMode = (byte)(numberOfDualModeUsers == 0 ? 2 : 0x12); //"SingleUserMode" : "SingleUserDualMode"
                }
                else
                {
                    // With several users, only all eight dual-mode bits set gives 0x14: three
                    // installed and eight dual-mode users give 0x14, three installed and two
                    // dual-mode users give 0x4.
                    lockMode = (byte)(numberOfDualModeUsers == 8 ? 0x14 : 0x4); //"MultiUserDualMode" : "MultiUserMasterLimited"
                }
            }

            return lockMode;
        }

        private void SetLockMode(byte b)
        {
            // setting this in manager does not have an impact. It is determined by other options and number of users
        }


        private byte GetSatelliteID()
        {
            var numberOfDualModeUsers = 0;
            for (var i = 0; i < 8; i++)
                if (DualModeUsers[i])
                    numberOfDualModeUsers++;

            // Hotel mode sends the fixed value 65 and drops every other flag; SetSatteliteID reads
            // 65 the same way.
            if (MotorDriveHotelMode) return 65;

            // The low nibble holds the four alarm and audit flags, with weights 1, 2, 4 and 8.
            byte first = 0;
            if (SchootSchakelaar) first++;
            if (SilentAlarm) first += 2;
            if (AuditBox) first += 4;
            if (AuditBoxErrorSignal) first += 8;

            // High nibble: bit 0 when DualModeUser9 is off, bit 1 when dual mode is enabled or any
            // of the first eight dual-mode bits is set, bit 2 for the default code or an old
            // model, bit 3 for manager dual mode.
            byte second = 0;
            if (!DualModeUser9) second++;
            if (ActivateInstalledWithDualMode || numberOfDualModeUsers > 0) second += 2;
            if (ActivateInstalledWithDefaultCode)
            {
                second += 4;
            }
            else
            {
                var lockModel = GetLockModel().Trim();
                if (lockModel.EndsWith("(< 07-2012)"))
                    second += 4;
            }

            if (ManagerDualMode) second += 8;

            // Example: SilentAlarm and AuditBox give first = 6; DualModeUser9 off plus
            // ManagerDualMode give second = 9; the result is 0x96.
            return (byte)((second << 4) | first);
        }

        /// <summary>
        /// Flags are only ever set to true here, so a flag whose bit is clear keeps its earlier
        /// value, which is false on a fresh instance.
        /// </summary>
        private void SetSatteliteID(byte b)
        {
            if (b == 65)
            {
                MotorDriveHotelMode = true;
            }
            else
            {
                // first
                var first = (byte)(b & 0x0F);
                // Decoding 0x96: low nibble 6 sets AuditBox, then SilentAlarm, and leaves 0, so
                // SchootSchakelaar is not set.
                if (first >= 8)
                {
                    first -= 8;
                    AuditBoxErrorSignal = true;
                }

                if (first >= 4)
                {
                    first -= 4;
                    AuditBox = true;
                }

                if (first >= 2)
                {
                    first -= 2;
                    SilentAlarm = true;
                }

                if (first >= 1) SchootSchakelaar = true;

                // second
                var second = (byte)(b >> 4);
                // High nibble 9 sets ManagerDualMode and leaves 1, which skips the 4 and 2 steps.
                if (second >= 8)
                {
                    second -= 8;
                    ManagerDualMode = true;
                }

                if (second >= 4)
                {
                    second -= 4;
                    ActivateInstalledWithDefaultCode = true;
                }

                if (second >= 2)
                {
                    second -= 2;
                    ActivateInstalledWithDualMode = true;
                }

                // What remains after removing 8, 4 and 2 is 0 or 1, and 1 means DualModeUser9 is
                // off.
                DualModeUser9 = second != 1;
            }
        }
    }
}
