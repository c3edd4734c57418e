/*
 * Decodes the lock's type-and-version reply into readable properties. FromBase64 only turns text
 * into bytes and passes them to FromBytes. FromBytes keeps the bytes in Raw and fills the other
 * properties only when exactly 11 bytes are given; any other length leaves LockType and
 * SerialNumber null and the version numbers at zero.
 */
using System;

namespace LorlaRo.Revobolt
{
    public class RevoBoltLockInfo
    {
        public byte[] Raw { get; private set; }
        public string LockType { get; private set; }
        /// <summary>
        /// Built on each read from the three version numbers, so bytes 7 to 9 holding 2, 10 and 3
        /// give "2.10.3".
        /// </summary>
        public string FirmwareVersion { get { return string.Format("{0}.{1}.{2}", FirmwareMajorVersion, FirmwareMinorVersion, FirmwareRelease); } }
        public int FirmwareMajorVersion { get; private set; }
        public int FirmwareMinorVersion { get; private set; }
        public int FirmwareRelease { get; private set; }
        public string SerialNumber { get; private set; }

        private RevoBoltLockInfo()
        {
        }

        public static RevoBoltLockInfo FromBase64(string base64)
        {
            var rawData = Convert.FromBase64String(base64);
            return FromBytes(rawData);
        }

        public static RevoBoltLockInfo FromBytes(byte[] rawData)
        {
            var result = new RevoBoltLockInfo();
            result.Raw = rawData;

            // Raw is kept for every length so the reply can still be saved; bytes 0, 1 and 10 are
            // not read here.
            if (rawData.Length == 11)
            {
                result.SetLockType(rawData[2]);
                result.SetSerialNumber(rawData[3], rawData[4], rawData[5], rawData[6]);
                result.FirmwareMajorVersion = rawData[7];
                result.FirmwareMinorVersion = rawData[8];
                result.FirmwareRelease = rawData[9];
            }
            return result;
        }

        private void SetSerialNumber(byte high, byte byte2, byte byte1, byte byte0)
        {
            // Each byte becomes two upper-case hex digits, so 0x0A, 0x1B, 0x00, 0xFF give "0A 1B
            // 00 FF".
            SerialNumber = string.Format("{0:X2} {1:X2} {2:X2} {3:X2}", high, byte2, byte1, byte0);
        }

        private void SetLockType(byte lockType)
        {
            // Codes other than 1 to 4 leave LockType unchanged, which is null after construction.
            switch (lockType)
            {
                case 1:
                    LockType = "SWING_BOLT_GST_BASIC";
                    break;
                case 2:
                    LockType = "SWING_BOLT_GST_BUSINESS";
                    break;
                case 3:
                    LockType = "REVO_BOLT_M_LOCKS_BASIC";
                    break;
                case 4:
                    LockType = "REVO_BOLT_M_LOCKS_SELNERIO";
                    break;
            }
        }
    }
}
