/*
 * Counts one story, records the result, and closes itself once the form has been painted. It does
 * this only when the entry has data and isStoryFile is 1. A negative count from
 * frmCount.getStoryCount leaves lastCount unchanged. CLilac.dbUpdate runs only when the form was
 * built with bSave true.
 */
using System;
using System.Windows.Forms;

namespace StoryDeadline
{
    /// <summary>
    /// 再計算中の「お待ちください」。表示されたら数えて記録し、自分で閉じる。
    /// </summary>
    public partial class frmWait : Form
    {
        private CDeadlineData _cd;
        private bool _bSave;    // true: 結果を保存する

        //--------------------
        public frmWait(CDeadlineData cd, bool bSave)
        {
            InitializeComponent();
            _cd = cd;
            _bSave = bSave;
            lblName.Text = cd.name;
        }
        //--------------------
        private void frmWait_Shown(object sender, EventArgs e)
        {
            // Paints the form and its name label now, because the count below blocks the UI thread
            // until it finishes.
            Refresh();
            // 連動していない・作品ファイルが無い場合は何もせず閉じる
            if (_cd.bData && _cd.isStoryFile == 1)
            {
                int iCount = frmCount.getStoryCount(_cd.storyFileName);
                // A negative count is treated as a failure, so neither lastCount nor the database
                // is touched.
                if (iCount >= 0)
                {
                    _cd.lastCount = iCount;
                    if (_bSave)
                    {
                        new CLilac().dbUpdate(_cd);
                    }
                }
            }
            // Reached on every path, so the form never waits for user input.
            Close();
        }
    }
}
