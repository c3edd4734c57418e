// Stand-in for the DalSemi 1-Wire API, a DS9490 USB adapter and the iButton devices on its net.
// The net is the folder named by the environment variable ONEWIRE_DEVICES: each file is one
// device, named by its 8-byte ROM ID as 16 hex digits (family code first), and holding its memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalSemi.OneWire.Adapter;
using DalSemi.OneWire.Container;
using DalSemi.OneWire.Utils;

namespace DalSemi.OneWire
{
    public static class AccessProvider
    {
        /// <summary>
        /// Throws, as with no adapter plugged in, when the variable or its folder is missing.
        /// </summary>
        public static PortAdapter GetAdapter(string adapterName, string portName)
        {
            string folder = Environment.GetEnvironmentVariable("ONEWIRE_DEVICES");
            if (adapterName != "{DS9490}" || string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                throw new IOException("No adapter " + adapterName + " found on port " + portName);
            return new PortAdapter(folder);
        }
    }
}

namespace DalSemi.OneWire.Utils
{
    public static class Address
    {
        public static string ToString(byte[] address)
        {
            return string.Concat(address.Select(b => b.ToString("X2")));
        }

        public static bool TryParse(string text, byte[] address, int offset)
        {
            if (text.Length != 16 || !text.All(Uri.IsHexDigit)) return false;
            for (int i = 0; i < 8; i++)
                address[offset + i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            return true;
        }
    }
}

namespace DalSemi.OneWire.Adapter
{
    public enum OWSpeed { SPEED_REGULAR, SPEED_FLEX, SPEED_OD }

    public class PortAdapter : IDisposable
    {
        private readonly string _folder;
        private List<string> _search = new List<string>();
        private int _searchIndex;

        internal PortAdapter(string folder)
        {
            _folder = folder;
        }

        public OWSpeed Speed { get; set; }

        public bool CanOverdrive { get { return false; } }

        public bool BeginExclusive(bool blocking)
        {
            return true;
        }

        public void EndExclusive() { }

        /// <summary>
        /// A reset of a net whose folder is gone fails, as with the adapter unplugged.
        /// </summary>
        public void Reset()
        {
            if (!Directory.Exists(_folder)) throw new IOException("Adapter not responding");
        }

        public void SetSearchAllDevices() { }

        public void TargetAllFamilies() { }

        public bool GetFirstDevice(byte[] address, int offset)
        {
            _search = Directory.GetFiles(_folder).Select(Path.GetFileName)
                .Where(name => Address.TryParse(name, new byte[8], 0))
                .OrderBy(name => name, StringComparer.OrdinalIgnoreCase).ToList();
            _searchIndex = 0;
            return GetNextDevice(address, offset);
        }

        public bool GetNextDevice(byte[] address, int offset)
        {
            if (_searchIndex >= _search.Count) return false;
            return Address.TryParse(_search[_searchIndex++], address, offset);
        }

        public bool IsPresent(byte[] address)
        {
            return File.Exists(DevicePath(address));
        }

        public OneWireContainer GetDeviceContainer(byte[] address)
        {
            return new OneWireContainer(DevicePath(address), address);
        }

        private string DevicePath(byte[] address)
        {
            return Path.Combine(_folder, Address.ToString(address));
        }

        public void Dispose() { }
    }
}

namespace DalSemi.OneWire.Container
{
    public interface MemoryBank { }

    public class MemoryBankList : List<MemoryBank> { }

    /// <summary>
    /// Non-volatile memory kept in the device's file.
    /// </summary>
    public class MemoryBankNV : MemoryBank
    {
        private readonly string _path;
        public int numberPages = 256;
        public int pageLength = 32;
        public int startPhysicalAddress = 0;

        internal MemoryBankNV(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Bytes past the end of the file leave the buffer as it is.
        /// </summary>
        public void ReadPage(int page, bool readContinue, byte[] readBuf, int offset)
        {
            byte[] memory = File.ReadAllBytes(_path);
            int start = startPhysicalAddress + page * pageLength;
            int count = Math.Min(pageLength, memory.Length - start);
            if (count > 0) Array.Copy(memory, start, readBuf, offset, count);
        }

        /// <summary>
        /// The start address counts from the bank's start.
        /// </summary>
        public void Write(int startAddr, byte[] writeBuf, int offset, int len)
        {
            if (startAddr + len > numberPages * pageLength) throw new IOException("Write past the end of the memory");
            byte[] memory = File.ReadAllBytes(_path);
            int start = startPhysicalAddress + startAddr;
            if (memory.Length < start + len) Array.Resize(ref memory, start + len);
            Array.Copy(writeBuf, offset, memory, start, len);
            File.WriteAllBytes(_path, memory);
        }
    }

    public class OneWireContainer
    {
        private readonly string _path;
        private readonly byte[] _address;

        internal OneWireContainer(string path, byte[] address)
        {
            _path = path;
            _address = (byte[])address.Clone();
        }

        private string PartName
        {
            get
            {
                switch (_address[0])
                {
                    case 0x0C: return "DS1996";
                    case 0x01: return "DS1990A";
                    case 0x81: return "DS1420";
                    default: return "Unknown";
                }
            }
        }

        public string GetDescription()
        {
            switch (_address[0])
            {
                case 0x0C: return "64 Kbit read/write non-volatile memory in 256 pages of 32 bytes.";
                case 0x01: return "64-bit unique serial number.";
                case 0x81: return "ID chip of the USB adapter.";
                default: return "Device of unknown family.";
            }
        }

        public OWSpeed GetMaxSpeed()
        {
            return OWSpeed.SPEED_REGULAR;
        }

        public MemoryBankList GetMemoryBanks()
        {
            MemoryBankList banks = new MemoryBankList();
            if (_address[0] == 0x0C) banks.Add(new MemoryBankNV(_path));
            return banks;
        }

        public override string ToString()
        {
            return Address.ToString(_address) + " " + PartName;
        }
    }
}
