using System;
using System.Text;
using System.Xml.Linq;

namespace StoryLauncher
{
    /// <summary>
    /// Holds the XML path from settings and an open flag that gates save.
    /// </summary>
    public class CLauncher
    {
        public string strError = "";

        private Boolean bOpen;
        private string xmlFileName;

        XDocument xml = new XDocument();

        public CLauncher()
        {
            // XMLファイル名を取得する
            while (true)
            {
                xmlFileName = Properties.Settings.Default.xmlFileName;
                if (xmlFileName != "")
                {
                    break;
                }
                frmOption f = new frmOption();
                f.ShowDialog();
            }

            bOpen = false;
            strError = "";
        }

        // ファイルを開く
        public XDocument open()
        {
            // The file is read only on the first open after close. Later calls return the same
            // document, and a failed load gives null.
            if (!bOpen)
            {
                bOpen = true;
                try
                {
                    xml = XDocument.Load(xmlFileName);
                }
                catch
                {
                    xml = null;
                }
            }

            return xml;
        }

        // ファイルを閉じる
        public void close()
        {
            // No file handle is held. This only clears the flag so the next open rereads the file.
            if (bOpen)
            {
                bOpen = false;
            }
        }

        public void save(string xmlData)
        {
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
            // Without a prior open, nothing is written and no error is raised.
            if (bOpen)
            {
                System.IO.File.WriteAllText(xmlFileName, xmlData, enc);
            }

            return;
        }

    }
}
