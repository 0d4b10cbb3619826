/*
 * Keeps the program's settings in an INI file under the roaming application data folder. Single
 * keys are read and written through the Win32 private-profile functions, while keys that repeat
 * are found by scanning the file line by line. The default constructor picks the file: it loads
 * the main file if present, otherwise promotes a temp file to the main name, or on first run
 * creates the folder and writes default values. The public path field is the state that every read
 * and write shares, so the constructor reassigns it before each batch of calls. Only the language
 * file path is cached; other values are read from the file when asked for.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace DataSheetSearch
{
    public class IniFile  //INI File API class
    {
        #region ==Attritbute
        /// <summary>
        /// Every constructor and property here uses this one section name, but the line-scan
        /// readers below ignore section headers entirely.
        /// </summary>
        private const string strSection = "SystemParameter";
        private const string constrUserAgent = "Mozilla/5.0 (Windows NT 6.1+) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/41.0.2228.0 Safari/537.36";
        private string strLanguageFilePath;  //language ini filename

        private string strProductName = "\\PelteNia.com\\Datasheet Navigator";  //installed main path
        /// <summary>
        /// The roaming application data folder; the product path and a file name are appended to it
        /// by plain string concatenation with backslashes.
        /// </summary>
        private string strIniFilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private string strIniFileName = "DatasheetNavigator.ini";   //current ini filename
        /// <summary>
        /// The constructor writes first-run defaults to this file, and on a later start copies it
        /// over the main name.
        /// </summary>
        private string strIniTempFileName = "~DatasheetNavigator.ini";   //new ini filename

        /// <summary>
        /// A new instance is created by getDSNID on each call.
        /// </summary>
        private Security security;
        #endregion

        #region ==Import OS DLL function
        /// <summary>
        /// CharSet.Unicode binds the wide-character version of the Win32 function, which creates
        /// the file and section when they are absent.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Unicode)]
        private static extern long WritePrivateProfileString(
                    string section,
                        string key,
                        string val,
                        string filePath);

        /// <summary>
        /// The Win32 function returns the number of characters copied, not counting the terminating
        /// null; a value longer than the buffer is cut to fit.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(
                        string section,
                        string key,
                        string def,
                        StringBuilder retVal,
                        int size,
                        string filePath);
        #endregion

        #region ==Constructor
        public IniFile()
        {
            if (File.Exists(strIniFilePath + strProductName + "\\" + strIniFileName))
            {
                path = strIniFilePath + strProductName + "\\" + strIniFileName;
                LoadIniValue(path);     //load ini value
            }
            else
            {
                if (File.Exists(strIniFilePath + strProductName + "\\" + strIniTempFileName))   //exist temp ini file
                {
                    // Overwrites any existing main file. If the copy throws, the eight known keys
                    // are instead read one by one from the temp file and written to the main file.
                    try
                    {
                        System.IO.File.Copy(strIniFilePath + strProductName + "\\" + strIniTempFileName,
                                                strIniFilePath + strProductName + "\\" + strIniFileName, true);
                    }
                    catch
                    {
                        //load temp ini info to ave info
                        path = strIniFilePath + strProductName + "\\" + strIniTempFileName;

                        string sIL = IniReadValue(strSection, "InterfaceLanguage");
                        string sLP = IniReadValue(strSection, "LanguageFilePath");
                        string sDI = IniReadValue(strSection, "DSNID");
                        string sUA = IniReadValue(strSection, "UserAgent");
                        string sFA = IniReadValue(strSection, "Favorites");
                        string sRP = IniReadValue(strSection, "RecordPerPage");
                        string sEA = IniReadValue(strSection, "EmailAddress");
                        string sAC = IniReadValue(strSection, "ActivateCode");

                        //backup ini value
                        path = strIniFilePath + strProductName + "\\" + strIniFileName;
                        IniWriteValue(strSection, "InterfaceLanguage", sIL);
                        IniWriteValue(strSection, "LanguageFilePath", sLP);
                        IniWriteValue(strSection, "DSNID", sDI);
                        IniWriteValue(strSection, "UserAgent", sUA);
                        IniWriteValue(strSection, "Favorites", sFA);
                        IniWriteValue(strSection, "RecordPerPage", sRP);
                        IniWriteValue(strSection, "EmailAddress", sEA);
                        IniWriteValue(strSection, "ActivateCode", sAC);
                    }

                    // The copy and the fallback both leave the main file holding the values, so it
                    // is loaded in either case.
                    path = strIniFilePath + strProductName + "\\" + strIniFileName;
                    LoadIniValue(path);     //load ini value
                }
                else //new add value
                {
                    // On first run path names the temp file, so the defaults below go into it, and
                    // the main file only appears on the next start when the copy runs.
                    path = strIniFilePath + strProductName + "\\" + strIniTempFileName;
                    // The profile API does not create folders, so the product folder must exist
                    // before the first write.
                    Directory.CreateDirectory(strIniFilePath + strProductName);
                    IniWriteValue(strSection, "InterfaceLanguage", "eng");
                    IniWriteValue(strSection, "LanguageFilePath", "dsn_eng.ini");
                    // getDSNID returns an empty string if building the identifier fails, and that
                    // empty value is what gets stored.
                    IniWriteValue(strSection, "DSNID", getDSNID());
                    IniWriteValue(strSection, "UserAgent", constrUserAgent);
                    IniWriteValue(strSection, "Favorites", string.Empty);
                    IniWriteValue(strSection, "RecordPerPage", "10");
                    IniWriteValue(strSection, "EmailAddress", string.Empty);
                    IniWriteValue(strSection, "ActivateCode", string.Empty);
                    LoadIniValue(path);     //load ini value
                }
            }
            // This runs after every branch; it sets "dsn_eng.ini" only when the file held no
            // LanguageFilePath.
            LoadDefaultValue();     //define default
        }

        /// <summary>
        /// Reads from a file the caller gives and does not call LoadDefaultValue, so
        /// LanguageFilePath stays empty when that file has no such key.
        /// </summary>
        public IniFile(String INIPath)
        {
            path = INIPath;
            LoadIniValue(path);     //load ini value
        }
        #endregion

        #region ==public variable
        /// <summary>
        /// Language file path
        /// </summary>
        public string LanguageFilePath
        {
            get
            {
                return strLanguageFilePath;
            }
        }

        /// <summary>
        /// ini Section
        /// </summary>
        public string Section
        {
            get
            {
                return strSection;
            }
        }

        /// <summary>
        /// Program name
        /// </summary>
        public string ProductName
        {
            // The installed main path under the roaming application data folder, with a leading
            // separator.
            get
            {
                return strProductName;
            }
        }

        /// <summary>
        /// ini file path
        /// </summary>
        public string path;
        #endregion

        #region ==Write ini
        /// <summary>
        /// 寫入INI文件
        /// </summary>
        /// <param name="Section">區塊</param>
        /// <param name="Key">索引值</param>
        /// <param name="Value">索引值內容</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // Targets whatever file the path field names at the moment of the call, so callers
            // must set path first.
            WritePrivateProfileString(Section, Key, Value, this.path);
        }
        #endregion

        #region ==Read ini
        /// <summary>
        /// 讀取INI文件
        /// </summary>
        /// <param name="Section">區塊</param>
        /// <param name="Key">索引值</param>
        public string IniReadValue(string Section, string Key)
        {
            // At most 512 characters can come back for a value, since the buffer capacity is
            // passed as its size.
            StringBuilder temp = new StringBuilder(512);
            string result = string.Empty;

            int i = GetPrivateProfileString(Section, Key, "", temp, temp.Capacity, this.path);
            // A missing key copies the empty default and returns 0, which leaves result as
            // string.Empty.
            if (i > 0)
            {
                result = temp.ToString();
            }
            return result;
        }

        /// <summary>
        /// 讀取INI文件
        /// </summary>
        /// <param name="Section">區塊</param>
        /// <param name="Key">索引值</param>
        /// <param name="FilePath">檔案原名稱</param>
        public string IniReadValue(string Section, string Key, string FilePath)
        {
            // Does the same read against an explicit file and leaves the path field untouched;
            // LoadIniValue reads this way.
            StringBuilder temp = new StringBuilder(512);
            GetPrivateProfileString(Section, Key, string.Empty, temp, temp.Capacity, FilePath);
            return temp.ToString();
        }


        /// <summary>
        /// 讀取INI文件內特定索引值筆數
        /// </summary>
        /// <param name="Key">索引值</param>
        public int ReadPathCount(string Key)
        {
            string linestr;
            string allheaderstr = String.Empty;
            int schfiledatasheetCount = 0;

            // Reading raw lines means a key that appears several times is seen on every line, not
            // once.
            StreamReader readerstr = new StreamReader(this.path);
            while ((linestr = readerstr.ReadLine()) != null)
            {
                // This is a case-insensitive test for the key followed by '=', so key "Fav" does not
                // match a "Favorites=..." line and the split below always gives a second part.
                if (linestr.ToLower().StartsWith(Key.ToLower() + "="))
                {
                    string[] strsplit = linestr.Split('=');
                    allheaderstr = strsplit[1];
                    // Only non-empty values are counted, so a bare "Key=" line adds nothing.
                    if (allheaderstr.Length > 0)
                    {
                        schfiledatasheetCount = schfiledatasheetCount + 1;
                    }
                }
            }
            readerstr.Close();

            return schfiledatasheetCount;
        }

        /// <summary>
        /// 讀取INI文件內特定索引值第幾筆值
        /// </summary>
        /// <param name="Key">索引值</param>
        /// <param name="Count">筆數</param>
        public string ReadPathName(string Key, int Count)
        {
            string linestr;
            string allheaderstr = String.Empty;
            string mapfilepath = String.Empty;
            int schnewrecsetCount = 0;

            // Count is 1-based, and every matching line advances the position, including ones with
            // an empty value. If Count is 0, negative or larger than the number of matches, the
            // loop ends without a hit and the empty string is returned.
            StreamReader readerstr = new StreamReader(this.path);
            while ((linestr = readerstr.ReadLine()) != null)
            {
                if (linestr.ToLower().StartsWith(Key.ToLower() + "="))
                {
                    // The '=' follows the key. For Key "File" and line "File=c:\a.pdf" it yields
                    // "c:\a.pdf".
                    allheaderstr = linestr.Substring(Key.Length + 1, linestr.Length - (Key.Length + 1));
                    schnewrecsetCount = schnewrecsetCount + 1;

                    //find need map file
                    if (schnewrecsetCount == Count)
                    {
                        mapfilepath = allheaderstr;
                        break;
                    }
                }
            }
            readerstr.Close();

            return mapfilepath;
        }

        /// <summary>
        /// 讀取INI文件內指定資料所在列數
        /// </summary>
        /// <param name="Key">索引值</param>
        /// <param name="urlPath">檔案路徑</param>
        public int ReadPathRowNumber(string Key, string urlPath)
        {
            string linestr;
            string allheaderstr = String.Empty;
            int schRowCount = 0;
            bool booFound = false;

            StreamReader readerstr = new StreamReader(this.path);
            while ((linestr = readerstr.ReadLine()) != null)
            {
                if (linestr.ToLower().StartsWith(Key.ToLower() + "="))
                {
                    allheaderstr = linestr.Substring(Key.Length + 1, linestr.Length - (Key.Length + 1));
                    schRowCount = schRowCount + 1;

                    //find need map file
                    if (allheaderstr == urlPath)
                    {
                        booFound = true;
                        break;
                    }
                }
            }
            readerstr.Close();

            // This is the 1-based position among matching lines, or 0 when nothing matches.
            return booFound ? schRowCount : 0;
        }
        #endregion

        #region ==額外計算
        /// <summary>
        /// 產生使用者序號字串
        /// </summary>
        public string getDSNID()
        {
            #region ==產生序號
            security = new Security();
            string strSN = string.Empty;

            try
            {
                // Joins an 18-digit timestamp to the address text, passes it through
                // Security.EncryptBase64, upper-cases the result and keeps its first 32
                // characters. If the result is shorter than 32 characters, Substring throws and
                // the catch returns an empty string.
                strSN = security.EncryptBase64(
                    string.Format("{0}{1}",
                    System.DateTime.Now.ToString("yyyyMMddHHmmssffff"),
                    GetMACAddress())).ToUpper().Substring(0, 32);
            }
            catch
            {
                strSN = string.Empty;
            }
            #endregion

            return strSN;
        }

        /// <summary>
        /// 取得 MAC Address
        /// </summary>
        private string GetMACAddress()
        {
            System.Net.NetworkInformation.NetworkInterface[] nis = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            string sMacAddress = string.Empty;
            try
            {
                // The test keeps the first interface whose address string is not empty; later
                // interfaces are still visited but not used. PhysicalAddress.ToString gives hex
                // digits with no separators, and with no interfaces the result stays empty.
                foreach (System.Net.NetworkInformation.NetworkInterface ni in nis)
                {
                    if (sMacAddress == string.Empty)
                    {
                        System.Net.NetworkInformation.IPInterfaceProperties properties = ni.GetIPProperties();
                        sMacAddress = ni.GetPhysicalAddress().ToString();
                    }
                }
            }
            catch
            {
                // On any failure the machine name is used instead, with every character that is
                // not an ASCII letter or digit removed.
                sMacAddress = System.Text.RegularExpressions.Regex.Replace(System.Environment.MachineName, "[^A-Za-z0-9]", string.Empty);
            }
            return sMacAddress;
        }
        #endregion

        #region ==Set value
        /// <summary>
        /// 設定 Language 檔
        /// </summary>
        private void LoadIniValue(string strFilePath)
        {
            //Language file path
            strLanguageFilePath = IniReadValue(strSection, "LanguageFilePath", strFilePath);
        }

        /// <summary>
        /// 設定 Language 檔
        /// </summary>
        private void LoadDefaultValue()
        {
            //Language file path
            if (string.IsNullOrEmpty(strLanguageFilePath))
            {
                // This is the same value the first-run branch writes, so both routes end up with
                // the same language file.
                strLanguageFilePath = "dsn_eng.ini";
            }
        }
        #endregion
    }
}
