/*
 * Code behind a fixed-size dialog. On load it shows the product version. Each link label passes
 * its own fixed web address to CCodePack.shell, and the button closes the form.
 */
using System;
using System.Windows.Forms;

namespace CodePack
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        /// <summary>
        /// Each link handler ignores which part of the label was clicked and always passes the same
        /// address.
        /// </summary>
        private void linkNarou_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://mypage.syosetu.com/000000/");
            return;
        }

        private void linkKakuyomu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://kakuyomu.jp/users/example_author");
            return;
        }

        private void linkAlphapolis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://www.alphapolis.co.jp/author/detail/000000000");
            return;
        }

        private void linkNovelba_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://novelup.plus/user/000000000/story");
            return;
        }

        private void linkMagnet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://www.magnet-novels.com/users/000");
            return;
        }

        private void linkEStar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://estar.jp/users/00000000");
            return;
        }

        private void linkTwitter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CCodePack.shell("https://twitter.com/example_author");
            return;
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            string strVer = System.Windows.Forms.Application.ProductVersion;
            lblVer.Text = "Version: " + strVer;
            return;
        }



    }
}
