/*
 * One dialog with three modes chosen by the constructor. Mode 0 downloads a list of notices into
 * the list view, mode 1 downloads the latest version text, and any other mode only shows the
 * distribution page. Downloads go through getText, which returns null on failure, so each mode
 * shows a message instead of throwing. Clicking the link opens its text through CCodePack.shell.
 * Closing the form stores the auto-show checkbox for modes 0 and 1.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace StoryEditorUpdate
{
    public partial class frmUpdate : Form
    {
        // 最新版とプラグインの配布ページ
        private const string strSiteUrl = "https://storyeditor.example/soft/StoryEditor/index.php";

        // 0 = インフォメーション、1 = アップデート、2 = プラグイン取得
        private int iMode;

        public frmUpdate(int iMode)
        {
            InitializeComponent();
            this.iMode = iMode;
        }

        /// <summary>
        /// Returns the page decoded with enc, or null when the download throws for any reason.
        /// </summary>
        private string getText(string strUrl, Encoding enc)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Encoding = enc;
                string strResult = wc.DownloadString(strUrl);
                wc.Dispose();
                return strResult;
            }
            catch
            {
                return null;
            }
        }

        private void setInfomation()
        {
            Text = "インフォメーション";
            cbAuto.Checked = Properties.Settings.Default.AutoInfomation;

            string strResult = getText(Properties.Resources.InfomationService, Encoding.UTF8);
            if (strResult == null)
            {
                lblMes.Text = "インフォメーションを取得できませんでした。";
                return;
            }
            lblMes.Text = "お知らせ（選択すると下にリンクを表示します）";

            // Starts from the last stored notice number, so the saved value never goes down even
            // when the fetched list is shorter or empty.
            long lLast = long.Parse(Properties.Settings.Default.LastInfomation);
            foreach (string line in strResult.Split('\n'))
            {
                // 1行は「番号,タイトル,リンク」
                string[] arrLine = line.TrimEnd('\r').Split(',');
                long lNo;
                // Lines with fewer than three fields or a non-numeric first field, such as a
                // trailing empty line, are skipped. Example: "12,Title,x" adds row 12 and raises
                // lLast to 12 if it was lower.
                if (arrLine.Length >= 3 && long.TryParse(arrLine[0], out lNo))
                {
                    ListViewItem item = listView.Items.Add(arrLine[0]);
                    item.SubItems.Add(arrLine[1]);
                    item.Tag = arrLine[2];
                    lLast = Math.Max(lLast, lNo);
                }
            }

            // 表示したお知らせは次回から新着扱いしない
            Properties.Settings.Default.LastInfomation = lLast.ToString();
            Properties.Settings.Default.Save();

            // Selecting the first row fires SelectedIndexChanged, which copies its link into
            // linkLabel.
            if (listView.Items.Count > 0)
            {
                listView.Items[0].Selected = true;
            }
        }

        private void setVersion()
        {
            Text = "アップデート";
            cbAuto.Checked = Properties.Settings.Default.AutoUpdate;

            string strResult = getText(Properties.Resources.VersionService, Encoding.GetEncoding("Shift_JIS"));
            if (strResult == null)
            {
                lblMes.Text = "最新バージョンを取得できませんでした。" + Environment.NewLine + "配布ページをご確認ください。";
            }
            else
            {
                // Trim drops the whitespace and line breaks around the downloaded version text.
                lblMes.Text = "Story Editor の最新バージョン " + strResult.Trim() + " が公開されています。" + Environment.NewLine + "以下のページから入手してください。";
            }
            linkLabel.Text = strSiteUrl;
        }

        private void frmUpdate_Load(object sender, EventArgs e)
        {
            if (iMode == 0)
            {
                setInfomation();
                return;
            }

            // アップデートとプラグイン取得は配布ページを案内する
            listView.Visible = false;
            // With the list hidden, the link moves up into the place the list held.
            linkLabel.Top = listView.Top;

            if (iMode == 1)
            {
                setVersion();
            }
            else
            {
                Text = "プラグイン取得";
                lblMes.Text = "プラグインは以下のページで配布しています。";
                linkLabel.Text = strSiteUrl;
                // Plugin mode has no auto-show setting, so the checkbox is hidden and FormClosing
                // does not store it.
                cbAuto.Visible = false;
            }
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count > 0)
            {
                // Tag holds the third field of the notice line.
                linkLabel.Text = (string)listView.SelectedItems[0].Tag;
            }
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CodePack.CCodePack.shell(linkLabel.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 次回から確認せずに表示する
            if (iMode == 0)
            {
                Properties.Settings.Default.AutoInfomation = cbAuto.Checked;
            }
            else if (iMode == 1)
            {
                Properties.Settings.Default.AutoUpdate = cbAuto.Checked;
            }
            Properties.Settings.Default.Save();
        }
    }
}
