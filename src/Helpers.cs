/*
 * Static helpers for bytes and bits, hex text in both directions, the program's data folders,
 * translated message boxes, an input dialog, and binary file storage of objects. The byte helpers
 * copy, slice and convert buffers, and the device code uses them to format and parse addresses.
 * The dialog helpers pass every key through Language.Translate before showing it. Deserialize
 * installs a nested binder that limits which types may be created from a file, so data written by
 * Serialize reads back only if its whole object graph stays within those types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace LorlaRo
{
    class Helpers
    {
        /// <summary>
        /// Trennt die 4 hohen Bits aus einem Byte ab (Auf 1 Byte aufgefüllt)
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static byte GetHighNibble(byte b)
        {
            // Shifts the upper four bits down and masks them, e.g. 0xB2 gives 0x0B.
            return (byte)((b >> 4) & 0xF);
        }

        /// <summary>
        /// Trennt die 4 tiefen Bits aus einem Byte ab
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static byte GetLowNibble(byte b)
        {
            // Keeps only the lower four bits, e.g. 0xB2 gives 0x02.
            return (byte)(b & 0xF);
        }

        /// <summary>
        /// Konvertierter einen numerischen Wert (0 oder 1) in einen boolischen Wert
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool GetBool(byte b)
        {
            // Only the value 1 maps to true; 0, 2 or 0xFF all give false.
            return (b == 1) ? true : false;
        }

        /// <summary>
        /// Konvertierter einen aboolischen Wert in einen numerischen Wert (0 oder 1)
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static byte GetByte(bool b)
        {
            return (b == true) ? (byte) 1 : (byte) 0;
        }

        /// <summary>
        /// Ermittelt die einzelnen Bit Werte aus einem Byte Buffer
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static BitArray GetBitsFromBytes(byte[] bytes)
        {
            // BitArray numbers bits from the least significant bit of bytes[0] upward, so index 0
            // is bit 0 of the first byte and index 8 is bit 0 of the second.
            BitArray bits = new BitArray(bytes);
            return bits;
        }

        /// <summary>
        /// Ermittelt die einzelnen Bit Werte aus einem Byte Buffer
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static BitArray GetBitsFromBytes(byte[] bytes, bool swapLSBandMSB)
        {
            // Array.Reverse works on the caller's array in place, so the passed buffer itself
            // stays reversed afterwards; e.g. {0x01, 0x02} becomes {0x02, 0x01} and bit 0 then
            // comes from 0x02.
            if(swapLSBandMSB == true)
                Array.Reverse(bytes);
            
            BitArray bits = new BitArray(bytes); 
            return bits;
        }

        /// <summary>
        /// Ermittelt die einzelnen Bit Werte aus einem Byte
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static BitArray GetBitsFromBytes(byte bytes)
        {
            // Wraps the single byte so the same BitArray numbering applies: 0x05 sets indexes 0
            // and 2.
            byte[] b = new byte[] { bytes };
            BitArray bits = new BitArray(b);

            return bits;
        }

        /// <summary>
        /// Verwandelt ein BitArray in einen Byte-Buffer
        /// </summary>
        /// <param name="bits"></param>
        /// <returns></returns>
        public static byte[] GetBytesFromBits(BitArray bits)
        {
            // One byte per eight bits, filled with the same bit numbering BitArray uses when built
            // from bytes, so this reverses GetBitsFromBytes; 16 bits give 2 bytes.
            byte[] ret = new byte[bits.Length / 8];
            bits.CopyTo(ret, 0);
            return ret;
        }

        /// <summary>
        /// Ermittelt aus einem vollständigen byte buffer nur einen bestimmten Ausschnitt
        /// </summary>
        /// <param name="array"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static byte[] FillBytesFromArray(byte[] array, int offset, int length)
        {
            // Copies length bytes starting at offset into a new array; the range must lie inside
            // array, otherwise the index access throws.
            byte[] ret = new byte[length];
            for(int i=0; i < length; i++)
                ret[i] = array[offset + i];

            return ret;
        }

        /// <summary>
        /// Fügt einem Buffer ein anderen immer ab eine bestimmten Position hinzu
        /// </summary>
        /// <param name="dest"></param>
        /// <param name="source"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static byte[] AppendBytesFromArray(byte[] dest, byte[] source, int start)
        {
            // Writes source into dest from position start and returns the same dest instance, not
            // a copy; dest must have room for start + source.Length bytes.
            for (int i=0; i < source.Length; i++)
            {
                dest[start + i] = source[i];
            }

            return dest;
        }

        /// <summary>
        /// Konvertiert ein Byte-Buffer (2 Bytes) in einen UInt16
        /// </summary>
        /// <param name="array"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public static UInt16 GetUInt16FromArray(byte[] array, int offset)
        {
            try
            {
                // BitConverter reads the two bytes in the machine's byte order, so on
                // little-endian systems {0x34, 0x12} gives 0x1234; any failure, such as an offset
                // too close to the end, is turned into 0.
                return BitConverter.ToUInt16(Helpers.FillBytesFromArray(array, offset, 2), 0);
            }
            catch
            {
                return 0x0000;
            }
        }

        /// <summary>
        /// Wandelt einen Bytearray in einen HEX-String mit fester
        /// Länge von 2 Zeichen, linksbündig aufgefüllt mit '0' und
        /// Trennung durch Blank. Beispiel: "0A 01 B2"
        /// </summary>
        /// <param name="ba"></param>
        /// <returns></returns>
        public static string ByteArrayToString(byte[] ba)
        {
            // Each byte becomes two lower-case hex digits and a blank, and the last blank is
            // trimmed, so {0x0A, 0x01, 0xB2} gives "0a 01 b2" and an empty array gives an empty
            // string.
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2} ", b);
            return hex.ToString().Trim();
        }

        /// <summary>
        /// Converts the specified range of bytes into a string of 
        /// hexadecimal values separated by spaces.
        /// </summary>
        /// <param name="buff"></param>
        /// <param name="off"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string ToHex(byte[] buff, int off, int len)
        {
            StringBuilder sb = new StringBuilder(buff.Length * 3);
            // Upper-case digits joined by single blanks, e.g. {0x0A, 0x01, 0xB2} with off 0 and
            // len 3 gives "0A 01 B2"; the first byte is written before the loop so blanks appear
            // only between values.
            sb.Append(buff[off].ToString("X2"));

            for (int i = 1; i < len; i++)
            {
                sb.Append(" ");
                sb.Append(buff[off + i].ToString("X2"));
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Wandelt einen HEX-String in einen Bytearray um
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static byte[] FromHex(string s)
        {
            byte[] data;

            // Zeichen rausfiltern
            s = System.Text.RegularExpressions.Regex.Replace(s.ToUpper(), "[^0-9A-F]", "");

            // Because separators of any kind are dropped, "0a-01 b2" is read as "0A01B2" and
            // yields {0x0A, 0x01, 0xB2}. With an odd digit count the last digit is unused, since
            // the array size rounds down and the loop needs two characters per byte.
            data = new byte[s.Length / 2];
            for (int i = 0; i + 1 < s.Length; i += 2)
                data[i / 2] = Byte.Parse(s.Substring(i, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            
            return data;
        }

        /// <summary>
        /// Wandelt einen String in einen UTF-8 Bytearray um
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] GetBytes(String str)
        {
            // UTF-8 encoding, so characters outside ASCII take two or more bytes each.
            return System.Text.Encoding.UTF8.GetBytes(str);
       }

        /// <summary>
        /// Ermittelt den Verzeichnisnamen für das Programm
        /// </summary>
        /// <returns></returns>
        public static String GetFolderPath()
        {
            // Builds the program folder under the user's Personal folder and creates it and its
            // Cfg and Log subfolders on every call if they are missing, so callers always get an
            // existing path.
            String path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SELNERIO-Manager Files");

            if(System.IO.Directory.Exists(path) == false)
            {
                System.IO.Directory.CreateDirectory(path);
            }

            String pathCfg = System.IO.Path.Combine(path, "Cfg");

            if(System.IO.Directory.Exists(pathCfg) == false)
            {
                System.IO.Directory.CreateDirectory(pathCfg);
            }

            String pathLog = System.IO.Path.Combine(path, "Log");

            if (System.IO.Directory.Exists(pathLog) == false)
            {
                System.IO.Directory.CreateDirectory(pathLog);
            }

            return path;
        }
        
        /// <summary>
        /// Ermittelt den Verzeichnisname für die Logs (auf jedem Desktop unterschiedlich)
        /// </summary>
        /// <returns></returns>
        public static String GetFolderPathForLog()
        {
            // Goes through GetFolderPath, so the Log folder exists before its path is returned;
            // the Cfg variant below works the same way.
            return System.IO.Path.Combine(Helpers.GetFolderPath(), "Log");
        }

        /// <summary>
        /// Ermittelt den Verzeichnisname für die Datensätze (auf jedem Desktop unterschiedlich)
        /// </summary>
        /// <returns></returns>
        public static String GetFolderPathForCfg()
        {
            return System.IO.Path.Combine(Helpers.GetFolderPath(), "Cfg");
        }

        /// <summary>
        /// Zeigt eine Fehlermeldung über das System an
        /// </summary>
        /// <param name="msg"></param>
        public static void ShowError(string msg)
        {
            // The message is prefixed with a fixed translated line, and literal
            // backslash-r-backslash-n sequences in the translated text are turned into real line
            // breaks.
            String e = Language.Translate("T061") + "\r\n" + Language.Translate(msg);
            e = e.Replace(@"\r\n", "\r\n");
            MessageBox.Show(e, Language.Translate("T059"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Zeigt eine Information über das System an
        /// </summary>
        /// <param name="msg"></param>
        public static void ShowInfo(string msg)
        {
            String e = Language.Translate(msg);
            MessageBox.Show(e, Language.Translate("T060"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Zeigt eine Rückfrage über das System an
        /// </summary>
        /// <param name="msg"></param>
        public static DialogResult ShowQuestion(string msg, string argument)
        {
            // The translated text is used as a format string, so its {0} is replaced by argument;
            // the default button is the second one, No, so pressing Enter declines.
            string e = string.Format(Language.Translate(msg), argument);
            return MessageBox.Show(e, Language.Translate("T063"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Zeigt eine Rückfrage über das System an
        /// </summary>
        /// <param name="msg"></param>
        public static DialogResult ShowQuestion(string msg)
        {
            String e = Language.Translate(msg);
            return MessageBox.Show(e, Language.Translate("T063"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Eingabe Fenster (wird von VB.NET übernommen)
        /// </summary>
        /// <param name="title"></param>
        /// <param name="promptText"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult InputBox(string title, string promptText, ref string value)
        {
            // Builds a modal dialog in code; value supplies the initial text and receives the text
            // box content afterwards.
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = Language.Translate("T077");
            buttonCancel.Text = Language.Translate("T078");

            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | System.Windows.Forms.AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The label sizes itself to its text, so the dialog widens for a long prompt but is
            // never narrower than 300; e.g. a label ending at 450 gives a width of 460.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter and Escape close the dialog with OK or Cancel through these buttons.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // The text is copied back even when the user cancels, so callers must check the
            // returned DialogResult before using value.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        /// <summary>
        /// Serialisiert ein Objekt und schreibt dies in die Datenablage
        /// </summary>
        /// <param name="fn"></param>
        /// <param name="o"></param>
        public static void Serialize(string fn, object o)
        {
            // FileMode.Create replaces an existing file, and every type in the object graph must
            // be marked serializable for BinaryFormatter.
            using (Stream stream = File.Open(fn, FileMode.Create))
            {
                BinaryFormatter bformatter = new BinaryFormatter();

                bformatter.Serialize(stream, o);
            }
        }

        /// <summary>
        /// Deserialisiert ein Objekt aus der Datenablage
        /// </summary>
        /// <param name="fn"></param>
        /// <returns></returns>
        public static object Deserialize(string fn)
        {
            using (Stream stream = File.Open(fn, FileMode.Open))
            {
                BinaryFormatter bformatter = new BinaryFormatter();
                // Only the program's own types, primitives, strings and collections of them are
                // created from the file.
                bformatter.Binder = new DataBinder();

                return bformatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Lässt beim Deserialisieren nur die Typen der Datenablage zu
        /// </summary>
        private class DataBinder : SerializationBinder
        {
            /// <summary>
            /// Called for every type named in the stream; a name that cannot be resolved or fails
            /// IsAllowed throws, which stops Deserialize with a SerializationException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Type not allowed: " + typeName);
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // Arrays are judged by their element type and generic types also by each type
                // argument. So List<string> passes, while a list of a type from another assembly
                // outside the allowed namespaces is rejected.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                bool collection = type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic";
                return (collection || type.Assembly == typeof(Helpers).Assembly || type.IsPrimitive
                    || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime))
                    && type.GetGenericArguments().All(IsAllowed);
            }
        }
    }
}
