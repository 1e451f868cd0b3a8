/*
 * Lets the user enter a supporter account, look it up through CStoryDonation to show whether it is
 * registered and when it expires, and store it in the settings. The stored account is looked up
 * when the form loads. The window position is restored on load and saved on close.
 */
using System;
using System.Windows.Forms;
using StoryEditor.Properties;
using StoryDonation;
using CodePack;

namespace StoryEditor.setting
{
    public partial class frmDonation : Form
    {

        public frmDonation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows the expiry date for a registered account or a not-registered message. A failed
        /// lookup leaves the label as it was and shows no error.
        /// </summary>
        private void donationCheck(string strAccount)
        {
            try
            {
                CStoryDonation cStoryDonation = new CStoryDonation();
                CSupporter supports =  cStoryDonation.getDonation(strAccount);
                if (supports.bSupporter == false)
                {
                    lblExpiration.Text = "サポーター登録がありません";
                }
                else
                {
                    lblExpiration.Text = "有効期限：" + supports.Expiration;
                }
                txtAccount.Text = strAccount;

                
            }
            catch
            {
            }


        }

        private void frmInit()
        {

            String strAccount = Settings.Default.DonationAccount;

            txtAccount.Text = strAccount;
            // Unlike the Check button, this runs even when the stored account is empty.
            donationCheck(strAccount);


            Location = Settings.Default.frmDonation_Point;
        }

        private void frmDonation_Load(object sender, EventArgs e)
        {

            frmInit();
        }

        private void frmDonation_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, so Cancel also saves the window position, though not the
            // account.
            Settings.Default.frmDonation_Point = Location;

            Settings.Default.Save();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            Close();
        }

        private void btnRegist_Click(object sender, EventArgs e)
        {
            // Saves the typed account as it is, whether or not it was checked.
            Settings.Default.DonationAccount = txtAccount.Text;
            Settings.Default.Save();



            Close();

        }

        private void btnCheck_Click(object sender, EventArgs e)
        {

            string strAccount = txtAccount.Text;
            // An empty account is not looked up; a prompt is shown instead.
            if (strAccount != "")
            {
                donationCheck(strAccount);
            }
            else
            {
                lblExpiration.Text = "サポーター登録情報を入力してください";

            }

        }
        private void linkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the supporter information page through CCodePack.shell.
            CCodePack.shell("https://storyeditor.example/soft/StoryEditor/StoryDonation.php");
        }
    }
}
