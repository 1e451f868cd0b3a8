using System;
using System.IO;
using System.Windows.Forms;

namespace StoryLauncher
{
    /// <summary>
    /// 設定：一覧の保存ファイル(xmlFileName)、作品フォルダ(defaultFolder)、自動登録(autoRegist)。
    /// OK で保存し viewSetting を立てる。CLauncher は xmlFileName が空の間この画面を出し直すので、
    /// 保存ファイルが決まるまでは閉じられない。
    /// </summary>
    public partial class frmOption : Form
    {
        public frmOption()
        {
            InitializeComponent();
        }

        private void frmOption_Load( object sender, EventArgs e )
        {
            txtXmlFileName.Text = Properties.Settings.Default.xmlFileName;
            if( txtXmlFileName.Text == "" )
            {
                txtXmlFileName.Text = Path.Combine( System.Environment.GetFolderPath( System.Environment.SpecialFolder.Personal ), "StoryLauncher.xml" );
            }
            txtDefaultFolder.Text = Properties.Settings.Default.defaultFolder;
            cbAutoRegist.Checked = Properties.Settings.Default.autoRegist;
        }

        private void btnXmlFileName_Click( object sender, EventArgs e )
        {
            saveFileDialog.InitialDirectory = Path.GetDirectoryName( txtXmlFileName.Text );
            if( saveFileDialog.ShowDialog() == DialogResult.OK )
            {
                txtXmlFileName.Text = saveFileDialog.FileName;
            }
        }

        private void btnDefaultFolder_Click( object sender, EventArgs e )
        {
            folderBrowserDialog.SelectedPath = txtDefaultFolder.Text;
            if( folderBrowserDialog.ShowDialog() == DialogResult.OK )
            {
                txtDefaultFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void btnOK_Click( object sender, EventArgs e )
        {
            if( txtXmlFileName.Text == "" )
            {
                MessageBox.Show( "保存ファイルを指定してください。", "Story Launcher", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }
            Properties.Settings.Default.xmlFileName = txtXmlFileName.Text;
            Properties.Settings.Default.defaultFolder = txtDefaultFolder.Text;
            Properties.Settings.Default.autoRegist = cbAutoRegist.Checked;
            Properties.Settings.Default.viewSetting = true;
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void frmOption_FormClosing( object sender, FormClosingEventArgs e )
        {
            // 保存ファイルが未設定のままでは閉じない（CLauncher が開き直し続けるため）
            if( Properties.Settings.Default.xmlFileName == "" )
            {
                MessageBox.Show( "保存ファイルを指定して OK を押してください。", "Story Launcher", MessageBoxButtons.OK, MessageBoxIcon.Information );
                e.Cancel = true;
            }
        }
    }
}
