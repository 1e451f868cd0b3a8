/*
 * Shows one deadline record read-only and writes nothing back. Load fills the text boxes from the
 * CDeadlineData given to the constructor, then calls addDeadline once for each of the three
 * deadlines. Each row compares its date with today, works out a target count, and picks a colour
 * by comparing that target with the InputCount setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StoryDeadline
{
    /// <summary>
    /// 締切1件の状況表示（モードレス、読み取り専用）。
    /// </summary>
    public partial class frmView : Form
    {
        private CDeadlineData _cd;

        //--------------------
        public frmView(CDeadlineData cd)
        {
            InitializeComponent();
            _cd = cd;
        }
        //--------------------
        private void frmView_Load(object sender, EventArgs e)
        {
            Text = "締切表示 - " + _cd.name;
            txtName.Text = _cd.name;
            txtOutline.Text = _cd.outline;
            txtCategory.Text = _cd.category;
            txtStoryFile.Text = (_cd.isStoryFile == 1) ? _cd.storyFileName : "（連動しない）";

            // 進捗率は一覧と同じ（切り捨て）
            int lProgress = (int)((double)_cd.lastCount / (double)_cd.goalCount * 100);
            // For example, lastCount 2,500 and goalCount 10,000 display as "2,500 / 10,000
            // 文字（25%）".
            txtCount.Text = _cd.lastCount.ToString("#,0") + " / " + _cd.goalCount.ToString("#,0") + " 文字（" + lProgress.ToString() + "%）";

            addDeadline("締切1", _cd.FirstDeadline);
            addDeadline("締切2", _cd.LastDeadline);
            addDeadline("締切3", _cd.HellDeadline);
        }
        //--------------------
        /// <summary>
        /// 一覧（frmMain.RefreshEx）と同じ計算：当日は残り全部、先なら残りを日数で割る（達成済みは0）、
        /// 過ぎていれば残り文字数。色も同じ（目標がInputCount以上・期限切れは赤、当日は緑、他は青）。
        /// </summary>
        //--------------------
        private void addDeadline(string strName, DateTime dtDeadline)
        {
            // ts.Days is whole days. A stored date two days ahead gives 2, and yesterday gives -1.
            var ts = dtDeadline - DateTime.Today;
            int left = _cd.goalCount - _cd.lastCount;
            string dLeft;
            string t;
            Color fc;

            if (ts.Days == 0)
            {
                dLeft = "当日";
                t = left.ToString("#,0");
                fc = (left >= Properties.Settings.Default.InputCount) ? Color.Red : Color.Green;
            }
            else if (ts.Days > 0)
            {
                // Integer division truncates: 9,001 characters left over 4 days gives 2,250 per
                // day. When the goal is already met, the target is 0.
                int tmpT = (left <= 0) ? 0 : (left / ts.Days);
                dLeft = ts.Days.ToString();
                t = tmpT.ToString("#,0");
                // The row is red only while work remains and the daily target reaches InputCount.
                // A met goal is always blue.
                fc = (left > 0 && tmpT >= Properties.Settings.Default.InputCount) ? Color.Red : Color.Blue;
            }
            else
            {
                // Past deadlines show no day count and the full remaining count.
                dLeft = "----";
                t = left.ToString("#,0");
                fc = Color.Red;
            }

            // Sub-items are added in the column order: 締切, 日付, 目標, 残り日数.
            ListViewItem lvi = new ListViewItem(strName);
            lvi.SubItems.Add(dtDeadline.ToString("yyyy/MM/dd"));
            lvi.SubItems.Add(t);
            lvi.SubItems.Add(dLeft);
            lvi.ForeColor = fc;
            listView.Items.Add(lvi);
        }
        //--------------------
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
