/*
 * Parses a fixed-layout binary audit dump into typed fields and turns them into display values.
 * The file-name constructor reads the file only if it exists, and ReadFile slices it at fixed
 * offsets: bytes 0–27 hold header values and user bitmaps, and bytes 28–127 hold a 100-byte event
 * log. The public Get methods then map those raw values to text through Language.Translate, or
 * build user records and log entries from them. Until ReadFile has run, the fields keep their
 * defaults and the bitmaps are null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace LorlaRo
{
	/// <summary>
	/// One decoded log line; ToString joins the event text and the user text with "::".
	/// </summary>
	internal struct LogEntry
	{
		public string Event;
		public string User;

		public LogEntry(string e, string u)
		{
			Event = e;
			User = u;
		}
		public override string ToString()
		{
			return string.Format("{0}::{1}", Event, User);
		}
	}

	/// <summary>
	/// Flags for one user slot; slot 0 is the fixed entry that GetUsers adds first.
	/// </summary>
	internal struct UserEntry
	{
		public int Number;
		public bool Installed;
		public bool Active;
		public bool DallasKey;
		public bool DualMode;

		public override string ToString()
		{
			return string.Format("#{4} - Installed:{0}, Active:{1}, DallasKey: {2}, DualMode:{3}", Installed, Active, DallasKey, DualMode, Number);
		}
	}

	class Audit
	{
		private string FirmwareID { get; set; }
		private string FirmwareVersion { get; set; }
		private string BoardSerialNumber { get; set; }
		private byte UserStatusSatelliteID { get; set; }
		private byte LockMode { get; set; }
		private ushort TimeDelayValue { get; set; }
		private ushort OpenWindowValue { get; set; }
		private BitArray InstalledUsers { get; set; }
		private BitArray ActiveUsers { get; set; }
		private BitArray DallasKeyUsers { get; set; }
		private byte PreSetup { get; set; }
		private BitArray DualModeUsers { get; set; }
		private byte[] LockModel
		{
			get
			{
				return _lockModel;
			}
			set
			{
				_lockModel = value;
			}
		}
		private byte SoftwareOptions { get; set; }
		private byte[] SpareBytes
		{
			get
			{
				return _spareBytes;
			}
			set
			{
				_spareBytes = value;
			}
		}
		private ushort LogIndex { get; set; }
		private byte[] Log
		{
			get
			{
				return _log;
			}
			set
			{
				_log = value;
			}
		}

		public bool IsDualMode { get; private set; }

		private byte[] _log = new byte[100];
		private byte[] _lockModel = new byte[2];
		private byte[] _spareBytes = new byte[2];


		public Audit() { }

		public Audit(string fileName)
		{
			if (File.Exists(fileName))
				ReadFile(fileName);
		}

		/// <summary>
		/// Offsets are fixed, so the file must hold at least 128 bytes for every field to be read;
		/// multi-byte values are delegated to Helpers.
		/// </summary>
		private void ReadFile(string fileName)
		{
			byte[] data = File.ReadAllBytes(fileName);
			int x = 0;

			if (data != null)
			{
				FirmwareID = data[x].ToString("X").PadLeft(2, '0');
				// The version byte is printed as hex, padded to two digits, and split with a dot,
				// so 0x23 gives "2.3" and 0x05 gives "0.5".
				FirmwareVersion = data[x + 1].ToString("X").PadLeft(2, '0').Insert(1, ".");
				BoardSerialNumber = Helpers.ByteArrayToString(Helpers.FillBytesFromArray(data, x + 2, 4)).ToUpper();
				UserStatusSatelliteID = data[x + 6];
				LockMode = data[x + 7];
				TimeDelayValue = Helpers.GetUInt16FromArray(data, x + 8);
				OpenWindowValue = Helpers.GetUInt16FromArray(data, x + 10);
				InstalledUsers = Helpers.GetBitsFromBytes(Helpers.FillBytesFromArray(data, x + 12, 2), false);
				ActiveUsers = Helpers.GetBitsFromBytes(Helpers.FillBytesFromArray(data, x + 14, 2), false);
				DallasKeyUsers = Helpers.GetBitsFromBytes(Helpers.FillBytesFromArray(data, x + 16, 2), false);
				PreSetup = data[x + 18];
				DualModeUsers = Helpers.GetBitsFromBytes(Helpers.FillBytesFromArray(data, x + 19, 2), false);
				LockModel = Helpers.FillBytesFromArray(data, x + 21, 2);
				SoftwareOptions = data[x + 23];
				SpareBytes = Helpers.FillBytesFromArray(data, x + 24, 2);
				LogIndex = Helpers.GetUInt16FromArray(data, x + 26);
				Log = Helpers.FillBytesFromArray(data, x + 28, 100);
			}
		}

		/// <summary>
		/// Returns ten entries: slot 0 is always installed and active, and slots 1–9 take bits 0–8
		/// of the bitmaps, where an optional bitmap that is too short leaves its flag false.
		/// </summary>
		public List<UserEntry> GetUsers()
		{
			List<UserEntry> lstu = new List<UserEntry>();

			UserEntry et = default(UserEntry);
			et.Number = 0;
			et.Installed = true;
			et.Active = true;
			lstu.Add(et);

			for (int i = 0; i < 9; i++)
			{
				UserEntry ue = default(UserEntry);
				ue.Number = i + 1;
				ue.Installed = InstalledUsers[i];
				if (ActiveUsers.Length > i)
					ue.Active = ActiveUsers[i];
				if (DallasKeyUsers.Length > i)
					ue.DallasKey = DallasKeyUsers[i];
				if (DualModeUsers.Length > i)
					ue.DualMode = DualModeUsers[i];
				lstu.Add(ue);
			}

			return lstu;
		}

		public string GetFirmwareID()
		{
			return FirmwareID;
		}

		public string GetFirmwareVersion()
		{
			return FirmwareVersion;
		}

		public string GetBoardSerialNumber()
		{
			return BoardSerialNumber;
		}

		public List<string> GetUserStatus()
		{
			List<string> lst = new List<string>();
			// Padded to eight characters, so index 0 is bit 7 and index 7 is bit 0.
			string uss = Convert.ToString(UserStatusSatelliteID, 2).PadLeft(8, '0');

			// The upper nibble only decides between two statuses.
			if ((UserStatusSatelliteID >> 4) == 0)
				lst.Add(Language.Translate("T023"));
			else
				lst.Add(Language.Translate("T024"));

			// Shifting and casting to byte drops the upper nibble, so this tests the lower nibble
			// alone; 0x35 becomes 0x50, which is not zero.
			if ((byte)(UserStatusSatelliteID << 4) == 0)
				lst.Add(Language.Translate("T026"));
			else
			{
				if (uss.Substring(7, 1) == "1")
					lst.Add(Language.Translate("T025"));

				if (uss.Substring(6, 1) == "1")
					lst.Add(Language.Translate("T027"));

				// Both bits 2 and 1 must be set, so 0x06 adds T028, and T027 as well.
				if (uss.Substring(5, 2) == "11")
					lst.Add(Language.Translate("T028"));

				if (uss.Substring(4, 1) == "1")
					lst.Add(Language.Translate("T029"));
			}
			return lst;
		}

		/// <summary>
		/// Only six codes are known; any other value yields an empty string.
		/// </summary>
		public string GetLockMode()
		{
			if (LockMode == 0)
				return Language.Translate("T004");
			else if (LockMode == 2)
				return Language.Translate("T005");
			else if (LockMode == 18)
				return Language.Translate("T006");
			else if (LockMode == 4)
				return Language.Translate("T007");
			else if (LockMode == 20)
				return Language.Translate("T008");
			else if (LockMode == 194)
				return Language.Translate("T009");
			else
				return string.Empty;
		}

		public string GetLockModel()
		{
			// The two bytes act as a pair; an unknown pair falls through to T030.
			if (LockModel[0] == 204 && LockModel[1] == 153)
				return Language.Translate("T010");
			else if (LockModel[0] == 187)
			{
				if (LockModel[1] == 1)
					return "RotoBolt / Straightbolt";
				else if (LockModel[1] == 2)
					return "MotorDrive";
				else if (LockModel[1] == 17)
					return "CombiStar";
				else if (LockModel[1] == 18)
					return "Primor 3000";
			}
			return Language.Translate("T030");
		}

		public string GetPreSetup()
		{
			if (PreSetup == 0)
				return Language.Translate("T011");
			else if (PreSetup == 170)
				return Language.Translate("T012");
			else
				return string.Empty;
		}

		public List<string> GetSoftwareOptions()
		{
			List<string> lst = new List<string>();
			// The ladder below works on a copy, so SoftwareOptions keeps the value read.
			byte softwareOptions = SoftwareOptions;

			// The values 1 and 0x11 are exact matches, and only values above 0x11 enter the
			// ladder.
			if (softwareOptions == 1)
				lst.Add(Language.Translate("T013"));
			if (softwareOptions == 0x11)
				lst.Add(Language.Translate("T014"));

			if (softwareOptions > 0x11)
			{
				// Each step takes off its weight before the next test, so 0x71 adds T015, drops to
				// 0x31, adds T016, drops to 0x11, and stops.
				if (softwareOptions >= 0x51)
				{
					lst.Add(Language.Translate("T015"));
					softwareOptions -= 64;
				}
				if (softwareOptions >= 0x31)
				{
					lst.Add(Language.Translate("T016"));
					softwareOptions -= 32;
				}
				if (softwareOptions >= 0x21)
				{
					lst.Add(Language.Translate("T017"));
					softwareOptions -= 16;
				}
			}

			return lst;
		}

		public string GetTimeDelayValue()
		{
			return TimeDelayValue.ToString();
		}

		public string GetOpenWindowValue()
		{
			return OpenWindowValue.ToString();
		}

		public List<LogEntry> GetLog()
		{
			List<LogEntry> lst = new List<LogEntry>();
			// LogIndex points one past the newest entry, so the walk starts there and goes
			// backwards; a LogIndex of 0 gives an empty list.
			int i = LogIndex - 1;

			if (i >= 0)
			{
				// Each of the 100 slots is visited once, newest first, wrapping from 0 to 99;
				// LogIndex 3 reads 2, 1, 0, 99, …, 3.
				for (int l = 0; l < 100; l++)
				{
					byte ev = Log[i];

					if (ev >= 0x10 && ev <= 0x19)
					{
						string user = "";
						if (ev == 0x10)
							user = Language.Translate("T018");
						else
						{
							// The label comes first and the user number second, so 0x13 becomes
							// the T019 text followed by 3.
							user = string.Format("{1} {0}", ev - 0x10, Language.Translate("T019"));
						}
						lst.Add(new LogEntry(Language.Translate("T020"), user));
					}
					else if (ev == 0xB0)
					{
						lst.Add(new LogEntry(Language.Translate("T021"), "-"));
					}
					else if (ev == 0xC0)
					{
						lst.Add(new LogEntry(Language.Translate("T022"), "-"));
					}
					else
					{
						// Unknown codes still produce an entry, so a non-empty log always has 100
						// entries.
						lst.Add(new LogEntry("?", "-"));
					}

					i--;
					if (i < 0)
						i = 99;
				}
			}
			return lst;
		}
	}
}
