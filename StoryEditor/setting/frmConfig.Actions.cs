/*
 * Event handlers for the frmConfig settings form. Almost every handler reacts to a user edit by
 * setting the shared isSave flag to false, and some also enable or disable dependent controls so
 * they follow a checkbox. The four keyword ListViews share one remove helper and one edit helper.
 * Four application rows share a file picker that also fills in a display name from the chosen
 * file's version info. Other handlers open fixed web pages through CCodePack.shell, pick deadline
 * files, run a donation check that locks the API key fields, and release designer components in
 * Dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using CodePack;
using Newtonsoft.Json;

namespace StoryEditor.setting
{
	public partial class frmConfig : Form
	{
		/// <summary>
		/// Acts only on the first selected item, even if several are selected. With nothing
		/// selected it returns without touching isSave, so pressing a delete button with no
		/// selection is a no-op.
		/// </summary>
		private void keywordRemoveAction(ListView listObject)
		{
			if (listObject.SelectedItems.Count != 0)
			{
				isSave = false;
				ListViewItem listViewItem = listObject.SelectedItems[0];
				listObject.Items.Remove(listViewItem);
			}
		}

		private void btnDelKeyword1_Click(object sender, EventArgs e)
		{
			keywordRemoveAction(listView1);
		}

		private void btnDelKeyword2_Click(object sender, EventArgs e)
		{
			keywordRemoveAction(listView2);
		}

		private void btnDelKeyword3_Click(object sender, EventArgs e)
		{
			keywordRemoveAction(listView3);
		}

		private void btnDelKeyword4_Click(object sender, EventArgs e)
		{
			keywordRemoveAction(listView4);
		}

		/// <summary>
		/// isSave is cleared before the edit starts, so it stays cleared even if the user then
		/// cancels the label edit. BeginEdit only works when the ListView has LabelEdit enabled.
		/// Otherwise WinForms throws InvalidOperationException.
		/// </summary>
		private void keywordEditAction(ListView listObject)
		{
			if (listObject.SelectedItems.Count != 0)
			{
				isSave = false;
				listObject.SelectedItems[0].BeginEdit();
			}
		}

		private void btnEditKeyword1_Click(object sender, EventArgs e)
		{
			keywordEditAction(listView1);
		}

		private void btnEditKeyword2_Click(object sender, EventArgs e)
		{
			keywordEditAction(listView2);
		}

		private void btnEditKeyword3_Click(object sender, EventArgs e)
		{
			keywordEditAction(listView3);
		}

		private void btnEditKeyword4_Click(object sender, EventArgs e)
		{
			keywordEditAction(listView4);
		}

		private void cbSaveLine_CheckedChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void cbSaveLineFile_CheckedChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void cbStringComment_CheckedChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		/// <summary>
		/// The group box and both radio buttons track the checkbox together. Unchecking greys them
		/// out but keeps whichever radio button was chosen.
		/// </summary>
		private void cbToolTip_CheckedChanged(object sender, EventArgs e)
		{
			isSave = false;
			if (cbToolTip.Checked)
			{
				gbToolTip.Enabled = true;
				rbToolTip01.Enabled = true;
				rbToolTip02.Enabled = true;
			}
			else
			{
				gbToolTip.Enabled = false;
				rbToolTip01.Enabled = false;
				rbToolTip02.Enabled = false;
			}
		}

		private void rbToolTip01_CheckedChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void rbToolTip02_CheckedChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		/// <summary>
		/// Clears one shortcut row by setting both combo boxes to SelectedIndex -1, which means no
		/// selection, and unchecking all three modifier boxes. The six row handlers are identical
		/// apart from their control suffix. Unlike most handlers here, they do not set isSave
		/// themselves.
		/// </summary>
		private void btnShortcut01_Click(object sender, EventArgs e)
		{
			shortcut01.SelectedIndex = -1;
			cbShortcutAlt01.Checked = false;
			cbShortcutCtrl01.Checked = false;
			cbShortcutShift01.Checked = false;
			cbShortcutKeyCode01.SelectedIndex = -1;
		}

		private void btnShortcut02_Click(object sender, EventArgs e)
		{
			shortcut02.SelectedIndex = -1;
			cbShortcutAlt02.Checked = false;
			cbShortcutCtrl02.Checked = false;
			cbShortcutShift02.Checked = false;
			cbShortcutKeyCode02.SelectedIndex = -1;
		}

		private void btnShortcut03_Click(object sender, EventArgs e)
		{
			shortcut03.SelectedIndex = -1;
			cbShortcutAlt03.Checked = false;
			cbShortcutCtrl03.Checked = false;
			cbShortcutShift03.Checked = false;
			cbShortcutKeyCode03.SelectedIndex = -1;
		}

		private void btnShortcut04_Click(object sender, EventArgs e)
		{
			shortcut04.SelectedIndex = -1;
			cbShortcutAlt04.Checked = false;
			cbShortcutCtrl04.Checked = false;
			cbShortcutShift04.Checked = false;
			cbShortcutKeyCode04.SelectedIndex = -1;
		}

		private void btnShortcut05_Click(object sender, EventArgs e)
		{
			shortcut05.SelectedIndex = -1;
			cbShortcutAlt05.Checked = false;
			cbShortcutCtrl05.Checked = false;
			cbShortcutShift05.Checked = false;
			cbShortcutKeyCode05.SelectedIndex = -1;
		}

		private void btnShortcut06_Click(object sender, EventArgs e)
		{
			shortcut06.SelectedIndex = -1;
			cbShortcutAlt06.Checked = false;
			cbShortcutCtrl06.Checked = false;
			cbShortcutShift06.Checked = false;
			cbShortcutKeyCode06.SelectedIndex = -1;
		}

		/// <summary>
		/// Passes a fixed address to CCodePack.shell; nothing on the form changes.
		/// </summary>
		private void btnGetApiKey_Click(object sender, EventArgs e)
		{
			CCodePack.shell("https://a3rt.recruit-tech.co.jp/product/proofreadingAPI/registered/");
		}

		private void linkSimpleAPI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CCodePack.shell("http://wikipedia.simpleapi.net/");
		}

		private void cbSimpleAPI_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		/// <summary>
		/// The program path box and the data file box are both enabled only while the checkbox is
		/// checked. Their text is kept when they are disabled.
		/// </summary>
		private void cbStoryDeadline_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
			txtStoryDeadline.Enabled = cbStoryDeadline.Checked;
			txtDeadlineFile.Enabled = cbStoryDeadline.Checked;
		}

		private void txtStoryDeadline_TextChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void cbTreeSave_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void cbSaveRootFolder_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		/// <summary>
		/// While client-size view is on, cbViewType is forced to checked and locked, and the width
		/// input and its label are disabled. Unchecking only unlocks these controls; cbViewType
		/// stays checked until the user changes it.
		/// </summary>
		private void cbViewClientSize_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
			if (cbViewClientSize.Checked)
			{
				cbViewType.Checked = true;
				cbViewType.Enabled = false;
				numViewWidth.Enabled = false;
				lblViewWidth.Enabled = false;
			}
			else
			{
				cbViewType.Enabled = true;
				numViewWidth.Enabled = true;
				lblViewWidth.Enabled = true;
			}
            // setAzuki runs in both branches, after the control states above are set, so it sees
            // the updated values.
            setAzuki();
        }

		private void linkStoryDeadline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CCodePack.shell("https://apps.example/soft/StoryEditor/StoryDeadline.php");
		}

		private void cbCountSpace1_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void cbCountSpace2_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void cbStatusRowLineView_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void numCountRow_ValueChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void numCountCol_ValueChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		/// <summary>
		/// The dialog opens in the folder holding the running executable, with the expected file
		/// name preset. CheckFileExists rejects names that do not exist. RestoreDirectory puts the
		/// process working directory back after the dialog closes.
		/// </summary>
		private void btnDeadlineApp_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.FileName = "StoryDeadline.EXE";
			openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			openFileDialog.Filter = "すべてのファイル(*.*)|*.*";
			openFileDialog.FilterIndex = 1;
			openFileDialog.Title = "ファイルを選択してください";
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			// Only OK writes the path. Cancel leaves the current text untouched. Setting Text
			// raises TextChanged, which clears isSave through txtStoryDeadline_TextChanged if that
			// handler is wired.
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				Console.WriteLine(openFileDialog.FileName);
				txtStoryDeadline.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Same dialog setup as btnDeadlineApp_Click, but with a different preset name, and the
		/// result goes to txtDeadlineFile.
		/// </summary>
		private void btnDeadlineFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.FileName = "StoryDeadline.xml";
			openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			openFileDialog.Filter = "すべてのファイル(*.*)|*.*";
			openFileDialog.FilterIndex = 1;
			openFileDialog.Title = "ファイルを選択してください";
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				Console.WriteLine(openFileDialog.FileName);
				txtDeadlineFile.Text = openFileDialog.FileName;
			}
		}

        /// <summary>
        /// One checkbox switches all four application rows, which is 16 controls: run-as box, name,
        /// path and browse button for each row. Disabling them keeps their values.
        /// </summary>
        private void cbAppEnable_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            bool bEnable = cbAppEnable.Checked;
            cbAppRunAs01.Enabled = bEnable;
            cbAppRunAs02.Enabled = bEnable;
            cbAppRunAs03.Enabled = bEnable;
            cbAppRunAs04.Enabled = bEnable;
            txtAppName01.Enabled = bEnable;
            txtAppName02.Enabled = bEnable;
            txtAppName03.Enabled = bEnable;
            txtAppName04.Enabled = bEnable;
            txtAppFilePath01.Enabled = bEnable;
            txtAppFilePath02.Enabled = bEnable;
            txtAppFilePath03.Enabled = bEnable;
            txtAppFilePath04.Enabled = bEnable;
            btnAppFile01.Enabled = bEnable;
            btnAppFile02.Enabled = bEnable;
            btnAppFile03.Enabled = bEnable;
            btnAppFile04.Enabled = bEnable;
        }

        private void cbAppRunAs01_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void cbAppRunAs02_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void cbAppRunAs03_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void cbAppRunAs04_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtAppName01_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtAppName02_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtAppName03_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtAppName04_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtAppFilePath01_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtAppFilePath02_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtAppFilePath03_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtAppFilePath04_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        /// <summary>
        /// The selected path always replaces the path box. The name box is filled only when it is
        /// empty, so a name the user already typed is never overwritten. For example, with the name
        /// box holding "Editor", picking any file changes only the path.
        /// </summary>
        private void getAppFilePath(TextBox txtAppName, TextBox txtFilePath)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Presetting "*.*" as the file name shows all files and leaves the name field empty of
            // a real file.
            openFileDialog.FileName = "*.*";
            openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            openFileDialog.Filter = "すべてのファイル(*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Title = "ファイルを選択してください";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = openFileDialog.FileName;
                if (txtAppName.Text == "")
                {
                    // Reads the version resource of the chosen file. A file without one yields no
                    // product name and falls to the else branch.
                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(openFileDialog.FileName);
                    // The name comes from the file's ProductName. For example, picking a file
                    // whose ProductName is "Notepad" sets the name to "Notepad". When the
                    // ProductName is missing or empty, versionInfo.FileName is used instead.
                    string productName = versionInfo.ProductName;
                    if (!string.IsNullOrEmpty(productName))
                    {
                        txtAppName.Text = productName;
                    }
                    else
                    {
                        // FileVersionInfo.FileName is the full path of the file, so in this case
                        // the name box gets the same full path as the path box.
                        txtAppName.Text = versionInfo.FileName;
                    }
                }
            }
        }

        private void btnAppFile01_Click(object sender, EventArgs e)
        {
            getAppFilePath(txtAppName01, txtAppFilePath01);
        }

        private void btnAppFile02_Click(object sender, EventArgs e)
        {
            getAppFilePath(txtAppName02, txtAppFilePath02);
        }

        private void btnAppFile03_Click(object sender, EventArgs e)
        {
            getAppFilePath(txtAppName03, txtAppFilePath03);
        }

        private void btnAppFile04_Click(object sender, EventArgs e)
        {
            getAppFilePath(txtAppName04, txtAppFilePath04);
        }

		private void cbMoveSave_CheckStateChanged(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void cbSaveRootFolder_CheckStateChanged_1(object sender, EventArgs e)
		{
			isSave = false;
		}

		private void linkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CCodePack.shell("https://author.example/soft/StoryEditor/StoryDonation.php");
		}

		/// <summary>
		/// isSave is cleared before the check runs, whatever the outcome.
		/// </summary>
		private void btnCheck_Click(object sender, EventArgs e)
		{
			isSave = false;
			try
			{
				// The account text goes to donationCheck, and only its bSupporter field is used
				// here.
				var cDonationCheckResult = donationCheck(txtAccount.Text);
				if (cDonationCheckResult.bSupporter)
				{
					// For a supporter, the app id and proofreading key boxes and their buttons are
					// disabled. Nothing here re-enables them, so they stay locked for the life of
					// this form instance.
					txtAppid.Enabled = false;
					btnAppid.Enabled = false;
					txtProofreadingApiKey.Enabled = false;
					btnGetApiKey.Enabled = false;
				}
				else
				{
					MessageBox.Show("サポーター登録が見つかりません" + Environment.NewLine + "サイトからサポーター登録を確認してください。");
				}
			}
			catch
			{
			}
		}


        /// <summary>
        /// Designer-pattern dispose. The components container is released only when called with
        /// disposing true, not from a finalizer, and only if it was created. The base Form dispose
        /// always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
