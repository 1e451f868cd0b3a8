/*
 * Edits one deadline record in place. The constructor keeps the caller's CDeadlineData, Load
 * copies its fields into the controls, and OK copies them back before passing the same object to
 * CLilac.dbUpdate and setting DialogResult to OK. Cancel closes through the designer-set
 * DialogResult and writes nothing to the record. The story-file checkbox decides which inputs are
 * enabled.
 */
using System;
using System.Windows.Forms;

namespace StoryDeadline
{
    /// <summary>
    /// 締切の登録・編集。OKで記録を保存してから閉じる（呼び出し側はストアを読み直すだけ）。
    /// </summary>
    public partial class frmRegist : Form
    {
        private CDeadlineData _cd;

        //--------------------
        public frmRegist(CDeadlineData cd)
        {
            InitializeComponent();
            _cd = cd;
        }
        //--------------------
        private void frmRegist_Load(object sender, EventArgs e)
        {
            // bData が false なら新規登録
            if (_cd.bData)
            {
                Text = "締切編集";
                btnOK.Text = "更新";
            }
            txtName.Text = _cd.name;
            txtOutline.Text = _cd.outline;
            txtCategory.Text = _cd.category;
            // numGoal has a Minimum of 1, so a goalCount of 0 (for example on a new record) would
            // make the Value assignment throw. Math.Max raises it to 1.
            numGoal.Value = Math.Max(1, _cd.goalCount);
            numCount.Value = _cd.lastCount;
            dtpDeadline1.Value = _cd.FirstDeadline;
            dtpDeadline2.Value = _cd.LastDeadline;
            dtpDeadline3.Value = _cd.HellDeadline;
            cbStoryFile.Checked = (_cd.isStoryFile == 1);
            txtStoryFile.Text = _cd.storyFileName;
            cbDelete.Checked = (_cd.isDelete == 1);
            // CheckedChanged does not fire when Checked is set to the value it already has
            // (false), so the handler is called directly to match the enabled state to the loaded
            // record.
            cbStoryFile_CheckedChanged(sender, e);
        }
        //--------------------
        private void cbStoryFile_CheckedChanged(object sender, EventArgs e)
        {
            // 連動する場合、文字数は再計算で作品から取得する
            txtStoryFile.Enabled = cbStoryFile.Checked;
            btnStoryFile.Enabled = cbStoryFile.Checked;
            numCount.Enabled = !cbStoryFile.Checked;
        }
        //--------------------
        private void btnStoryFile_Click(object sender, EventArgs e)
        {
            // 複数選択した場合は「,」区切りで保存する
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Two selected files such as a.sep and b.sep are stored as "a.sep,b.sep".
                txtStoryFile.Text = string.Join(",", openFileDialog.FileNames);
            }
        }
        //--------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            _cd.name = txtName.Text;
            _cd.outline = txtOutline.Text;
            _cd.category = txtCategory.Text;
            // The decimal cast cannot lose a fraction here, because the controls use no decimal
            // places and their range fits in int.
            _cd.goalCount = (int)numGoal.Value;
            _cd.lastCount = (int)numCount.Value;
            // .Date drops the time of day. This keeps the whole-day difference against
            // DateTime.Today in frmView exact.
            _cd.FirstDeadline = dtpDeadline1.Value.Date;
            _cd.LastDeadline = dtpDeadline2.Value.Date;
            _cd.HellDeadline = dtpDeadline3.Value.Date;
            _cd.isStoryFile = cbStoryFile.Checked ? 1 : 0;
            _cd.storyFileName = txtStoryFile.Text;
            _cd.isDelete = cbDelete.Checked ? 1 : 0;

            // The record is written before DialogResult is set. If dbUpdate throws, the dialog
            // stays open.
            new CLilac().dbUpdate(_cd);
            DialogResult = DialogResult.OK;
        }
    }
}
