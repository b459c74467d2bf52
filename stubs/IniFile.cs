// Stand-in for the outside class Ini.IniFile. The original reads description files through a
// Windows API that Mono does not have, and no package registry serves the class, so this one
// keeps only the members that Document calls and hands the parsing to ini-parser-netstandard.
using System.Collections.Generic;
using System.Text;
using IniParser;
using IniParser.Model;
using IniParser.Parser;

namespace Ini
{
    public class IniFile
    {
        #region Members
        private IniData _data;
        #endregion

        #region Construction
        /// <summary>
        /// Reads the whole file as UTF-8, which is what Document.Save writes. Duplicate keys and
        /// sections are allowed and unreadable lines are skipped, so no description file throws.
        /// </summary>
        public IniFile(string path)
        {
            IniDataParser parser = new IniDataParser();
            parser.Configuration.AllowDuplicateKeys     = true;
            parser.Configuration.AllowDuplicateSections = true;
            parser.Configuration.SkipInvalidLines       = true;

            _data = new FileIniDataParser(parser).ReadFile(path, Encoding.UTF8);
        }
        #endregion

        #region Methods
        /// <summary>
        /// The value as text, or "" when the key or the section is missing.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            KeyDataCollection keys = _data.Sections[section];
            string value = keys == null ? null : keys[key];
            return value == null ? "" : value;
        }

        /// <summary>
        /// The section's keys in file order, or an empty array when the section is missing.
        /// </summary>
        public string[] IniReadKeys(string section)
        {
            List<string> names = new List<string>();
            KeyDataCollection keys = _data.Sections[section];
            if (keys != null)
            {
                foreach (KeyData key in keys)
                {
                    names.Add(key.KeyName);
                }
            }
            return names.ToArray();
        }
        #endregion
    }
}
