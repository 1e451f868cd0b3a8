/*
 * Shows the user settings in a dialog and writes them back on OK. Load copies each setting into
 * its control, and btnOK_Click copies every control back, saves, and sets DialogResult to OK,
 * which closes the modal dialog so the caller can rebuild its list. Each radio-button array maps a
 * stored number to a button by its array position.
 */
using System;
using System.Windows.Forms;

namespace StoryDeadline
{
    /// <summary>
    /// 設定。OKで保存する。
    /// </summary>
    public partial class frmConfig : Form
    {
        private RadioButton[] rbDeadlineCheck;
        private RadioButton[] rbDClick;

        //--------------------
        public frmConfig()
        {
            InitializeComponent();
        }
        //--------------------
        private void frmConfig_Load(object sender, EventArgs e)
        {
            // 設定値（番号）とラジオボタンの並びは同じ
            rbDeadlineCheck = new RadioButton[] { rbDeadlineCheck0, rbDeadlineCheck1, rbDeadlineCheck2 };
            rbDClick = new RadioButton[] { rbDClick0, rbDClick1, rbDClick2, rbDClick3 };

            numInputCount.Value = Properties.Settings.Default.InputCount;
            // The stored number indexes the array directly, so it must be 0 to 2 here and 0 to 3
            // on the next line.
            rbDeadlineCheck[Properties.Settings.Default.frmMain_listView_DeadlineCheck].Checked = true;
            rbDClick[Properties.Settings.Default.frmMain_listView_DClick].Checked = true;
            cbAutoLoad.Checked = Properties.Settings.Default.isAutoLoad;
            cbCountSpace1.Checked = Properties.Settings.Default.CountSpace1;
            cbCountSpace2.Checked = Properties.Settings.Default.CountSpace2;
            txtXmlFileName.Text = Properties.Settings.Default.xmlFileName;
        }
        //--------------------
        private void btnXmlFileName_Click(object sender, EventArgs e)
        {
            // The chosen path is only shown in the text box until OK saves it.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtXmlFileName.Text = saveFileDialog.FileName;
            }
        }
        //--------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.InputCount = (int)numInputCount.Value;
            // FindIndex gives the checked button's position, e.g. rbDeadlineCheck1 gives 1, and -1
            // when none is checked.
            Properties.Settings.Default.frmMain_listView_DeadlineCheck = Array.FindIndex(rbDeadlineCheck, rb => rb.Checked);
            Properties.Settings.Default.frmMain_listView_DClick = Array.FindIndex(rbDClick, rb => rb.Checked);
            Properties.Settings.Default.isAutoLoad = cbAutoLoad.Checked;
            Properties.Settings.Default.CountSpace1 = cbCountSpace1.Checked;
            Properties.Settings.Default.CountSpace2 = cbCountSpace2.Checked;
            // Empty text makes CLilac fall back to its default file in the documents folder.
            Properties.Settings.Default.xmlFileName = txtXmlFileName.Text;
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
