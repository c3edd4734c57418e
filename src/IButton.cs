/*
 * Wraps one port adapter from the DalSemi OneWire library to find, read and write attached
 * devices. The constructor opens the adapter and scans the bus. GetDeviceList fills three parallel
 * lists (raw 8-byte addresses, hex text forms and device categories) in the same order, so one
 * index names one device in all of them. Read and Write each take exclusive access to the adapter,
 * reset the bus, raise the speed when both sides support overdrive, and walk the device's
 * nonvolatile memory banks while reporting through OnProgress and OnInfo. Failures are rethrown
 * wrapped in a translated message, and Dispose releases the adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DalSemi.OneWire;
using DalSemi.OneWire.Adapter;
using DalSemi.OneWire.Container;
using DalSemi.OneWire.Utils;

namespace LorlaRo
{
    class IButton:IDisposable
    {
        /// <summary>
        /// Both events are optional; every raise checks for null first, and progress values come as
        /// (current, total) pairs whose scale differs between calls.
        /// </summary>
        public event ProgressDelegate OnProgress;
        public event InfoDelegate OnInfo;

        /// <summary>
        /// Set in the constructor and cleared by Dispose; every device operation goes through it.
        /// </summary>
        private PortAdapter _portAdapter = null;

        // Contains the iButton code read from the attached device.
        private List<byte[]> _lst = new List<byte[]>();

        // Contains the friendly buttoncode
        private List<string> _lstFriendlyAddress = new List<string>();

        // Contains a list of the iButton type
        private List<IButtonType> _lstButtonTypes = new List<IButtonType>();

        //  *=======================================================================
        // Constructor
        //  *=======================================================================
        public IButton()
        {
            try
            {
                // Create the instance of the port adapter
                _portAdapter = AccessProvider.GetAdapter("{DS9490}", "USB1");
                // The bus is scanned right away, so Count and the lists are already filled once
                // construction succeeds.
                GetDeviceList();
            }
            catch(Exception e)
            {
                // On any failure the partly opened adapter is released before the translated error
                // is thrown, with the original exception as inner exception.
                if (_portAdapter != null) _portAdapter.Dispose();
                throw new Exception(Language.Translate("T001"), e);
            }
        }
        
        //  *=======================================================================
        // Properties
        //  *=======================================================================
        /// <summary>
        /// Liefert die Anzahl gefundener Geräte
        /// </summary>
        public int Count
        {
            get
            {
                return _lst.Count;
            }
        }

        /// <summary>
        /// Liefert ein byte[] array mit den Geräten zurück
        /// </summary>
        public List<byte[]> Devices
        {
            get
            {
                // Returns the list instance itself, not a copy, so a later GetDeviceList clears
                // and refills the same object the caller holds; the other list properties behave
                // the same.
                return _lst;
            }
        }

        /// <summary>
        /// Liefert ein string array mit den "sprechenden" Bezeichnungen zurück
        /// </summary>
        public List<string> FriendlyDevices
        {
            get
            {
                return _lstFriendlyAddress;
            }
        }

        /// <summary>
        /// Liefert ein stringarray mit allen Schlüsseltypen
        /// </summary>
        public List<IButtonType> ButtonTypes
        {
            get
            {
                return _lstButtonTypes;
            }
        }

        /// <summary>
        /// Holt den Gerätecode zurück (Index = Basis 0)
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public byte[] GetDevice(int index)
        {
            // Indexes past the end give null instead of throwing.
            if (index < _lst.Count) {
                return _lst[index];
            }
            return null;
        }

        /// <summary>
        /// Verwandelt den string aus den Devices in den Auswertungstyp
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private IButtonType MakeButtonType(string s)
        {
            // Matched case-insensitively after trimming; several device names share one category
            // and every unlisted name gives NotSupported.
            switch (s.ToUpper().Trim())
            {
                case "DS1990":
                    return IButtonType.UserKey;

                case "DS1990A":
                    return IButtonType.UserKey;

                case "DS2415":
                    return IButtonType.Time;

                case "DS1904":
                    return IButtonType.Time;

                case "DS1994":
                    return IButtonType.Time;

                case "DS1993":
                    return IButtonType.UserManagement;

                case "DS1995":
                    return IButtonType.UserManagement;

                case "DS1996":
                    return IButtonType.AuditEvents;

                default:
                    return IButtonType.NotSupported;
            }
        }

        /// <summary>
        /// Liest die Codes der verfügbaren und angeschlossenen iButtons ein
        /// </summary>
        /// <returns></returns>
        public void GetDeviceList()
        {
            if (_portAdapter != null)
            {
                // All three lists are cleared together so their indexes stay aligned.
                _lst.Clear();
                _lstFriendlyAddress.Clear();
                _lstButtonTypes.Clear();

                // Exclusive access is released in the finally block even when the search throws.
                _portAdapter.BeginExclusive(true);
                try
                {
                    _portAdapter.Reset();
                    _portAdapter.SetSearchAllDevices();
                    _portAdapter.TargetAllFamilies();
                    _portAdapter.Speed = OWSpeed.SPEED_REGULAR;

                    byte[] addr = new byte[8];

                    // GetFirstDevice and GetNextDevice write the found address into addr and
                    // return false when no further device answers, which ends the loop.
                    if (_portAdapter.GetFirstDevice(addr, 0))
                    {
                        do
                        {
                            OneWireContainer ibutton = _portAdapter.GetDeviceContainer(addr);

                            // The category comes from the second blank-separated word of the
                            // container's text form.
                            string[] types = ibutton.ToString().Split(new Char[] { ' ' });
                            _lstButtonTypes.Add(MakeButtonType(types[1]));
                            _lst.Add(addr);

                            _lstFriendlyAddress.Add(MakeFriendly(addr));
                            // A fresh array is needed for each device because _lst keeps a
                            // reference to addr; reusing it would make every stored entry show the
                            // last address.
                            addr = new byte[8];
                        }
                        while (_portAdapter.GetNextDevice(addr, 0));
                    }
                }
                finally
                {
                    _portAdapter.EndExclusive();
                }
            }
        }

        /// <summary>
        /// Übersetzt den binären Code in einem besser lesbaren
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private string MakeFriendly(byte[] address)
        {
            // Eight address bytes become eight two-digit upper-case values joined by single
            // blanks, 23 characters in all; MakeAddressFromFriendly turns this back, as FromHex
            // drops the blanks.
            return Helpers.ToHex(address, 0, address.Length);
        }

        /// <summary>
        /// Liefer den binären Wert zurück aus dem sprechenden Code
        /// </summary>
        /// <param name="buttoncode"></param>
        /// <returns></returns>
        public byte[] MakeAddressFromFriendly(string buttoncode)
        {
            return Helpers.FromHex(buttoncode);
        }

        /// <summary>
        /// Liest den Inhalt eines iButtons ein (ohne ACK Event Logs)
        /// </summary>
        /// <param name="buttoncode"></param>
        /// <returns></returns>
        public List<byte[]> Read(byte[] address)
        {
            // A page count of 0 means every page of every nonvolatile bank.
            return Read(address, 0);
        }
        
        /// <summary>
        /// Liest den Inhalt eines iButtons ein
        /// </summary>
        /// <param name="buttoncode"></param>
        /// <returns></returns>
        public List<byte[]> Read(byte[] address, int numberOfPages)
        {
            List<byte[]> pages = new List<byte[]>();

            // Begin exclusive access to adapter and acquire it
            if (OnProgress != null) OnProgress(0, 100);

            _portAdapter.BeginExclusive(true);
            try
            {
                _portAdapter.Reset();
                _portAdapter.Speed = OWSpeed.SPEED_REGULAR;
            
                // is the device present
                if (_portAdapter.IsPresent(address))
                {
                    // get the container
                    OneWireContainer ibutton = _portAdapter.GetDeviceContainer(address);
                    // If the device is absent or has no container, nothing is read and an empty
                    // list is returned without an error.
                    if (ibutton != null) {
                        // Anzeige Typ
                        if (OnInfo != null) OnInfo(ibutton.ToString() + "\r\n\r\n" + ibutton.GetDescription());

                        // set to max speed if not regular speed iButton
                        if (_portAdapter.CanOverdrive && ibutton.GetMaxSpeed() == OWSpeed.SPEED_OD)
                        {
                            _portAdapter.Speed = ibutton.GetMaxSpeed();
                        }

                        // get a list of my memory banks
                        MemoryBankList bankList = ibutton.GetMemoryBanks();

                        // enumerate through them
                        foreach (MemoryBank bank in bankList)
                        {
                            // only check nonvolatile banks
                            if (bank is MemoryBankNV)
                            {
                                MemoryBankNV bankNV = (MemoryBankNV)bank;

                                // numberOfPages caps the pages read per bank, not in total: with
                                // 2, a bank of 16 pages yields 2 and a bank of 1 page yields 1;
                                // with 0 the bank's full count is used.
                                int pageCount = numberOfPages == 0 ? bankNV.numberPages : Math.Min(numberOfPages, bankNV.numberPages);

                                // Zu lesende Pages
                                for (int p = 0; p < pageCount; p++)
                                {
                                    // Each page gets its own buffer, preset to 0xFF before
                                    // ReadPage fills it; pages of all banks are appended in bank
                                    // order to one flat list.
                                    byte[] buffer = new byte[bankNV.pageLength];

                                    // Progress here counts pages of the current bank, so the total
                                    // switches from 100 to pageCount and back to 100 at the end.
                                    if (OnProgress != null) OnProgress(p, pageCount);

                                    for (int i = 0; i < buffer.Length; i++)
                                        buffer[i] = 0xFF;
                                    
                                    bankNV.ReadPage(p, false, buffer, 0);
                                    pages.Add(buffer);
                                }
                            }
                        }
                    }
                }
                if (OnProgress != null) OnProgress(100, 100);
            }
            catch(Exception e)
            {
                // Any adapter or read error is rethrown with a translated message and the original
                // as inner exception; the finally block still ends exclusive access.
                throw new Exception(Language.Translate("T002"), e);
            }
            finally
            {
                // end exclusive access to adapter (this frees it for other uses)
                _portAdapter.EndExclusive();
            }
            return pages;
        }

        public byte[] ConvertToByteArray(List<byte[]> data)
        {
            // Two passes: first the total length, then each buffer copied after the previous one;
            // pages of 32 and 32 bytes give 64 bytes with the second starting at index 32, and an
            // empty list gives an empty array.
            int size = 0;

            foreach(byte[] buffer in data)
            {
                size += buffer.Length;
            }

            byte[] ret = new byte[size];
            int pos = 0;

            foreach (byte[] buffer in data)
            {
                for(int i=0; i < buffer.Length; i++)
                {
                    ret[pos + i] = buffer[i];
                }
                pos += buffer.Length;
            }

            return ret;
        }

        //  *=======================================================================
        // Writes a byte to the specified iButton code
        //  *=======================================================================
        public void Write(byte[] address, byte[] buffer)
        {
            // Begin exclusive access to adapter and acquire it
            if (OnProgress != null) OnProgress(0, 0);
            _portAdapter.BeginExclusive(true);

            try
            {
                _portAdapter.Reset();
                _portAdapter.Speed = OWSpeed.SPEED_REGULAR;

                // is the device present
                if (_portAdapter.IsPresent(address))
                {
                    // get the container
                    OneWireContainer ibutton = _portAdapter.GetDeviceContainer(address);
                    // As in Read, an absent device or a missing container means nothing is written
                    // and no error is raised.
                    if (ibutton != null)
                    {
                        // Anzeige Typ
                        if (OnInfo != null) OnInfo(ibutton.ToString() + "\r\n\r\n" + ibutton.GetDescription());

                        // set to max speed if not regular speed iButton
                        if (_portAdapter.CanOverdrive && ibutton.GetMaxSpeed() == OWSpeed.SPEED_OD)
                        {
                            _portAdapter.Speed = ibutton.GetMaxSpeed();
                        }

                        // get a list of my memory banks
                        MemoryBankList bankList = ibutton.GetMemoryBanks();

                        // enumerate through them
                        foreach (MemoryBank bank in bankList)
                        {
                            // Progress jumps to the fixed midpoint for each bank rather than
                            // counting banks.
                            if (OnProgress != null) OnProgress(50, 100);
                        
                            // only check nonvolatile banks
                            if (bank is MemoryBankNV)
                            {
                                MemoryBankNV bankNV = (MemoryBankNV)bank;
                                // The same whole buffer is written from address 0 of every
                                // nonvolatile bank the device reports, not spread across banks.
                                bankNV.Write(0, buffer, 0, buffer.Length);
                            }
                        }
                    }
                }
                if (OnProgress != null) OnProgress(100, 100);
            }
            catch(Exception e)
            {
                throw new Exception(Language.Translate("T003"), e);
            }
            finally
            {
                // end exclusive access to adapter (this frees it for other uses)
                _portAdapter.EndExclusive();
            }
        }
        
        //  *=======================================================================
        // Destructor
        //  *=======================================================================
        public void Dispose()
        {
            try
            {
              // _portAdapter is set to null afterwards, so a second Dispose call does nothing.
              if (_portAdapter != null)
              {
                  // end exclusive access to adapter (this frees it for other uses)
                  _portAdapter.EndExclusive();

                  // free port and resources used by the port adapter
                  _portAdapter.Dispose();

                  // and remove the object
                  _portAdapter = null;
              }
            }
            catch(Exception e)
            {
                // Any error while releasing is rethrown with a fixed English message wrapping the
                // original.
                throw new Exception("Dallas-key drivers not installed!", e);
            }
        }
    }
}
