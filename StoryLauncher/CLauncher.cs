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
            // document, and a failed load gives null. A file that is there but cannot be read
            // leaves its error in strError, so that save does not overwrite it.
            if (!bOpen)
            {
                bOpen = true;
                try
                {
                    xml = XDocument.Load(xmlFileName);
                }
                catch (Exception e)
                {
                    if (System.IO.File.Exists(xmlFileName))
                    {
                        strError = e.Message;
                    }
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
            // Without a prior open, nothing is written and no error is raised. After an open that
            // could not read the file, the file is kept and the error is raised.
            if (bOpen)
            {
                if (strError != "")
                {
                    throw new System.IO.IOException(strError);
                }
                System.IO.File.WriteAllText(xmlFileName, xmlData, enc);
            }

            return;
        }

    }
}
