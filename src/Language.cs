/*
 * Loads user-interface texts from languages.xml in the startup folder and looks them up by
 * four-character keys. The file is scanned with plain string searches for name and data tags, not
 * with an XML parser, and each data block holds one entry per line with the key first. All state
 * is static: the first Translate call runs InitLanguages, which lists the language names and loads
 * one language's entries, and SetLanguage later replaces those entries with the ones of a named
 * language. A key with no entry comes back as its own translation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;

namespace LorlaRo
{
    /// <summary>
    /// Being a struct, a failed FirstOrDefault lookup yields an instance with a null Value, which
    /// FindLanguageElement uses to detect a missing key.
    /// </summary>
    internal struct ElementType
    {
        public string Key;
        public string Value;
        
        public ElementType(string key, string val) {
            Key = key;
            Value = val;
        }
    }

    internal class Language
    {
        private static List<ElementType> _elements;
        private static List<string> _languages;
        private static string _current = string.Empty;

        /// <summary>
        /// When set, every lookup returns the key, a vertical bar, then the text.
        /// </summary>
        public static bool ShowTranslationLabels = false;

        public Language() { }

        /// <summary>
        /// Liefert alle Lagnuage Elemente zurück
        /// </summary>
        /// <param name="itm"></param>
        /// <returns></returns>
        static public List<string> GetLanguages()
        {
            if (_languages == null) _languages = new List<string>();
            return _languages;
        }

        /// <summary>
        /// Holt die aktuelle Sprache
        /// </summary>
        /// <returns></returns>
        static public string GetCurrentLanguage()
        {
            return _current;
        }

        /// <summary>
        /// Übersetzt nach der aktuellen Sprache
        /// </summary>
        /// <param name="itm"></param>
        /// <returns></returns>
        static public string Translate(string itm)
        {
            InitLanguages();
            return FindLanguageElement(itm);
        }

        /// <summary>
        /// Übersetzt nach der aktuellen Sprache
        /// </summary>
        /// <param name="itm"></param>
        /// <returns></returns>
        static public string TranslateTrim(string itm, int numberOfChars)
        {
            InitLanguages();
            string fl = FindLanguageElement(itm);

            // Shortens only when the text exceeds numberOfChars by more than three, so the
            // ellipsis never makes it longer: with 10, a 14-character text becomes 10 characters
            // plus "...", while a 13-character text stays whole.
            if (numberOfChars > 0 && !string.IsNullOrEmpty(fl) && fl.Length > (numberOfChars + 3))
            {
                fl = fl.Substring(0, numberOfChars) + "...";
            }

            return fl;
        }

        static public string Translate(string itm, string param1)
        {
            InitLanguages();
            // The translation is the format string for {0}; a missing key comes back unchanged
            // with no placeholder, so param1 is dropped.
            return string.Format(FindLanguageElement(itm), param1);
        }

        static public string Translate(string itm, string param1, string param2)
        {
            InitLanguages();
            return string.Format(FindLanguageElement(itm), param1, param2);
        }

        /// <summary>
        /// Sucht das Element, oder gibt String mit der ID zurück
        /// </summary>
        /// <param name="itm"></param>
        /// <returns></returns>
        private static string FindLanguageElement(string itm)
        {
            // Keys are compared case-sensitively, while FillElements stores them upper-cased, so a
            // lower-case key finds nothing; among duplicate keys the first one loaded wins.
            var r = _elements.Where(i => i.Key == itm).FirstOrDefault();
            string s = (r.Value != null ? r.Value.Trim() : itm);

            if (ShowTranslationLabels) s = itm + "|" + s;

            return s;
        }

        /// <summary>
        /// Setzt die Sprache
        /// </summary>
        /// <param name="name"></param>
        static public void SetLanguage(string name)
        {
            string data = ReadLanguageFile();
            int offset = 0;

            // Name and data tags are read in pairs from a moving offset, and the first pair is
            // checked before the loop. A name not in the file returns at the first empty name
            // without touching the current entries or language.
            string lang = ReadXml(data, "name", ref offset);
            string sdata = ReadXml(data, "data", ref offset);

            while(lang != name)
            {
                lang = ReadXml(data, "name", ref offset);
                sdata = ReadXml(data, "data", ref offset);

                if(lang == string.Empty)
                    return;
            }

            if (_elements == null) _elements = new List<ElementType>();
            _elements.Clear();

            FillElements(sdata);
            _current = name;
        }

        /// <summary>
        /// Initialisiert alle sprachspezifischen Parameter
        /// </summary>
        static public bool InitLanguages()
        {
            try
            {
                if (_languages == null)
                {
                    _languages = new List<string>();
                }

                // Runs only while no names are known, so after the first load later calls do
                // nothing, even after SetLanguage.
                if (_languages.Count == 0)
                {
                    string data = ReadLanguageFile();
                    int offset = 0;

                    string lang = ReadXml(data, "name", ref offset);
                    string sdata = ReadXml(data, "data", ref offset);

                    // Only name tags are followed here; sdata keeps the first language's block
                    // unless a later name equals an already set current language, whose data is
                    // then read instead.
                    while (lang != string.Empty)
                    {
                        _languages.Add(lang);
                        lang = ReadXml(data, "name", ref offset);
                        if (lang == _current && _current != string.Empty)
                        {
                            sdata = ReadXml(data, "data", ref offset);
                        }
                    }

                    if (_elements == null) _elements = new List<ElementType>();
                    _elements.Clear();

                    FillElements(sdata);
                }
            }
            catch
            {
                // Any failure here becomes one fixed exception; a missing file does not, because
                // ReadLanguageFile then returns empty text and every key is answered with itself.
                throw new Exception("Cannot read language file\nApplication will be terminated!");
            }

            return true;
        }

        /// <summary>
        /// Belegt die Element-Liste mit den sprachsspeizifischen Daten
        /// </summary>
        /// <param name="data"></param>
        private static void FillElements(string data)
        {
            if (data.Trim() != string.Empty)
            {
                Stream str = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data));
                StreamReader sr = new StreamReader(str);

                while (sr.Peek() > -1)
                {
                    string itm = sr.ReadLine().Trim();

                    // Lines of four characters or fewer are skipped; "t061 Text" gives key "T061"
                    // and value "Text".
                    if (itm.Length > 4)
                    {
                        string key = itm.Substring(0, 4).ToUpper();
                        string val = itm.Remove(0, 4).Trim();

                        _elements.Add(new ElementType(key, val));
                    }
                }
                sr.Close();
            }
        }

        /// <summary>
        /// Liest getrennt nach Sprachelemente die Sprachelemente aus der Datei
        /// </summary>
        /// <returns></returns>
        static private string ReadLanguageFile()
        {
            string data = string.Empty;

            try
            {
                string filepath = System.Windows.Forms.Application.StartupPath + "\\languages.xml";

                using (StreamReader sr = new StreamReader(filepath))
                {
                    data = sr.ReadToEnd();
                    sr.Close();
                }

            }
            catch { }

            // Read errors are swallowed, so the result is the empty string when the file is
            // missing or unreadable.
            return data;
        }

        /// <summary>
        /// Liest XML der Sprachdatei aus
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="element"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        static private string ReadXml(string xml, string element, ref int offset)
        {
            string starttag = "<" + element + ">";
            string endtag = "</" + element + ">";

            int idx = xml.IndexOf(starttag, offset);

            if (idx > -1)
            {
                // offset moves just past the start tag, not past the end tag, so the next search
                // starts inside this element's text. If the start tag is absent, offset stays
                // unchanged and the empty string is returned; without an end tag the rest of the
                // text is returned.
                offset = idx + starttag.Length;
                xml = xml.Substring(offset, xml.Length - offset);

                idx = xml.IndexOf(endtag);

                if (idx > -1)
                {
                    xml = xml.Substring(0, idx);
                }

                return xml;
            }

            return string.Empty;
        }

        /// <summary>
        /// Liest XML der Sprachdatei aus
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="element"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private string ReadXml(string xml, string element)
        {
            string starttag = "<" + element + ">";
            string endtag = "</" + element + ">";

            // Same extraction as the static overload, but it always searches from the beginning
            // and keeps no offset.
            int idx = xml.IndexOf(starttag);

            if (idx > -1)
            {
                int offset = idx + starttag.Length;
                xml = xml.Substring(offset, xml.Length - offset);

                idx = xml.IndexOf(endtag);

                if (idx > -1)
                {
                    xml = xml.Substring(0, idx);
                }

                return xml;
            }

            return string.Empty;
        }
    }
}
