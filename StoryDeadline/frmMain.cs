/*
 * Shows the deadline entries returned by CLilac.dbSelect in a list, with progress, a daily
 * character target and the days left for each of three deadlines. Load runs frmInit, which
 * restores the saved layout and picks up a story file passed on the command line or through
 * ClickOnce activation, and then RefreshEx, which fills _dd. Shown runs after Load, so it can
 * match that file against _dd and open a viewer for each matching entry. The buttons, the
 * double-click and the timer open dialogs or re-run RefreshEx, and FormClosing writes the layout
 * back to the settings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Deployment.Application;
using CodePack;

namespace StoryDeadline
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Path taken from the launch arguments in frmInit. frmMain_Shown compares only its file
        /// name with the linked files of each entry.
        /// </summary>
        private string _targetStoryFile = "";
        private bool _targetOpen        = false;
        /// <summary>
        /// Holds every entry from the last dbSelect call, including those with bData false that
        /// RefreshEx does not show. btnRefresh_Click and frmMain_Shown walk this whole array.
        /// </summary>
        private CDeadlineData[] _dd; // データ格納

        //--------------------
        public frmMain()
        {
            InitializeComponent();
        }
        //--------------------
        /// <summary>
        /// データのリストが更新する
        /// </summary>
        //--------------------
        private void RefreshEx()
        {
            // The list is cleared and rebuilt from a new query on each call, so a refresh shows
            // the current data and not what was displayed before.
            listView.Items.Clear();
            var lilac = new CLilac();
            _dd = lilac.dbSelect(cbDeleteData.Checked);

            foreach (CDeadlineData cd in _dd)
            {
                // Entries with bData false get no row, but they stay in _dd.
                if (cd.bData)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Tag = cd;
                    lvi.Text = cd.name;
                    string sConnectStory = "×";
                    // The mark is ○ only when the entry is linked and each of its files exists at this
                    // refresh.
                    if (cd.isStoryFile == 1)
                    {
                        string sF = cd.storyFileName;
                        // An empty name leaves the mark as ×. Otherwise every comma-separated path
                        // must exist; one missing file among several also gives ×.
                        if (sF.Length >= 1 && Array.TrueForAll(sF.Split(','), File.Exists) == true)
                        {
                            sConnectStory = "○";
                        }
                    }
                    lvi.SubItems.Add(sConnectStory); // 連動

                    // The ratio is computed in double and then truncated by the int cast, so 2,500
                    // of 10,000 characters gives 25 and 999 of 1,000 gives 99, never rounding up.
                    int lProgress = (int)((double)cd.lastCount / (double)cd.goalCount * 100); // 進捗率
                    lvi.SubItems.Add(lProgress.ToString() + "%");

                    lvi.SubItems.Add(cd.outline); // 要項
                    lvi.SubItems.Add(cd.category);
                    // The "#,0" format adds group separators, so 12345 is shown as 12,345 under a
                    // culture that uses commas.
                    lvi.SubItems.Add(cd.lastCount.ToString("#,0")); // Count
                    lvi.SubItems.Add(cd.goalCount.ToString("#,0")); // GoalCount

                    // These colours are not reset between the three deadline blocks. Only the
                    // block whose index equals DeadCheck changes the colour, so earlier blocks
                    // stay black and later blocks inherit it. For example, with DeadCheck 1, block
                    // 1 is black and blocks 2 and 3 share block 2's colour.
                    Color foreColor = Color.Black;
                    Color backColor = Color.White;

                    // Formatting and parsing the current time drops the time of day. Subtracting
                    // midnight today from a deadline therefore gives whole days: a deadline three
                    // days ahead yields ts.Days 3.
                    DateTime NowDay = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
                    // A value of 0, 1 or 2 picks the deadline whose state decides the colour. Any
                    // other value leaves every block black.
                    int DeadCheck = Properties.Settings.Default.frmMain_listView_DeadlineCheck;

                    // 締切1 
                    var ts = cd.FirstDeadline - NowDay;
                    // Characters still needed. This goes to zero or below once the count reaches
                    // the goal.
                    int left = cd.goalCount - cd.lastCount;
                    string dLeft;
                    string t;

                    // Due today: the target column shows the whole remaining count rather than a
                    // per-day share. The row turns red if that count is at least the InputCount
                    // setting, and green otherwise.
                    if (ts.Days == 0)
                    {
                        dLeft = "当日";
                        if (DeadCheck == 0)
                        {
                            if (left >= Properties.Settings.Default.InputCount)
                            {
                                foreColor = Color.Red;
                            }
                            else
                            {
                                foreColor = Color.Green;
                            }
                        }
                        t = (cd.goalCount - cd.lastCount).ToString("#,0");
                    }
                    else if (ts.Days > 0)
                    {
                        int tmpT;
                        // The goal is already met, so the daily target is 0 and the colour is
                        // blue.
                        if (left <= 0)
                        {
                            if (DeadCheck == 0)
                            {
                                foreColor = Color.Blue;
                            }
                            tmpT = 0;
                        }
                        else
                        {
                            // Integer division truncates the daily share, so 1,000 characters over
                            // 3 days gives 333. The row turns red when that share reaches
                            // InputCount, for example a share of 500 against an InputCount of 400.
                            tmpT = (left / ts.Days);
                            if (DeadCheck == 0)
                            {
                                if (tmpT >= Properties.Settings.Default.InputCount)
                                {
                                    foreColor = Color.Red;
                                }
                                else
                                {
                                    foreColor = Color.Blue;
                                }
                            }
                        }
                        dLeft = ts.Days.ToString();
                        t = tmpT.ToString("#,0");
                    }
                    else
                    {
                        // Deadline passed: red regardless of progress, no day count, and the
                        // target shows the raw remainder, which is negative if the goal was
                        // exceeded.
                        if (DeadCheck == 0)
                        {
                            foreColor = Color.Red;
                        }
                        dLeft = "----";
                        t = left.ToString("#,0");
                    }
                    // The library's argument order is text, foreColor, backColor, font.
                    lvi.SubItems.Add(cd.FirstDeadline.ToString("yyyy/MM/dd"), foreColor, backColor, listView.Font);
                    lvi.SubItems.Add(t, foreColor, backColor, listView.Font);
                    lvi.SubItems.Add(dLeft, foreColor, backColor, listView.Font);

                    // 締切2
                    ts = cd.LastDeadline - NowDay;
                    // Same value as for the first deadline. This block repeats the first one for
                    // LastDeadline and changes the colour only when DeadCheck is 1.
                    left = cd.goalCount - cd.lastCount;

                    if (ts.Days == 0)
                    {
                        dLeft = "当日";
                        if (DeadCheck == 1)
                        {
                            if (left >= Properties.Settings.Default.InputCount)
                            {
                                foreColor = Color.Red;
                            }
                            else
                            {
                                foreColor = Color.Green;
                            }
                        }
                        t = (cd.goalCount - cd.lastCount).ToString("#,0");
                    }
                    else if (ts.Days > 0)
                    {
                        int tmpT;
                        if (left <= 0)
                        {
                            if (DeadCheck == 1)
                            {
                                foreColor = Color.Blue;
                            }
                            tmpT = 0;

                        }
                        else
                        {
                            tmpT = (left / ts.Days);
                            if (DeadCheck == 1)
                            {
                                if (tmpT >= Properties.Settings.Default.InputCount)
                                {
                                    foreColor = Color.Red;
                                }
                                else
                                {
                                    foreColor = Color.Blue;
                                }
                            }
                        }
                        dLeft = ts.Days.ToString();
                        t = tmpT.ToString("#,0");
                    }
                    else
                    {
                        if (DeadCheck == 1)
                        {
                            foreColor = Color.Red;
                        }
                        dLeft = "----";
                        t = left.ToString("#,0");
                    }
                    lvi.SubItems.Add(cd.LastDeadline.ToString("yyyy/MM/dd"), foreColor, backColor, listView.Font);
                    lvi.SubItems.Add(t, foreColor, backColor, listView.Font);
                    lvi.SubItems.Add(dLeft, foreColor, backColor, listView.Font);

                    // 締切3
                    ts = cd.HellDeadline - NowDay;
                    // Third block, the same logic for HellDeadline. It changes the colour only
                    // when DeadCheck is 2.
                    left = cd.goalCount - cd.lastCount;

                    if (ts.Days == 0)
                    {
                        dLeft = "当日";
                        if (DeadCheck == 2)
                        {
                            if (left >= Properties.Settings.Default.InputCount)
                            {
                                foreColor = Color.Red;
                            }
                            else
                            {
                                foreColor = Color.Green;
                            }
                        }
                        t = (cd.goalCount - cd.lastCount).ToString("#,0");
                    }
                    else if (ts.Days > 0)
                    {
                        int tmpT;
                        if (left <= 0)
                        {
                            if (DeadCheck == 2)
                            {
                                foreColor = Color.Blue;
                            }
                            tmpT = 0;
                        }
                        else
                        {
                            tmpT = (left / ts.Days);
                            if (DeadCheck == 2)
                            {
                                if (tmpT >= Properties.Settings.Default.InputCount)
                                {
                                    foreColor = Color.Red;
                                }
                                else
                                {
                                    foreColor = Color.Blue;
                                }
                            }
                        }
                        dLeft = ts.Days.ToString();
                        t = tmpT.ToString("#,0");
                    }
                    else
                    {
                        if (DeadCheck == 2)
                        {
                            foreColor = Color.Red;
                        }
                        dLeft = "----";
                        t = left.ToString("#,0");
                    }
                    lvi.SubItems.Add(cd.HellDeadline.ToString("yyyy/MM/dd"), foreColor, backColor, listView.Font);
                    lvi.SubItems.Add(t, foreColor, backColor, listView.Font);
                    lvi.SubItems.Add(dLeft, foreColor, backColor, listView.Font);

                    // The row takes the colour left after the third block, which is the colour set
                    // by the deadline DeadCheck selects, or black.
                    lvi.ForeColor = foreColor;

                    listView.Items.Add(lvi);
                }
            }
        }
        //--------------------
        private void frmInit()
        {
            // Size, position, column widths and the filter checkbox are restored from the values
            // frmMain_FormClosing saves.
            Size = Properties.Settings.Default.frmMainSize;
            Location = Properties.Settings.Default.frmMainPoint;
            colName.Width = Properties.Settings.Default.frmMain_listView_colName;
            colStory.Width = Properties.Settings.Default.frmMain_listView_colStory;
            colOutline.Width = Properties.Settings.Default.frmMain_listView_colOutline;
            colCategory.Width = Properties.Settings.Default.frmMain_listView_colCategory;
            colCount.Width = Properties.Settings.Default.frmMain_listView_colCount;
            colGoal.Width = Properties.Settings.Default.frmMain_listView_colGoal;
            colDeadline1.Width = Properties.Settings.Default.frmMain_listView_colDeadline1;
            colDeadline2.Width = Properties.Settings.Default.frmMain_listView_colDeadline2;
            colDeadline3.Width = Properties.Settings.Default.frmMain_listView_colDeadline3;
            colTarget1.Width = Properties.Settings.Default.frmMain_listView_colTarget1;
            colTarget2.Width = Properties.Settings.Default.frmMain_listView_colTarget2;
            colTarget3.Width = Properties.Settings.Default.frmMain_listView_colTarget3;
            colDaysLeft1.Width = Properties.Settings.Default.frmMain_listView_colDayeLeft1;
            colDaysLeft2.Width = Properties.Settings.Default.frmMain_listView_colDayeLeft2;
            colDaysLeft3.Width = Properties.Settings.Default.frmMain_listView_colDayeLeft3;
            colProgress.Width = Properties.Settings.Default.frmMain_listView_colProgress;
            cbDeleteData.Checked = Properties.Settings.Default.frmMain_isDelete;


            // Without ClickOnce, each argument not naming the executable becomes the target. The
            // executable's own path is skipped, and if several arguments remain, the last one
            // wins.
            if (!ApplicationDeployment.IsNetworkDeployed)
            {
                // 直接起動だった場合
                string[] cmds = Environment.GetCommandLineArgs();
                foreach (var cmd in cmds)
                {
                    if (cmd.IndexOf("StoryDeadline.exe") >= 0 ||
                            cmd.IndexOf("StoryDeadline.vshost.exe") >= 0) continue;
                    _targetStoryFile = cmd;
                    _targetOpen = true;
                }
            }
            else
            {
                // ClickOnceの場合、ActivationArgumentsが変わる。
                string url;
                // Missing activation data throws here and is treated as no argument.
                try { url = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0]; } catch { url = ""; }
                if (url != "")
                {
                    // Percent-escapes are decoded first, so "%20" becomes a space before the path
                    // is cut out.
                    string url2 = Uri.UnescapeDataString(url);

                    if (url2.Substring(0, 4) == "file")
                    {
                        _targetStoryFile = url2.Substring(8).Replace("/", @"\");
                        _targetOpen = true;
                    }
                    else
                    {
                        // Uri (ここはhttp/ftp形式で呼ばれた場合の処理です。) 
                        System.Uri u = new System.Uri(url2);
                    }
                }
            }
        }
        //--------------------
        private void frmMain_Load(object sender, EventArgs e)
        {
            // frmInit must run first so the filter checkbox is restored before RefreshEx queries
            // with it. RefreshEx must fill _dd before frmMain_Shown reads it.
            frmInit();
            RefreshEx(); // データのリストが更新する
        }
        //--------------------
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.frmMain_listView_colName = colName.Width;
            Properties.Settings.Default.frmMain_listView_colStory = colStory.Width;
            Properties.Settings.Default.frmMain_listView_colOutline = colOutline.Width;
            Properties.Settings.Default.frmMain_listView_colCategory = colCategory.Width;
            Properties.Settings.Default.frmMain_listView_colCount = colCount.Width;
            Properties.Settings.Default.frmMain_listView_colGoal = colGoal.Width;
            Properties.Settings.Default.frmMain_listView_colDeadline1 = colDeadline1.Width;
            Properties.Settings.Default.frmMain_listView_colDeadline2 = colDeadline2.Width;
            Properties.Settings.Default.frmMain_listView_colDeadline3 = colDeadline3.Width;
            Properties.Settings.Default.frmMain_listView_colTarget1 = colTarget1.Width;
            Properties.Settings.Default.frmMain_listView_colTarget2 = colTarget2.Width;
            Properties.Settings.Default.frmMain_listView_colTarget3 = colTarget3.Width;
            Properties.Settings.Default.frmMain_listView_colDayeLeft1 = colDaysLeft1.Width;
            Properties.Settings.Default.frmMain_listView_colDayeLeft2 = colDaysLeft2.Width;
            Properties.Settings.Default.frmMain_listView_colDayeLeft3 = colDaysLeft3.Width;
            Properties.Settings.Default.frmMain_listView_colProgress = colProgress.Width;
            Properties.Settings.Default.frmMain_isDelete = cbDeleteData.Checked;
            Properties.Settings.Default.frmMainSize = Size;
            Properties.Settings.Default.frmMainPoint = Location;
            // Save persists the values just assigned. Without it they would be lost when the
            // application exits.
            Properties.Settings.Default.Save();
        }

        private void btnRegist_Click(object sender, EventArgs e)
        {
            // A new empty entry puts the dialog in registration mode. The list is reloaded only
            // when the dialog returns OK, and the form is disposed because ShowDialog does not
            // dispose it on close.
            frmRegist frm = new frmRegist(new CDeadlineData());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshEx();
            }
            frm.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Settings such as InputCount and DeadlineCheck affect colouring, so an OK result
            // re-runs RefreshEx to apply them.
            frmConfig frm = new frmConfig();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshEx();
            }
            frm.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems == null) return;
            if (listView.SelectedItems.Count == 0) return;

            // Tag holds the CDeadlineData that RefreshEx stored for this row, so the dialog edits
            // the selected entry.
            frmRegist frm = new frmRegist((CDeadlineData)listView.SelectedItems[0].Tag);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshEx();
            }
            frm.Dispose();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The designer sets this timer to 60,000 ms, so the list is rebuilt once a minute only
            // while isAutoLoad is on. This also moves the day counts past midnight.
            if (Properties.Settings.Default.isAutoLoad == true)
            {
                RefreshEx();
            }
        }

        // リスト─ダブルクリック
        private void listView_DoubleClick(object sender, EventArgs e)
        {
            if (listView.SelectedItems == null) return;
            if (listView.SelectedItems.Count == 0) return;

            CDeadlineData cd = (CDeadlineData)listView.SelectedItems[0].Tag;

            // The frmMain_listView_DClick setting picks the action: 0 opens a viewer, 1 opens the
            // linked file, 2 shows the count dialog, and 3 opens the edit dialog. Any other value
            // does nothing.
            switch (Properties.Settings.Default.frmMain_listView_DClick)
            {
                case 0: 
                    {
                        frmView frm = new frmView(cd);
                        frm.Show();
                        break;
                    }
                case 1:
                    {
                        if (cd.storyFileName != "")
                        {
                            // Only the first path of the comma-separated list is opened, and
                            // nothing happens if it does not exist.
                            string[] sFiles = cd.storyFileName.Split(new string[] { "," }, StringSplitOptions.None);
                            if (File.Exists(sFiles[0]))
                            {
                                CCodePack.shell(sFiles[0]);
                            }
                        }
                        break;
                    }
                case 2:
                    {
                        var frm = new frmCount(cd, true);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            RefreshEx();
                        }
                        frm.Dispose();
                        break;
                    }
                case 3: 
                    {
                        frmRegist frm = new frmRegist(cd);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            RefreshEx();
                        }
                        frm.Dispose();
                        break;
                    }
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems == null) return;
            if (listView.SelectedItems.Count == 0) return;

            // Shown modeless and not disposed here, so several viewer windows can be open at once.
            frmView frm = new frmView((CDeadlineData)listView.SelectedItems[0].Tag);
            frm.Show();
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbDeleteData_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox re-queries with the new filter value.
            RefreshEx();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Runs one modal frmWait per entry in _dd, including entries hidden from the list, one
            // after another, and then rebuilds the list once.
            foreach (var cd in _dd)
            {
                frmWait frm = new frmWait(cd, true);
                frm.ShowDialog();
                frm.Dispose();
            }
            RefreshEx();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // フォームが表示された時に発生する
            if (_targetOpen == true)
            {
                foreach (var cd in _dd)
                {
                    // Matching uses file names only, so "C:\x\story.txt" matches a linked
                    // "D:\y\story.txt". A viewer opens for every linked entry that matches, not
                    // just the first.
                    if (cd.storyFileName != "" && cd.isStoryFile == 1 &&
                            Array.Exists(cd.storyFileName.Split(','), s => Path.GetFileName(s) == Path.GetFileName(_targetStoryFile)))
                    {
                        // デッドラインと一致した場合
                        var frm = new frmView(cd);
                        frm.Show();
                    }
                }
            }
        }
    }
}
