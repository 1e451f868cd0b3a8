namespace CStatus
{
    using System.Text;
    using System.Runtime.InteropServices;

    public class IniFile
    {
        /// <summary>
        /// Path passed unchanged to every read and write; nothing here checks that the file exists.
        /// </summary>
        private string filePath;
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpString, string lpFileName);

        public IniFile(string filePath)
        {
            this.filePath = filePath;
        }

        public string this[string section, string key]
        {
            get
            {
                // The 256-character capacity bounds the read, so longer values come back truncated
                // to fit the buffer with its terminating null.
                StringBuilder buffer = new StringBuilder(0x100);
                // A missing section or key yields the empty default, so absent and empty values
                // look the same; the returned count is ignored.
                GetPrivateProfileString(section, key, string.Empty, buffer, buffer.Capacity, this.filePath);
                return buffer.ToString();
            }
            set
            {
                // Writes straight to the file on each assignment, and the success result is
                // discarded.
                WritePrivateProfileString(section, key, value, this.filePath);
            }
        }

        public string GetValue(string section, string key, string defaultvalue)
        {
            StringBuilder buffer = new StringBuilder(0x100);
            // Same 256-character limit as the indexer, but the caller chooses what a missing key
            // returns.
            GetPrivateProfileString(section, key, defaultvalue, buffer, buffer.Capacity, this.filePath);
            return buffer.ToString();
        }
    }
}
