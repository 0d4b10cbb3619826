/*
 * Supplies UI strings by key from an INI Language section, using the embedded English file as both
 * key list and fallback. LoadLangFile loads the English texts, then re-reads each of those keys
 * from the chosen file, so a translation can only override known keys. GetText echoes unknown
 * keys, and GetImage treats a text value as the name of a project image resource.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using DatasheetSearch;

namespace DataSheetSearch
{
    public class LangFile
    {
        private string section = "Language";
        private Dictionary<string, string> languageDic = new Dictionary<string, string>();

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section, 
                                                            string key, 
                                                            string def, 
                                                            StringBuilder retVal, 
                                                            int size, 
                                                            string filePath);

        public LangFile(ConfigFile config)
        {
            try
            {
                // For example, sch gives languages\dsn_sch.ini under the current working
                // directory. If that file is absent, nothing loads and GetText returns every key
                // unchanged. If loading throws, the English texts are used.
                string fileName = config.GetConfig("InterfaceLanguage", false);
                string filePath = Path.Combine(Path.Combine(Environment.CurrentDirectory, "languages"), $"dsn_{fileName}.ini");
                if (File.Exists(filePath))
                {
                    LoadLangFile(filePath);
                }
            }
            catch
            {
                LoadDefaultLang();
            }
        }

        /// <summary>
        /// The embedded English texts.
        /// </summary>
        public LangFile()
        {
            LoadDefaultLang();
        }

        /// <summary>
        /// The texts of the given language file, with the embedded English file's keys.
        /// </summary>
        public LangFile(string strFilePath)
        {
            LoadLangFile(strFilePath);
        }

        public string GetText(string key)
        {
            string lanStr = string.Empty;
            // A key known from English but missing in the language file maps to an empty string,
            // so that empty string is returned rather than the key.
            if (!languageDic.TryGetValue(key, out lanStr))
            {
                lanStr = key;
            }
            return lanStr;
        }

        public Image GetImage(string key)
        {
            Image lanImage = null;
            string lanStr = GetText(key);
            try
            {
                // The text is trimmed and stripped of its extension, so ok.png becomes ok. An
                // unknown name gives null, and a non-image object makes the cast throw, which is
                // swallowed and leaves the result null.
                lanImage = (Image)DatasheetSearch.Properties.Resources.ResourceManager.GetObject(Path.GetFileNameWithoutExtension(lanStr.Trim()));
            }
            catch
            {
                ;
            }

            return lanImage;
        }

        public void LoadDefaultLang()
        {
            var currentAssembly = Assembly.GetExecutingAssembly();
            var resourceName = currentAssembly.GetManifestResourceNames().Single(str => str.EndsWith("dsn_eng.ini"));
            using (Stream stream = currentAssembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {                
                string[] lines = reader.ReadToEnd().Replace("\r\n", "\n").Split('\n');
                // Clearing lets a reload start fresh, but a key repeated inside the resource still
                // makes Add throw.
                languageDic.Clear();
                foreach (string line in lines)
                {
                    int index = line.IndexOf('=');
                    if (index != -1)
                    {
                        string key = line.Substring(0, index);
                        string value = line.Substring(index + 1);
                        languageDic.Add(key, value);
                    }
                }
                return;
            }
        }

        private void LoadLangFile(string strFilePath)
        {
            LoadDefaultLang();

            Dictionary<string, string> tDic = new Dictionary<string, string>();
            foreach (string s in languageDic.Keys)
            {
                string v = IniReadValue(section, s, strFilePath);
                tDic.Add(s, v);
            }
            if (tDic.Count > 0)
            {
                languageDic = tDic;
            }
        }

        private string IniReadValue(string Section, string Key, string FilePath)
        {
            StringBuilder temp = new StringBuilder(512);
            GetPrivateProfileString(Section, Key, string.Empty, temp, temp.Capacity, FilePath);
            // The two characters backslash and n in a value become a real line break.
            return (temp.ToString()).Replace(@"\n", "\n");
        }
    }
}
