using System;
using System.Text;

namespace DataSheetSearch
{
    public class Security
    {
        /// <summary>
        /// The Base64 text of the string's UTF-8 bytes; ConfigFile and IniFile cut it to a
        /// 32-character ID.
        /// </summary>
        public string EncryptBase64(string strText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(strText));
        }
    }
}
