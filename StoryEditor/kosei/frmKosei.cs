/*
 * Lists proofreading suggestions taken from a JSON reply passed in as text. Load restores the
 * window position and calls frmInitData. frmInitData deserializes the reply, keeps only the
 * suggestions that viewCheck allows under the Exclusion and Filter settings, and stores each
 * suggestion in its row's Tag. Selecting a row reads that Tag and selects the matching range in
 * the shared Azuki editor. Closing saves the window position.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Sgry.Azuki.WinForms;

namespace StoryEditor.kosei
{
    public partial class frmKosei : Form
    {
        AzukiControl mAzuki;
        string strResult;

        /**
         * 初期化
         **/
        public frmKosei(AzukiControl objAzuki, string jsonResult) {
            InitializeComponent();

            mAzuki = objAzuki;
            strResult = jsonResult;
        }

        /**
         * カンマ区切りの番号に含まれるか？
         **/
        static Boolean numberCheck(string strNumbers, int iNumber) {
            foreach (string strNumber in strNumbers.Split(',')) {
                if (strNumber.Trim() == iNumber.ToString()) {
                    return true;
                }
            }
            return false;
        }

        /**
         * 表示する指摘かどうか？
         * Exclusion：除外する指摘の番号（1～17）、Filter：指摘するグループ（1：1～9、2：10～12、3：13～17、空は全て）
         **/
        static Boolean viewCheck(int iRule) {
            if (numberCheck(Properties.Settings.Default.Exclusion, iRule)) {
                return false;
            }
            int iGroup = 0;
            if (iRule >= 1 && iRule <= 9) {
                iGroup = 1;
            }else if (iRule >= 10 && iRule <= 12) {
                iGroup = 2;
            }else if (iRule >= 13 && iRule <= 17) {
                iGroup = 3;
            }
            if (iGroup != 0 && Properties.Settings.Default.Filter != "") {
                return numberCheck(Properties.Settings.Default.Filter, iGroup);
            }
            return true;
        }

        /**
         * 指摘を一覧にする
         **/
        void frmInitData() {
            CStoryEditor mEditor = new CStoryEditor();
            CResultKousei mResult = JsonConvert.DeserializeObject<CResultKousei>(strResult);

            this.listView.Items.Clear();
            if (mResult != null && mResult.result != null && mResult.result.suggestions != null) {
                foreach (CResultKouseiResultSuggestions mSuggestion in mResult.result.suggestions) {
                    // The rule text is turned into a number by getShitekiInfoNumber, and that
                    // number decides visibility.
                    if (viewCheck(mEditor.getShitekiInfoNumber(mSuggestion.rule))) {
                        var listItem = new ListViewItem(mSuggestion.word);
                        // The Tag carries the whole suggestion, so the selection handler can get
                        // offset and length without parsing the row text.
                        listItem.Tag = mSuggestion;
                        listItem.SubItems.Add(mSuggestion.suggestion);
                        listItem.SubItems.Add(mSuggestion.rule);
                        listItem.SubItems.Add(mSuggestion.note);
                        this.listView.Items.Add(listItem);
                    }
                }
            }
            // The count shown here is of filtered rows only, not of every suggestion in the reply.
            if (this.listView.Items.Count == 0) {
                this.lblResult.Text = "指摘はありませんでした。";
            }else{
                this.lblResult.Text = this.listView.Items.Count + "箇所の指摘があります。";
            }
        }

        /**
         * ロード
         **/
        private void frmKosei_Load(object sender, EventArgs e) {
            // Takes effect because the designer sets StartPosition to Manual.
            this.Location = Properties.Settings.Default.frmKoseiPoint;
            this.frmInitData();
        }

        /**
         * 終了
         **/
        private void frmKosei_FormClosing(object sender, FormClosingEventArgs e) {
            // Saved on every close, including the close button, so the next Load reopens the
            // window at the same place.
            Properties.Settings.Default.frmKoseiPoint = this.Location;
            Properties.Settings.Default.Save();
        }

        /**
         * 指摘箇所を本文で選択
         **/
        private void listView_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.listView.SelectedItems.Count > 0) {
                CResultKouseiResultSuggestions mSuggestion = (CResultKouseiResultSuggestions)this.listView.SelectedItems[0].Tag;
                // Offset and length arrive as strings. For example, offset 10 and length 3 select
                // the range 10 to 13.
                int iOffset = int.Parse(mSuggestion.offset);
                int iEnd = iOffset + int.Parse(mSuggestion.length);
                // 校正後に本文が短くなった場合は選択しない
                if (iEnd <= mAzuki.Document.Text.Length) {
                    mAzuki.Document.SetSelection(iOffset, iEnd);
                    mAzuki.ScrollToCaret();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
