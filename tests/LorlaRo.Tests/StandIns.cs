using System;
using System.Diagnostics;
using System.IO;

namespace LorlaRo.Tests
{
    /// <summary>
    /// The stand-ins under stubs/: a 1-Wire net folder for the DalSemi stand-in, and the Python
    /// stand-ins for the RevoBolt lock and the registration server, stopped on Dispose.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        public const string Key = "0C00000012345678";
        public const string UserKey = "0100000000001234";
        public const string AdapterChip = "8100000000ABCDEF";

        private readonly Process _process;

        private StandIn(string script, string arguments)
        {
            _process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, script) + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Each stand-in prints one line once it listens.
            _process.StandardOutput.ReadLine();
        }

        /// <summary>
        /// The checkout, found upwards from the test's output folder.
        /// </summary>
        internal static string Root
        {
            get
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(folder, "stubs"))) folder = Path.GetDirectoryName(folder);
                return folder;
            }
        }

        /// <summary>
        /// A fresh 1-Wire net holding the given devices (ROM ID, memory), which the adapter
        /// stand-in then finds.
        /// </summary>
        public static string Net(params object[] devices)
        {
            string folder = Path.Combine(Path.GetTempPath(), "onewire-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            for (int i = 0; i < devices.Length; i += 2)
                File.WriteAllBytes(Path.Combine(folder, (string)devices[i]), (byte[])devices[i + 1]);
            Environment.SetEnvironmentVariable("ONEWIRE_DEVICES", folder);
            return folder;
        }

        /// <summary>
        /// The RevoBolt lock on a new port named /dev/ttyUSB...; with no state nothing answers.
        /// </summary>
        public static StandIn Lock(string stateJson, out string port)
        {
            port = "/dev/ttyUSB" + new Random().Next(100, 999);
            if (stateJson == null)
                return new StandIn("tests/LorlaRo.Tests/silent_port.py", port);
            string state = Path.GetTempFileName();
            File.WriteAllText(state, stateJson);
            return new StandIn("stubs/revobolt/lock.py", "\"" + state + "\" " + port);
        }

        public static StandIn Registration()
        {
            return new StandIn("stubs/registration/server.py", "8731");
        }

        public void Dispose()
        {
            // SIGTERM lets the lock stand-in remove its port link.
            Process.Start("kill", _process.Id.ToString()).WaitForExit();
            _process.WaitForExit();
        }
    }
}
