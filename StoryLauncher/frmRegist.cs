using System;
using System.Windows.Forms;

namespace StoryLauncher
{
    /// <summary>
    /// 登録（引数なし）と編集/削除（CLauncherData）。CLilac は storyFileName で照合するので、
    /// 編集ではファイルを変えられない。結果は getResult() で bData = true として返す。
    /// </summary>
    public partial class frmRegist : Form
    {
        private CLauncherData _cd;

        public frmRegist()
        {
            InitializeComponent();
            _cd = new CLauncherData();
        }

        public frmRegist( CLauncherData cd )
        {
            InitializeComponent();
            _cd = cd;
            Text = "編集/削除";
            txtName.Text = cd.name;
            txtStoryFileName.Text = cd.storyFileName;
            btnStoryFileName.Enabled = false;
            cbDelete.Visible = true;
            cbDelete.Checked = ( cd.isDelete != 0 );
        }

        public CLauncherData getResult()
        {
            CLauncherData cd = new CLauncherData();
            cd.index = _cd.index;
            cd.name = txtName.Text;
            cd.storyFileName = txtStoryFileName.Text;
            cd.isDelete = cbDelete.Checked ? 1 : 0;
            cd.bData = true;
            return cd;
        }

        private void frmRegist_Load( object sender, EventArgs e )
        {
            Location = Properties.Settings.Default.frmRegistPoint;
        }

        private void frmRegist_FormClosed( object sender, FormClosedEventArgs e )
        {
            Properties.Settings.Default.frmRegistPoint = Location;
            Properties.Settings.Default.Save();
        }

        private void btnStoryFileName_Click( object sender, EventArgs e )
        {
            if( openFileDialog.ShowDialog() == DialogResult.OK )
            {
                txtStoryFileName.Text = openFileDialog.FileName;
                if( txtName.Text == "" )
                {
                    txtName.Text = System.IO.Path.GetFileNameWithoutExtension( openFileDialog.FileName );
                }
            }
        }

        private void btnOK_Click( object sender, EventArgs e )
        {
            if( txtStoryFileName.Text == "" )
            {
                MessageBox.Show( "作品ファイルを指定してください。", "Story Launcher", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
