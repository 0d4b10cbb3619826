/*
 * Keeps the program's settings as key/value pairs in one INI section under the user's
 * application-data folder, starting from defaults embedded in the assembly. The constructor builds
 * the defaults first, then reads each default key back from the INI file or, on first run, creates
 * the folder and writes the defaults out. Only keys named in the embedded defaults are ever read
 * back. GetConfig serves the in-memory copy with an optional fall-back to the defaults, while
 * SetConfig updates memory and file together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security;
using System.Web;
using System.Text.RegularExpressions;

namespace DataSheetSearch
{
    public class ConfigFile
    {
        private string strProductName = @"PelteNia.com\Datasheet Navigator";
        private string strIniFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private string strIniFileName = @"DatasheetNavigator.ini";
        private Dictionary<string, string> defaultConfigDic = new Dictionary<string, string>(); // default config
        private Dictionary<string, string> configDic = new Dictionary<string, string>();        // current config
        
        private const string section = "SystemParameter";
        public string path;
        private Security security;

        #region DllImport
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern long WritePrivateProfileString(string section,
                                                                string key,
                                                                string val,
                                                                string filePath);
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section,
                                                            string key,
                                                            string def,
                                                            StringBuilder retVal,
                                                            int size,
                                                            string filePath);

        #endregion

        public ConfigFile()
        {
            path = Path.Combine(strIniFilePath, strProductName, strIniFileName);
            // Defaults must load first: both the file read and the first-run write iterate
            // configDic's keys.
            LoadDefaultConfigFile();
            if (File.Exists(path))
            {
                LoadConfigFile();
            }
            else
            {
                // First run: create the product folder, then write every default, including the
                // freshly generated ID, to the new file.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                foreach (KeyValuePair<string, string> t in configDic)
                {
                    IniWriteValue(section, t.Key, t.Value);
                }
            }
        }

        /// <summary>
        /// A default key absent from the file reads back as an empty string and replaces its
        /// default. Keys in the file that are not among the defaults are ignored.
        /// </summary>
        private void LoadConfigFile()
        {
            Dictionary<string, string> tDic = new Dictionary<string, string>();
            foreach (string s in configDic.Keys)
            {
                string v = IniReadValue(section, s);
                tDic.Add(s, v);
            }
            if (tDic.Count > 0)
            {
                configDic = tDic;
            }
        }
        
        private void LoadDefaultConfigFile()
        {
            var currentAssembly = Assembly.GetExecutingAssembly();
            var resourceName = currentAssembly.GetManifestResourceNames().Single(str => str.EndsWith("DefaultConfigFile.ini"));
            using (Stream stream = currentAssembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                string[] lines = reader.ReadToEnd().Replace("\r\n", "\n").Split('\n');
                foreach (string line in lines)
                {
                    // Splits at the first '=', so values may contain '='. Lines without one, such
                    // as blank lines or a section header, are skipped. Keys are not trimmed, and a
                    // repeated key makes Add throw.
                    int index = line.IndexOf('=');
                    if (index != -1)
                    {
                        string key = line.Substring(0, index);
                        string value = line.Substring(index + 1);
                        // These two values are computed for this machine instead of taken from the
                        // resource, and the default snapshot keeps them.
                        if (key == "DSNID") { value = getDSNID(); }
                        if (key == "InterfaceLanguage") { value = getSystemLanguage(); }
                        configDic.Add(key, value);
                    }
                }
                defaultConfigDic = new Dictionary<string, string>(configDic);
                return;
            }
        }

        private void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        private string IniReadValue(string Section, string Key)
        {
            // Values longer than the 512-character buffer come back truncated, and a zero return
            // gives an empty string.
            StringBuilder temp = new StringBuilder(512);
            string result = string.Empty;
            if (GetPrivateProfileString(Section, Key, string.Empty, temp, temp.Capacity, this.path) > 0)
            {
                result = temp.ToString();
            }
            return result;
        }
        
        /// <summary>
        /// Writes through to the file at once. A key not among the embedded defaults is stored, but
        /// it is not read back on the next start.
        /// </summary>
        public void SetConfig(string key, string value)
        {
            configDic[key] = value;
            IniWriteValue(section, key, value);
        }

        /// <summary>
        /// For an unknown key TryGetValue leaves tempValue null, so null is returned. With nullable
        /// false, a blank value falls back to the default: a file line InterfaceLanguage= gives the
        /// eng or sch chosen at startup.
        /// </summary>
        public string GetConfig(string key, bool nullable = true)
        {
            string tempValue = string.Empty;
            configDic.TryGetValue(key, out tempValue);

            if (!nullable && string.IsNullOrWhiteSpace(tempValue))
            {
                defaultConfigDic.TryGetValue(key, out tempValue);
            }
            return tempValue;
        }

        /// <summary>
        /// Joins the current time to 0.1 ms (18 digits) with the first MAC address, passes it
        /// through Security, uppercases it and keeps the first 32 characters. Any exception,
        /// including a result shorter than 32 characters, yields an empty ID.
        /// </summary>
        public string getDSNID()
        {
            security = new Security();

            string strDSNID = string.Empty;
            try
            {
                var tmpMACAddress = $"{DateTime.Now.ToString("yyyyMMddHHmmssffff")}{GetMACAddress()}";
                strDSNID = security.EncryptBase64(tmpMACAddress).ToUpper().Substring(0, 32);
            }
            catch
            {
                strDSNID = string.Empty;
            }

            return strDSNID;
        }

        public string getSystemLanguage()
        {
            string LanguageSetup = "eng";
            // Only zh-CN, in any case, selects sch; every other culture, other Chinese ones
            // included, gives eng.
            if (System.Globalization.CultureInfo.CurrentUICulture.Name.ToLower() == "zh-cn")
            {
                LanguageSetup = "sch";
            }
            return LanguageSetup;
        }

        private string GetMACAddress()
        {
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            string mac = string.Empty;
            try
            {
                foreach (NetworkInterface adapter in adapters)
                {
                    // Adapters that report an empty address are passed over, so the first
                    // non-empty address wins. If reading an adapter throws, the cleaned machine
                    // name replaces any address already found. An exception from listing the
                    // interfaces propagates to the caller.
                    if (mac == string.Empty)
                    {
                        IPInterfaceProperties properties = adapter.GetIPProperties();
                        mac = adapter.GetPhysicalAddress().ToString();
                    }
                }
            }
            catch
            {
                mac = Regex.Replace(Environment.MachineName, @"[^A-Za-z0-9]", string.Empty);
            }
            return mac;
        }
    }
}
