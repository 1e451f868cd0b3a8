/*
 * Recounts the characters of the story files linked to one deadline record and shows the old and
 * new counts side by side. On OK it stores the new count in the record and, when asked, writes it
 * through CLilac.dbUpdate. getStoryCount reads each listed file as XML and finds the elements
 * whose type is Story or StoryOpen. It loads each of their body files from beside that file and
 * sums the counts from CCoreCode.getCount under the user's space-counting settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using CodePack;
using StoryEditorCore;

namespace StoryDeadline
{
    /// <summary>
    /// 連動している作品の文字数を数え直す。OKで文字数を記録する。
    /// </summary>
    public partial class frmCount : Form
    {
        private CDeadlineData _cd;
        private bool _bSave;    // true: 結果を保存する
        /// <summary>
        /// This is filled in during Load. A value of -1 means no file was found, and OK is then
        /// disabled, so -1 is never stored.
        /// </summary>
        private int _iCount;

        //--------------------
        public frmCount(CDeadlineData cd, bool bSave)
        {
            InitializeComponent();
            _cd = cd;
            _bSave = bSave;
        }
        //--------------------
        private void frmCount_Load(object sender, EventArgs e)
        {
            lblName.Text = _cd.name;
            lblStoryFile.Text = _cd.storyFileName;
            lblOldCount.Text = _cd.lastCount.ToString("#,0");

            // When the record is not linked, the count is -1 without the disk being touched.
            _iCount = (_cd.isStoryFile == 1) ? getStoryCount(_cd.storyFileName) : -1;
            if (_iCount < 0)
            {
                lblNewCount.Text = "作品ファイルがありません";
                btnOK.Enabled = false;
            }
            else
            {
                lblNewCount.Text = _iCount.ToString("#,0");
            }
        }
        //--------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // _cd is the caller's own object, so the caller sees the new count even when _bSave is
            // false.
            _cd.lastCount = _iCount;
            if (_bSave)
            {
                new CLilac().dbUpdate(_cd);
            }
            // Setting DialogResult closes the modal dialog and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }
        //--------------------
        /// <summary>
        /// 作品ファイル（「,」区切りで複数可）の Story / StoryOpen の本文の文字数の合計。
        /// 本文は .sep と同じフォルダの Shift_JIS のファイル。作品ファイルが1つも無ければ -1。
        /// </summary>
        //--------------------
        public static int getStoryCount(string strStoryFileName)
        {
            int iCount = -1;
            foreach (string strFile in strStoryFileName.Split(','))
            {
                if (!File.Exists(strFile)) continue;
                // Starts at -1 and becomes 0 at the first file that exists. For "a.sep,b.sep" with
                // only b present, the result is b's total; with neither present, it is -1.
                if (iCount < 0) iCount = 0;

                XmlDocument xml = new XmlDocument();
                xml.Load(strFile);
                // descendant-or-self::* visits the root and every nested element, so story boards
                // at any depth are counted.
                foreach (XmlElement board in xml.DocumentElement.SelectNodes("descendant-or-self::*"))
                {
                    string strType = board.GetAttribute("type");
                    string strBody = board.GetAttribute("body");
                    if ((strType == "Story" || strType == "StoryOpen") && strBody != "")
                    {
                        // body is taken relative to the folder of the .sep file; a missing body
                        // file loads as empty text.
                        iCount += getCount(CCodePack.loadFile(Path.Combine(Path.GetDirectoryName(strFile), strBody)));
                    }
                }
            }
            return iCount;
        }
        //--------------------
        /// <summary>
        /// エディタのステータスバーと同じ数え方（StoryEditor/Threads/CActionThreads.cs）
        /// </summary>
        //--------------------
        private static int getCount(string strText)
        {
            // The settings are read on every call, so the current CountSpace1 and CountSpace2
            // values apply.
            return CCoreCode.getCount(strText, Properties.Settings.Default.CountSpace1, Properties.Settings.Default.CountSpace2);
        }
    }
}
