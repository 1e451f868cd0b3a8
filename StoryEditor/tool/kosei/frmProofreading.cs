/*
 * Dialog that copies the proofreading settings from the application settings into its controls on
 * load, then writes them back and saves them when the run button is pressed. Its own screen
 * position is stored every time it closes. The form itself does no proofreading; the run button
 * only saves the settings and returns OK.
 */
using System;
using System.Windows.Forms;

namespace StoryEditor.tool.kosei
{
    public partial class frmProofreading : Form
    {
        /**
         * 初期化
         **/
        public frmProofreading() {
            InitializeComponent();
        }

        /**
         * ロード
         **/
        private void frmProofreading_Load(object sender, EventArgs e) {
            this.Location = Properties.Settings.Default.frmProofreadingPoint;

            // 0:high 1:medium 2:low
            switch (Properties.Settings.Default.ProofreadingOption) {
                case 0:
                    rbHigh.Checked = true;
                    break;
                case 2:
                    rbLow.Checked = true;
                    break;
                default:
                    rbMedium.Checked = true;
                    break;
            }
            // A NumericUpDown throws ArgumentOutOfRangeException for a value outside its
            // Minimum..Maximum, so the stored numbers must stay within the ranges set on these
            // controls.
            numScore.Value     = Properties.Settings.Default.ProofreadingScore;
            txtScoreWord.Text  = Properties.Settings.Default.Proofreading_ScoreWord;
            numWaitTimer.Value = Properties.Settings.Default.Proofreading_WaitTimer;
            cbOutView.Checked  = Properties.Settings.Default.Proofreading_outView;
        }

        /**
         * 実行（設定を保存する）
         **/
        private void btnRun_Click(object sender, EventArgs e) {
            // Inverse of the load mapping: high stores 0, low 2 and anything else 1, so the next
            // load restores the same button.
            if (rbHigh.Checked) {
                Properties.Settings.Default.ProofreadingOption = 0;
            }else if (rbLow.Checked) {
                Properties.Settings.Default.ProofreadingOption = 2;
            }else{
                Properties.Settings.Default.ProofreadingOption = 1;
            }
            Properties.Settings.Default.ProofreadingScore      = (int)numScore.Value;
            Properties.Settings.Default.Proofreading_ScoreWord = txtScoreWord.Text;
            Properties.Settings.Default.Proofreading_WaitTimer = (int)numWaitTimer.Value;
            Properties.Settings.Default.Proofreading_outView   = cbOutView.Checked;
            Properties.Settings.Default.Save();

            // Setting DialogResult on a modal form closes it, which also raises FormClosing below.
            this.DialogResult = DialogResult.OK;
        }

        /**
         * 終了
         **/
        private void frmProofreading_FormClosing(object sender, FormClosingEventArgs e) {
            // Runs on every close, run or cancel, so the position is saved even when the other
            // settings are not.
            Properties.Settings.Default.frmProofreadingPoint = this.Location;
            Properties.Settings.Default.Save();
        }
    }
}
