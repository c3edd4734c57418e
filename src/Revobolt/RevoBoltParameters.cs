/*
 * Decodes the lock's 14-byte parameter reply into user flags, settings and battery level, and
 * turns some of them into translated display text. FromBase64 and FromBytes both end in the
 * private constructor, which parses only when the length is exactly 14. Otherwise Raw stays null,
 * the two user arrays stay empty and the other fields keep default values. Every flag test goes
 * through IsBitSet.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace LorlaRo.Revobolt
{
    public class RevoBoltParameters
    {
        public byte[] Raw { get; private set; }
        public readonly int NumberOfUsers;
        public readonly bool FourEyes;
        public readonly int BuzzerVolume;
        public readonly int OpeningDelayInMins;
        public readonly int OpeningDelayWindowInMin;
        public readonly string Safety;
        public readonly bool[] ActiveUsers = Array.Empty<bool>();
        public readonly bool[] RegisteredUsers = Array.Empty<bool>();
        public readonly int BatteryLevelIn100mV;

        private RevoBoltParameters(byte[] rawData)
        {
            if (rawData.Length == 14)
            {
                Raw = rawData;
                // Each pair is passed high byte first, so byte 3 (or 5) supplies array entries 0
                // to 7 and byte 2 (or 4) supplies entries 8 and 9.
                ActiveUsers = GetUsers(rawData[2], rawData[3]);
                RegisteredUsers = GetUsers(rawData[4], rawData[5]);
                NumberOfUsers = rawData[6];
                FourEyes = GetFourEyes(rawData[7]);
                BuzzerVolume = rawData[8];
                OpeningDelayInMins = rawData[9];
                OpeningDelayWindowInMin = rawData[10];
                Safety = GetSafety(rawData[11]);
                BatteryLevelIn100mV = rawData[12];
            }
        }

        public static RevoBoltParameters FromBase64(string base64)
        {
            var rawData = Convert.FromBase64String(base64);
            return FromBytes(rawData);
        }

        public static RevoBoltParameters FromBytes(byte[] rawData)
        {
            return new RevoBoltParameters(rawData);
        }

        /// <summary>
        /// Values 0, 1 and 2 each select their own translated text; any other value falls back to
        /// the same text as 0.
        /// </summary>
        public string GetBuzzerVolume()
        {
            switch (BuzzerVolume)
            {
                case 0:
                    return Language.Translate("T183");
                case 1:
                    return Language.Translate("T184");
                case 2:
                    return Language.Translate("T185");
                default:
                    return Language.Translate("T183");
            }
        }

        private bool GetFourEyes(byte input)
        {
            return IsBitSet(input, 0);
        }

        /// <summary>
        /// Returns ten flags: entries 0 to 7 are bits 0 to 7 of low and entries 8 and 9 are bits 0
        /// and 1 of high. For example, high 0x02 and low 0x81 set entries 0, 7 and 9.
        /// </summary>
        private bool[] GetUsers(byte high, byte low)
        {
            var result = new List<bool>();
            result.Add(IsBitSet(low, 0));
            result.Add(IsBitSet(low, 1));
            result.Add(IsBitSet(low, 2));
            result.Add(IsBitSet(low, 3));
            result.Add(IsBitSet(low, 4));
            result.Add(IsBitSet(low, 5));
            result.Add(IsBitSet(low, 6));
            result.Add(IsBitSet(low, 7));
            result.Add(IsBitSet(high, 0));
            result.Add(IsBitSet(high, 1));
            return result.ToArray();
        }

        private string GetSafety(byte input)
        {
            var result = Helpers.GetLowNibble(input);
            // Both separators are always written, so a byte with bits 4 and 5 clear still ends in
            // "| |" after the number.
            return string.Format("{0}: {1}|", Language.Translate("T187"), result) + (IsBitSet(input, 4) ? Language.Translate("T186") : string.Empty) + " |" + (IsBitSet(input, 5) ? Language.Translate("T113") : string.Empty);
        }

        private bool IsBitSet(byte value, int bitNumber)
        {
            // Only positions 0 to 7 exist in a byte. For example, value 0x30 tested at bit 4 gives
            // 0x30 & 0x10 = 0x10, so the result is true.
            if (bitNumber < 0 || bitNumber > 7)
            {
                throw new ArgumentOutOfRangeException(nameof(bitNumber), bitNumber, "bitNumber must be 0..7");
            }

            return (value & (1 << bitNumber)) != 0;
        }
    }
}
