/*
 * Talks to the lock over a serial port and stores its data in a four-line text file. Every device
 * query goes through GetBytesUsingCommand, which sends a short command and returns the length byte
 * followed by that many reply bytes. GetTypeAndVersion, GetParameters and GetEvents pass that
 * array to the matching parser. FromFile fills Events, LockInfo and Parameters from a saved file,
 * and ToFile writes the given data in the same layout. Queries read _port, so they need the
 * constructor that takes a port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace LorlaRo.Revobolt
{
    public class RevoboltRepository
    {
        private SerialPort _port = null;
        private string _comPort;
        public RevoBoltEvent[] Events { get; private set; }
        public RevoBoltParameters Parameters { get; private set; }
        public RevoBoltLockInfo LockInfo { get; private set; }

        public RevoboltRepository()
        {
        }

        public RevoboltRepository(string comPort, SerialPort port = null)
        {
            _port = port;
            _comPort = comPort;
            InitializeComms();
        }

        private void InitializeComms()
        {
            // Settings are applied only while the port is closed; a port that is already open
            // keeps its current configuration.
            if (!_port.IsOpen)
            {
                // Initialize Port XX
                _port.PortName = _comPort;
                _port.BaudRate = 4800;
                _port.DataBits = 8;
                _port.StopBits = StopBits.Two;
                _port.Handshake = Handshake.None;
                _port.ReadTimeout = 5000;
                _port.WriteTimeout = 2000;
            }
        }

        private byte[] GetBytesUsingCommand(byte[] command)
        {
            int RespLen = -1;
            try
            {
                if (!_port.IsOpen) _port.Open(); // Open port XX
                // Stale input is dropped so that the next byte read belongs to this command's
                // reply.
                _port.DiscardInBuffer();  // clear buffers

                _port.Write(command, 0, command.Length); // Send command

                // The fixed 1 s pause plus 100 ms after the length byte gives the reply time to
                // arrive before it is read below.
                Thread.Sleep(1000); // waiting for response 
                while (RespLen == -1)
                {
                    RespLen = _port.ReadByte(); // Get answer length (1 bytes)
                    Thread.Sleep(100); // waiting for transmission to be finished
                }

                var result = new List<byte>();
                // The length byte is kept as element 0, so a length of 10 yields an 11-byte array,
                // which is the size RevoBoltLockInfo parses.
                result.Add((byte)RespLen);
                byte[] buffer = new byte[RespLen];
                // One Read may return fewer than RespLen bytes, so it is repeated until all have
                // arrived or the read timeout ends it.
                int count = 0;
                while (count < RespLen)
                    count += _port.Read(buffer, count, RespLen - count); // read the rest of the buffer
                result.AddRange(buffer);

                return result.ToArray();
            }
            catch (TimeoutException ex)
            {
                // Every failure leaves this method as a plain Exception with translated text, and
                // only non-timeout errors keep their original message.
                throw new Exception(Language.Translate("T176") ?? "");
            }
            catch (Exception ex)
            {
                throw new Exception(Language.Translate("T175") + ": " + ex.Message);
            }
        }

        public RevoBoltLockInfo GetTypeAndVersion()
        {
            var rawData = GetBytesUsingCommand(new byte[] { 0x01, 0x01 /* type and version */ });
            return RevoBoltLockInfo.FromBytes(rawData);
        }

        public RevoBoltParameters GetParameters()
        {
            // The parameter parser needs 14 bytes in total, so the reply's length byte must be 13.
            var rawData = GetBytesUsingCommand(new byte[] { 0x01, 0x07 });
            return RevoBoltParameters.FromBytes(rawData);
        }

        public void FromFile(string fileName)
        {
            try
            {
                // The file name must contain RevoBolt in any letter case. This failure and every
                // other failure below are replaced by one message that names the file.
                if (fileName.IndexOf("RevoBolt", StringComparison.InvariantCultureIgnoreCase) == -1) throw new Exception();
                var lines = File.ReadAllLines(fileName);
                if (!IsValidFile(lines)) throw new Exception();
                var events = new List<RevoBoltEvent>();

                var fileEvents = Convert.FromBase64String(lines[1]);
                for (int i = 0; i < fileEvents.Length; i++)
                {
                    events.Add(new RevoBoltEvent(fileEvents[i]));
                }

                Events = events.ToArray();
                LockInfo = RevoBoltLockInfo.FromBase64(lines[2]);
                Parameters = RevoBoltParameters.FromBase64(lines[3]);
            }
            catch (Exception ex)
            {
                throw new Exception("'" + fileName + "' " + Language.Translate("T177") + ".");
            }
        }

        public void ToFile(RevoBoltEvent[] events, RevoBoltLockInfo lockInfo, RevoBoltParameters parameters, string fileName)
        {
            try
            {
                var file = new List<string>();
                file.Add("RevoBolt");

                var bytes = new List<byte>();
                foreach (var event1 in events)
                    bytes.Add(event1.Raw);
                file.Add(Convert.ToBase64String(bytes.ToArray()));
                file.Add(Convert.ToBase64String(lockInfo.Raw));
                file.Add(Convert.ToBase64String(parameters.Raw));
                File.WriteAllLines(fileName, file.ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception(Language.Translate("T178") + " '" + fileName + "': " + ex.Message);
            }
        }

        public bool IsValidFile(string[] lines)
        {
            // Only the line count and the header are checked here; the Base64 content is checked
            // when FromFile decodes it.
            return lines != null && lines.Length == 4 && lines[0] == "RevoBolt";
        }

        public RevoBoltEvent[] GetEvents()
        {
            var result = new List<RevoBoltEvent>();
            var numberOfEvents = GetNumberOfEvents(GetBytesUsingCommand(new byte[] { 0x01, 0x03 }));
            // Events come in pages of 40, rounded up, so 85 events need 3 requests. The count is a
            // single byte, so there are at most 7 pages and the page index always fits in the
            // command byte.
            var pageCount = numberOfEvents / 40;
            if (numberOfEvents % 40 > 0)
                pageCount++;

            for (int i = 0; i < pageCount; i++)
            {
                var rawData = GetBytesUsingCommand(new byte[] { 0x02, 0x05, (byte)i });
                var list = rawData.ToList();
                // The last byte and the first three are removed, highest index first, so that each
                // earlier index stays valid. A 44-byte page reply leaves 40 events.
                list.RemoveAt(list.Count - 1);
                list.RemoveAt(2);
                list.RemoveAt(1);
                list.RemoveAt(0);
                foreach (byte b in list)
                    result.Add(new RevoBoltEvent(b));
            }
            return result.ToArray();
        }

        public string[] GetSerialPortList()
        {
            return SerialPort.GetPortNames();
        }

        private int GetNumberOfEvents(byte[] data)
        {
            // A count reply must be exactly 4 bytes, with the count at index 2. Any other size
            // counts as no events, so GetEvents sends no page requests.
            return data.Length != 4 ? 0 : data[2];
        }
    }
}
