/*
 * Keeps a tree view and the mStoryBoard array in step for a story project. newStory and
 * treePutStory append boards to the end of the array and set each board's iPos to its index, and
 * newStory also builds a tree node whose Tag holds that same board object. The unsaved state of
 * all boards is read by chkNewFileOK, which the new-file and closing paths call before they
 * discard work. _strFileName holds the project path: when it is set, loadBody and reloadAction
 * read body files from that path's folder, otherwise the board's tmpBody is used. The rest enables
 * or shows groups of menu items, rebuilds template submenus from folders under the assembly path,
 * and stores recent files and window layout in application settings when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Drawing.Text;


using Microsoft.Win32;

using StoryEditorCore;
using StoryEditor.Threads;

namespace StoryEditor
{
	public partial class frmMain : Form
	{
		#region 関数
		/// <summary>
		/// Maps an action event number to the menu, tool and context items that share it. Cut and
		/// Copy also pass the same flag to menuAction. Overwrite only switches the status label
		/// between the insert and overwrite texts. Any other number changes nothing.
		/// </summary>
		private void DoEvent(int eventNo, bool bEnable)
		{
			switch(eventNo)
			{
			case CActionEvent.Redo:
				redoMenu.Enabled = bEnable;
				redoTool.Enabled = bEnable;
				redoSubMenu.Enabled = bEnable;
				break;

			case CActionEvent.Undo:
				undoMenu.Enabled = bEnable;
				undoTool.Enabled = bEnable;
				undoSubMenu.Enabled = bEnable;
				break;

			case CActionEvent.Cut:
				cutMenu.Enabled = bEnable;
				cutSubMenu.Enabled = bEnable;
				menuAction(bEnable);
				break;

			case CActionEvent.Paste:
				peastMenu.Enabled = bEnable;
				peastSubMenu.Enabled = bEnable;
				break;

			case CActionEvent.Copy:
				copyMenu.Enabled = bEnable;
				copySubMenu.Enabled = bEnable;
				menuAction(bEnable);
				break;

			case CActionEvent.Overwrite:
				if (bEnable == false)
				{
					lblOverwrite.Text = "挿入";
				}
				else
				{
					lblOverwrite.Text = "上書き";
				}
				break;
			}
		}

		#endregion

		#region メニューアクション

		/// <summary>
		/// 変更確認ステータス（新規ファイル）
		/// </summary>
		private bool isStoryBoardChange()
		{
			// A null array means no board exists yet, so nothing counts as unsaved.
			if (mStoryBoard == null) return false;
			foreach (CStoryBoard mBoard in mStoryBoard)
			{
				// A board is unsaved only when it is neither deleted nor saved. Deleted boards
				// stay in the array but are ignored here.
				if (mBoard.isDelete == false && mBoard.isSave == false)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 変更確認
		/// </summary>
		private bool chkNewFileOK(string strMes, MessageBoxDefaultButton btnNo)
		{
			// When nothing is unsaved, the check passes without showing a dialog.
			if (isStoryBoardChange() == false) return true;

			string strMes1 = "ストーリボードが変更されています。保存しますか？";
			// An empty strMes selects the default question. btnNo chooses which button Enter
			// presses.
			if (strMes != "") strMes1 = strMes;
			// 変更確認
			DialogResult dr = MessageBox.Show(strMes1, "保存確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, btnNo);
			// The result means what the caller's question means. newAction treats true as "save
			// first", while newStory and closeAction treat true as "go ahead and discard".
			if (dr == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 新規ファイル
		/// </summary>
		private void newStory()
		{
			// The tree and the board array are cleared together, so every remaining node's Tag
			// still indexes into mStoryBoard.
			// Yes here discards the unsaved boards, so the question asks that and not to save.
			if (chkNewFileOK("ストーリボードが変更されています。保存せずに新規作成しますか？", MessageBoxDefaultButton.Button1))
			{
				// ツリーリセット
				treeView.Nodes.Clear();
				// ストーリボードをリセット
				mStoryBoard = null;
				// The file name is cleared only with the tree, so the new tree is unsaved and a kept
				// tree keeps its file. loadBody and reloadAction then read no body files from the old
				// project folder.
				_strFileName = "";
				// メニュー関連非アクティブに変更
				menuEnableAction(false);
				// ルート追加
				newStory(null, CStoryType.Story);
			}
		}

		/// <summary>
		/// 新規ファイル（メニュー＆ツール用）
		/// </summary>
		private void newAction()
		{
			// 変更確認
			if (chkNewFileOK("ストーリボードが変更されています。保存しますか？", MessageBoxDefaultButton.Button1))
			{
				// 自動保存
				saveAction();
			}
			// 新規ファイル作成
			newStory();
			// タイトルを表示
			setTitleFileName();
		}

		/// <summary>
		/// ツール新規
		/// </summary>
		private void newTool_Click(object sender, EventArgs e)
		{
			// 新規ファイル作成
			newAction();
		}

		/// <summary>
		/// メニュー新規
		/// </summary>
		private void newMenu_Click(object sender, EventArgs e)
		{
			// 新規ファイル作成
			newAction();
		}

		/// <summary>
		/// フォーム終了
		/// </summary>
		private void frmFinish()
		{
			// リストボックスに値を入れる
			int iKept = 0;
			// A null list leaves the saved FileList setting as it was.
			if (mFileLists != null)
			{
				// strWork starts with one slot and grows by one per kept path. When iKept stays 0,
				// its single null slot is never stored.
				string[] strWork = new string[1];
				// Array.Reverse reorders mFileLists itself, so the last entries are checked first
				// and the field stays reversed afterwards.
				Array.Reverse(mFileLists);
				foreach (string _str in mFileLists)
				{
					// Empty entries and paths that no longer exist on disk are skipped, and they
					// do not count toward the limit.
					if (_str != "" && System.IO.File.Exists(_str))
					{
						// The first resize to length 1 changes nothing, and each later kept path
						// adds one slot before it is stored.
						Array.Resize(ref strWork, (iKept + 1));
						strWork[iKept] = _str;
						iKept++;
						// The loop stops after six kept paths. For example, ten existing entries
						// keep the last six of the original order, stored newest-end first.
						if(iKept == 6) break;
					}
				}
				// When no path survives, the setting is not overwritten with an empty list.
				if (iKept > 0)
				{
					System.Collections.Specialized.StringCollection fileList = new System.Collections.Specialized.StringCollection();
					fileList.AddRange(strWork);
					Properties.Settings.Default.FileList = fileList;
				}
			}
			// The splitter distance, size and location are stored on every close, even when the
			// file list is not.
			Properties.Settings.Default.frmMain_SplitterDistance = splitContainer.SplitterDistance;

			Properties.Settings.Default.frmMainSize = this.Size;
			Properties.Settings.Default.frmMainPoint = this.Location;

			// Save persists all the settings assigned above in one write.
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// 閉じる確認
		/// </summary>
		private bool closeAction()
		{
			// Button2 makes No the default, so pressing Enter on this prompt keeps the form open.
			// Yes closes without saving.
			return chkNewFileOK("ストーリボードが変更されています。終了しますか？", MessageBoxDefaultButton.Button2);
		}

		/// <summary>
		/// メニュー 終了
		/// </summary>
		private void exitMenu_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing first, where closeAction may cancel. Only an uncancelled
			// close reaches FormClosed and frmFinish.
			this.Close();
		}

		/// <summary>
		/// フォーム 終了後
		/// </summary>
		private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			// _AffiliateData is stopped before frmFinish writes the settings.
			_AffiliateData.Stop();
			// 終了
			frmFinish();
		}

		/// <summary>
		/// フォーム 終了前確認
		/// </summary>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// 終了確認
			if (!closeAction())
			{
				// A cancelled close keeps the form open and skips FormClosed, so no settings are
				// written.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// SplitContainerサイズ調整
		/// </summary>
		private void frmResize(bool bFirst)
		{
			// Only the first call enforces a minimum client size of 640x480. For example, a client
			// size of 600x500 becomes 640x500, and the form's Size is then set to that value.
			// Resize events pass false and skip this step.
			if (bFirst)
			{
				Size mSize = this.ClientSize;
				if (mSize.Width <= 640) mSize.Width = 640;
				if (mSize.Height <= 480) mSize.Height = 480;
				if (mSize != this.ClientSize)
				{
					this.Size = mSize;
				}
			}

			// The body view width follows the editor's current client width on every resize.
			azukiBody.ViewWidth = azukiBody.ClientSize.Width;
			// iLen becomes the status strip width left over after every fixed item except the two
			// advertisement items.
			int iLen = statusStrip.ClientSize.Width;
			iLen = iLen - (lblTitle.Width + mainSpencer.Width + lblOverwrite.Width + spencer1.Width + imgAutoSave.Width + imgAutoBackup.Width + spencer2.Width + lblCount.Width  + adSpencer.Width);
			// The label appears only when more than 100 pixels are free. If more than 100 pixels
			// are still free after the label's width is subtracted, the link replaces the label
			// and fills what is left. For example, 200 free pixels minus an 80-pixel label leaves
			// 120, so the link is shown with width 120.
			if (iLen > 100)
			{
				adSpace.Text = "小説家になろう 勝手にランキング";
				iLen = iLen - adSpace.Width;
				if (iLen > 100)
				{
					adSpace.Visible = false;
					adSpaceLink.Width = iLen;
					adSpaceLink.Visible = true;
					adSpaceLink.Text = "小説家になろう 勝手にランキング";
					adSpaceLink.ToolTipText = "小説家になろう 勝手にランキング";
					adSpaceLink.Tag = "https://maker.example/";
				}
				else
				{
					adSpaceLink.Visible = false;
					adSpace.Visible = true;
					adSpace.Text = "広告募集中";
					adSpace.ToolTipText = "広告募集中";
					adSpace.Tag = "https://maker.example/blog/";
					adSpace.AutoToolTip = true;
				}
			}
			else
			{
				// In this case the link is hidden and reset to width 100 with empty text and Tag.
				// adSpace keeps whatever visibility it had before.
				adSpaceLink.Visible = false;
				adSpaceLink.Width = 100;
				adSpaceLink.Text = "";
				adSpaceLink.ToolTipText = "";
				adSpaceLink.Tag = "";
			}

			// azukiViewType runs after every layout pass, whether or not bFirst was set.
			azukiViewType();
		}

		private void azukiBody_Resize(object sender, EventArgs e)
		{
			// Editor resizes pass false, so the minimum size is not enforced again.
			frmResize(false);
		}

		/// <summary>
		/// The template list is rebuilt each time the File menu opens, so files added to the folder
		/// appear without a restart. Each item's Tag holds the full path that newTempMenu_OnClick
		/// reads. Any exception is swallowed. If GetFiles fails, the old items remain because Clear
		/// has not run yet.
		/// </summary>
		private void menuFile_DropDownOpened(object sender, EventArgs e)
		{
			// テンプレートメニュー作成
			try
			{
				// GetFiles lists every file in the folder regardless of extension, and each file
				// becomes one item named without its extension.
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\new\\");
				this.newTempMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(newTempMenu_OnClick);
					this.newTempMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// This uses the same pattern as the File menu templates. Every item here and in the
		/// sibling builders shares tempAddMenu_OnClick, which adds the template under the selected
		/// node.
		/// </summary>
		private void addMenuChildTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\story\\");
				this.childTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.childTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		private void addMenuCharacterTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\character\\");
				this.characterTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.characterTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		private void addMenuSkillTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\skill\\");
				this.skillTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.skillTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		private void addMenuItemTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\item\\");
				this.itemTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.itemTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		private void addMenuEventTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\event\\");
				this.eventTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.eventTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		private void addMenuPlaceTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\place\\");
				this.placeTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.placeTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		private void addMenuBuildingTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\building\\");
				this.buildingTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.buildingTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		private void addMenuAnimalTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\animal\\");
				this.animalTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.animalTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		private void addMenuFoodTempAddMenu()
		{
			// テンプレートメニュー作成
			try
			{
				string[] _FileList = System.IO.Directory.GetFiles(CodePack.CCodePack.getAssemblyPath() + "\\template\\food\\");
				this.foodTempAddMenu.DropDownItems.Clear();
				foreach (string _s in _FileList)
				{
					ToolStripMenuItem itemmy = new ToolStripMenuItem();
					itemmy.Text = System.IO.Path.GetFileNameWithoutExtension(_s);
					itemmy.Tag = _s;
					itemmy.Click += new EventHandler(tempAddMenu_OnClick);
					this.foodTempAddMenu.DropDownItems.Add(itemmy);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opening the outline menu rebuilds all nine template submenus, each from its own folder.
		/// </summary>
		private void outlineMenu_DropDownOpened(object sender, EventArgs e)
		{
			// テンプレートメニュー作成
			addMenuChildTempAddMenu();
			addMenuCharacterTempAddMenu();
			addMenuSkillTempAddMenu();
			addMenuItemTempAddMenu();
			addMenuEventTempAddMenu();
			addMenuPlaceTempAddMenu();
			addMenuBuildingTempAddMenu();
			addMenuAnimalTempAddMenu();
			addMenuFoodTempAddMenu();
		}

		/// <summary>
		/// 新規ファイル（テンプレートファイル読込新規）
		/// </summary>
		private void newTempMenu_OnClick(object sender, EventArgs e)
		{
			// テンプレートファイルを開く
			string strFileName = (string)((ToolStripMenuItem)sender).Tag;
			_strFileName = ""; // 新規なので、開いていたファイルに上書き保存しない
			// Passes no parent node, unlike tempAddMenu_OnClick, which passes the selected node.
			loadTemplateFile(strFileName, null, false);
			// タイトルを表示
			setTitleFileName();
		}

		/// <summary>
		/// With no node selected, a template click does nothing.
		/// </summary>
		private void tempAddMenu_OnClick(object sender, EventArgs e)
		{
			// 選択ノード
			TreeNode pNode = treeView.SelectedNode;
			if (pNode != null)
			{
				string strFileName = (string)((ToolStripMenuItem)sender).Tag;
				// テンプレートファイルを開く
				loadTemplateFile(strFileName, pNode, false);
			}
		}
		#endregion

		#region ツリーアクション
		/// <summary>
		/// ファイル名作成
		/// </summary>
		public string getSecretFileName(string dwData)
		{
			// The name is the given prefix, the current time to the millisecond in
			// yyyyMMddHHmmssfff form, and ".txt".
			DateTime dw = DateTime.Now;
			string strRetStr = dwData + dw.ToString("yyyyMMddHHmmssfff") + ".txt";
			return strRetStr;
		}

		/// <summary>
		/// 新規ストーリーデータ配置
		/// </summary>
		private TreeNode newStory(TreeNode nowNode, string storyType)
		{
			// Defaults: select the new node, append it rather than insert it, and use the title
			// from the NoTitle setting.
			return newStory(true, false, nowNode, storyType, Properties.Settings.Default.NoTitle);
		}

		private TreeNode newStory(bool bInsert, TreeNode nowNode, string storyType)
		{
			// With bInsert true, the new node goes to the first position among its siblings.
			return newStory(true, bInsert, nowNode, storyType, Properties.Settings.Default.NoTitle);
		}

		/// <summary>
		/// The new board always goes at the end of the array, so its iPos equals its array index.
		/// Only the very first board, made when the array was null, becomes the root.
		/// </summary>
		private TreeNode newStory(bool bSelect, bool bInsert, TreeNode nowNode, string storyType, string strTitle)
		{
			int ipos;
			if (mStoryBoard == null)
			{
				ipos = 0;
			}
			else
			{
				ipos = mStoryBoard.Length;
			}

			// 領域を広める
			Array.Resize<CStoryBoard>(ref mStoryBoard, (ipos + 1));
			// ボードをインスタンス
			mStoryBoard[ipos] = new CStoryBoard();
			mStoryBoard[ipos].storyType = storyType;
			mStoryBoard[ipos].tmpBody = "";
			mStoryBoard[ipos].title = strTitle;
			string strFileName;
			// Types whose string contains "Config" keep the whole type name in the file prefix.
			// Other types use only the first character. For example, a type string "Story" gives
			// "S", two random characters and "_", followed by the timestamp.
			if (storyType.IndexOf("Config") >= 0)
			{
				strFileName = getSecretFileName(storyType + "_" + CodePack.CCodePack.getRandomString(2) + "_");
			}
			else
			{
				strFileName = getSecretFileName(storyType.Substring(0, 1) + CodePack.CCodePack.getRandomString(2) + "_");
			}
			// body holds only the file name. loadBody and reloadAction join it with the folder of
			// the project file.
			mStoryBoard[ipos].body = strFileName;
			mStoryBoard[ipos].isSave = false;
			// newStory() sets mStoryBoard to null before adding the first node, which is how that
			// node becomes board 0 and the root.
			if (ipos == 0)
			{
				mStoryBoard[ipos].isRoot = true;
			}
			else
			{
				mStoryBoard[ipos].isRoot = false;
			}
			mStoryBoard[ipos].isExpand = true;
			mStoryBoard[ipos].iPos = ipos;
			mStoryBoard[ipos].isDelete = false;
			// ツリーをインスタンス
			TreeNode newNode = new TreeNode();
			newNode.Text = mStoryBoard[ipos].title;
			// The icon index comes from the type, and the same value is stored in iconNo, which
			// changeIconAction later compares.
			newNode.ImageIndex = CCoreCode.getStoryImageIndex(null, storyType);
			newNode.SelectedImageIndex = CCoreCode.getStoryImageIndex(null, storyType);
			mStoryBoard[ipos].iconNo = newNode.ImageIndex;
			// The Tag holds the board object itself, and tree handlers cast it back to
			// CStoryBoard.
			newNode.Tag = mStoryBoard[ipos];

			// ニューノードをツリーに入れる
			if (nowNode == null)
			{
				// With no parent node the new node goes among the tree's top-level nodes,
				// otherwise among nowNode's children. bInsert chooses index 0 over the end.
				if (!bInsert)
				{
					treeView.Nodes.Add(newNode);
				}
				else
				{
					treeView.Nodes.Insert(0, newNode);
				}
			}
			else
			{
				if (!bInsert)
				{
					nowNode.Nodes.Add(newNode);
				}
				else
				{
					nowNode.Nodes.Insert(0, newNode);
				}
			}
			// 自動ツリー選択が有効の時、アクティブにする
			if (Properties.Settings.Default.AutoNewNode)
			{
				// Both the AutoNewNode setting and bSelect must be true for the new node to become
				// selected.
				if (bSelect)
				{
					treeView.SelectedNode = newNode;
				}
			}
			return newNode;
		}

		/// <summary>
		/// 新規に配置
		/// </summary>
		private int treePutStory(CStoryBoard sb)
		{
			// Appends an existing board without creating a tree node and returns its new index.
			int ipos;
			if (mStoryBoard == null)
			{
				ipos = 0;
			}
			else
			{
				ipos = mStoryBoard.Length;
			}
			// 領域を広める
			Array.Resize<CStoryBoard>(ref mStoryBoard, (ipos + 1));
			// The stored board is sb itself, and its iPos is overwritten.
			mStoryBoard[ipos] = sb;
			mStoryBoard[ipos].iPos = ipos;
			return ipos;
		}
		#endregion

		#region ファイル処理
		/// <summary>
		/// オープンファイル名
		/// </summary>
		private string openStoryFileName()
		{
			// An empty string is returned when the dialog is cancelled.
			string FileName = "";
			OpenFileDialog ofd = new OpenFileDialog();
			//ダイアログボックスを表示
			ofd.FileName = "*.sep";
			ofd.InitialDirectory = Properties.Settings.Default.saveFolder;
			ofd.Filter = "Story Editor Project File(*.sep)|*.sep|XMLファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
			ofd.FilterIndex = 1;
			ofd.Title = "ストーリーファイル名を選択してください";
			ofd.RestoreDirectory = true;
			// With CheckFileExists set, a returned path named an existing file when the dialog
			// closed.
			ofd.CheckFileExists = true;
			ofd.CheckPathExists = true;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				FileName = ofd.FileName;
			}
			return FileName;
		}

		/// <summary>
		/// セーブファイル名
		/// </summary>
		private void saveStoryFileName()
		{
			SaveFileDialog sfd = new SaveFileDialog();
			// The suggested name is the root board's title, so mStoryBoard must hold at least one
			// board here.
			sfd.FileName = mStoryBoard[0].title;
			sfd.InitialDirectory = Properties.Settings.Default.saveFolder;
			sfd.Filter = "Story Editor Project File(*.sep)|*.sep|XMLファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
			sfd.FilterIndex = 0;
			sfd.Title = "ストーリーファイル名を選択してください";
			sfd.RestoreDirectory = true;
			// With OverwritePrompt off, choosing an existing file is not confirmed.
			sfd.OverwritePrompt = false;
			sfd.CheckPathExists = true;

			//ダイアログボックスを表示
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				// フォルダを作る
				if (Properties.Settings.Default.SaveRootFolder)
				{
					// ルートストーリーのタイトルを取得
					string strTitle = mStoryBoard[0].title;
					DialogResult dresult;
					// On Yes, a folder named after the root title is made next to the chosen file,
					// and the file moves inside it. For example, choosing folder\a.sep with title
					// T gives folder\T\a.sep.
					dresult = MessageBox.Show("タイトル(" + strTitle + ")のフォルダを作成して" + Environment.NewLine + "関連ファイルをフォルダにまとめますか？", "新規保存", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					if (dresult == DialogResult.Yes)
					{
						// フォルダのフルパスを作る
						string strPath = System.IO.Path.GetDirectoryName(sfd.FileName) + "\\" + strTitle;
						// ルートストーリーのファイル名を取得
						string strFile = System.IO.Path.GetFileName(sfd.FileName);
						// If the folder cannot be created, the path falls back to the one chosen
						// in the dialog.
						try
						{
							// ディレクトリを作成する
							System.IO.Directory.CreateDirectory(strPath);
							// 開く
							_strFileName = strPath + "\\" + strFile;
						}
						catch
						{
							// 失敗時はそのまま突破
							_strFileName = sfd.FileName;
						}
					}
					else
					{
						// そのままファイル作成
						_strFileName = sfd.FileName;
					}
				}
				else
				{
					// そのままファイル作成
					_strFileName = sfd.FileName;
				}
			}
			else
			{
				// Cancelling clears _strFileName even if a project was already open, and callers
				// see an empty name as "not saved".
				_strFileName = "";
			}
		}
		#endregion

		#region ストーリー処理
		/// <summary>
		/// ボディのロード
		/// </summary>
		private string loadBody(CStoryBoard mBoard)
		{
			// No data file is given, so only the project path or tmpBody can supply the text.
			return loadBody(mBoard, "");
		}
		private string loadBody(CStoryBoard mBoard, string dwDataFile)
		{
			string sS = "";
			// A set project path takes priority over dwDataFile. The body is read from the folder
			// of whichever path is used.
			if (_strFileName != "")
			{
				// ボディ
				string sB = mBoard.body;
				sS = CodePack.CCodePack.loadFile(System.IO.Path.GetDirectoryName(_strFileName) + "\\" + sB);
			}
			else if (dwDataFile != "")
			{
				// ボディ
				string sB = mBoard.body;
				sS = CodePack.CCodePack.loadFile(System.IO.Path.GetDirectoryName(dwDataFile) + "\\" + sB);
			}
			// An empty result, including the case where both paths are empty, falls back to the
			// board's in-memory tmpBody.
			if (sS == "")
			{
				sS = mBoard.tmpBody;
			}
			return sS;
		}

		/// <summary>
		/// 再読込
		/// </summary>
		private void reloadAction()
		{
			// Only the selected board's body is reloaded. Its title is left unchanged.
			TreeNode nNode = treeView.SelectedNode;
			if (nNode != null)
			{
				CStoryBoard mBoard = (CStoryBoard)nNode.Tag;
				// 保存済みなら
				if (_strFileName != "")
				{
					// ファイルがあったら
					string sB = mBoard.body;
					// The body file's existence in the project folder is checked before the user
					// is asked to confirm.
					if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(_strFileName) + "\\" + sB))
					{
						// 再読込確認
						DialogResult dr = MessageBox.Show("保存ファイルから内容を読み込みます。" + Environment.NewLine + "※)選択されている、ボード情報のみ読み込みます（タイトルは読み込みません）", "再読込", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						if (dr == DialogResult.Yes)
						{
							// 読み込んだ内容を本文に表示する
							azukiBody.Document.Text = loadBody(mBoard);
							// After a reload the method returns at once. Answering No leaves the
							// text unchanged and shows no further message.
							return;
						}
					}
					else
					{
						// ファイルが無い場合
						MessageBox.Show("情報が存在しません", "再読込", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					}
				}
				else
				{
					// 保存してない場合
					MessageBox.Show("保存が実行されていません", "再読込", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
			}
		}

		private void reloadMenu_Click(object sender, EventArgs e)
		{
			reloadAction();
		}

		private void reloadTool_Click(object sender, EventArgs e)
		{
			reloadAction();
		}

		private void treeView_AfterExpand(object sender, TreeViewEventArgs e)
		{
			TreeNode nNode = e.Node;
			if (nNode != null)
			{
				CStoryBoard mBoard = (CStoryBoard)nNode.Tag;
				// Stores the node's current expanded state on its board. Only expand events reach
				// this handler.
				mBoard.isExpand = nNode.IsExpanded;
			}
		}

		/// <summary>
		/// Enables title and body editing, hides all fifty icon-change items, and then shows the
		/// five items of one group chosen by the board's type.
		/// </summary>
		private void changeIconAction()
		{
			TreeNode nNode = treeView.SelectedNode;
			if (nNode != null)
			{
				CStoryBoard mBoard = (CStoryBoard)nNode.Tag;
				// The group is chosen from the type's image index, not from the board's stored
				// iconNo.
				int iStnNo = CCoreCode.getStoryImageIndex(null, mBoard.storyType);
				// メニューアクティブ
				changeMenu.Enabled = true;
				changeSubMenu.Enabled = true;
				// 編集開始
				txtTitle.Enabled = true;
				azukiBody.IsReadOnly = false;
				// 全部非表示
				animal01.Visible = false;
				animal02.Visible = false;
				animal03.Visible = false;
				animal04.Visible = false;
				animal05.Visible = false;
				building01.Visible = false;
				building02.Visible = false;
				building03.Visible = false;
				building04.Visible = false;
				building05.Visible = false;
				character01.Visible = false;
				character02.Visible = false;
				character03.Visible = false;
				character04.Visible = false;
				character05.Visible = false;
				doc01.Visible = false;
				doc02.Visible = false;
				doc03.Visible = false;
				doc04.Visible = false;
				doc05.Visible = false;
				event01.Visible = false;
				event02.Visible = false;
				event03.Visible = false;
				event04.Visible = false;
				event05.Visible = false;
				food01.Visible = false;
				food02.Visible = false;
				food03.Visible = false;
				food04.Visible = false;
				food05.Visible = false;
				item01.Visible = false;
				item02.Visible = false;
				item03.Visible = false;
				item04.Visible = false;
				item05.Visible = false;
				place01.Visible = false;
				place02.Visible = false;
				place03.Visible = false;
				place04.Visible = false;
				place05.Visible = false;
				skill01.Visible = false;
				skill02.Visible = false;
				skill03.Visible = false;
				skill04.Visible = false;
				skill05.Visible = false;
				story01.Visible = false;
				story02.Visible = false;
				story03.Visible = false;
				story04.Visible = false;
				story05.Visible = false;

				// 該当するアイコン
				switch (iStnNo)
				{
				case 1:
					// Type index 1 shows the doc set instead of the story set when the board's
					// iconNo is 2, 12, 22, 32 or 42.
					if (mBoard.iconNo == 2 || mBoard.iconNo == 12 || mBoard.iconNo == 22 || mBoard.iconNo == 32 || mBoard.iconNo == 42)
					{
						this.doc01.Visible = true;
						this.doc02.Visible = true;
						this.doc03.Visible = true;
						this.doc04.Visible = true;
						this.doc05.Visible = true;
					}
					else
					{
						this.story01.Visible = true;
						this.story02.Visible = true;
						this.story03.Visible = true;
						this.story04.Visible = true;
						this.story05.Visible = true;
					}
					break;
				case 2:
					this.doc01.Visible = true;
					this.doc02.Visible = true;
					this.doc03.Visible = true;
					this.doc04.Visible = true;
					this.doc05.Visible = true;
					break;
				case 3:
					this.character01.Visible = true;
					this.character02.Visible = true;
					this.character03.Visible = true;
					this.character04.Visible = true;
					this.character05.Visible = true;
					break;
				case 4:
					this.skill01.Visible = true;
					this.skill02.Visible = true;
					this.skill03.Visible = true;
					this.skill04.Visible = true;
					this.skill05.Visible = true;
					break;
				case 5:
					this.item01.Visible = true;
					this.item02.Visible = true;
					this.item03.Visible = true;
					this.item04.Visible = true;
					this.item05.Visible = true;
					break;
				case 6:
					this.event01.Visible = true;
					this.event02.Visible = true;
					this.event03.Visible = true;
					this.event04.Visible = true;
					this.event05.Visible = true;
					break;
				case 7:
					this.place01.Visible = true;
					this.place02.Visible = true;
					this.place03.Visible = true;
					this.place04.Visible = true;
					this.place05.Visible = true;
					break;
				case 8:
					this.building01.Visible = true;
					this.building02.Visible = true;
					this.building03.Visible = true;
					this.building04.Visible = true;
					this.building05.Visible = true;
					break;
				case 9:
					this.animal01.Visible = true;
					this.animal02.Visible = true;
					this.animal03.Visible = true;
					this.animal04.Visible = true;
					this.animal05.Visible = true;
					break;
				case 10:
					this.food01.Visible = true;
					this.food02.Visible = true;
					this.food03.Visible = true;
					this.food04.Visible = true;
					this.food05.Visible = true;
					break;
				// Indices 51 to 55 leave every icon item hidden and disable the change menus,
				// while the title and body stay editable. Any unlisted index also hides every item
				// but keeps the change menus enabled.
				case 51:
				case 52:
				case 53:
				case 54:
				case 55:
					// メニュー非アクティブ
					changeMenu.Enabled = false;
					changeSubMenu.Enabled = false;
					break;
				default:
					break;
				}
			}
		}

		/// <summary>
		/// メニューの使用可否
		/// </summary>
		private void menuEnableAction(bool bMenu)
		{
			// One flag sets every add, delete, clip, count, template and change item together.
			// changeIconAction later sets the change menus again, and whichever call runs last
			// wins.
			this.rootAddMenu.Enabled = bMenu;
			this.rootAddSubMenu.Enabled = bMenu;
			this.rootAddTool.Enabled = bMenu;
			this.childAddMenu.Enabled = bMenu;
			this.childAddTool.Enabled = bMenu;
			this.childAddSubMenu.Enabled = bMenu;
			this.characterAddMenu.Enabled = bMenu;
			this.characterAddTool.Enabled = bMenu;
			this.characterAddSubMenu.Enabled = bMenu;
			this.skillAddMenu.Enabled = bMenu;
			this.skillAddTool.Enabled = bMenu;
			this.skillSubMenu.Enabled = bMenu;
			this.eventAddMenu.Enabled = bMenu;
			this.eventAddTool.Enabled = bMenu;
			this.eventSubMenu.Enabled = bMenu;
			this.itemAddMenu.Enabled = bMenu;
			this.itemAddTool.Enabled = bMenu;
			this.itemSubMenu.Enabled = bMenu;
			this.deleteMenu.Enabled = bMenu;
			this.deleteSubMenu.Enabled = bMenu;
			this.subInfoMenu.Enabled = bMenu;
			this.subInfoTool.Enabled = bMenu;
			this.subInfoSubMenu.Enabled = bMenu;
			this.storyClipMenu.Enabled = bMenu;
			this.storyClipSubMenu.Enabled = bMenu;
			this.storyClipTool.Enabled = bMenu;
			this.childCountMenu.Enabled = bMenu;
			this.childCountSubMenu.Enabled = bMenu;
			this.settingAddMenu.Enabled = bMenu;
			this.settingAddSubMenu.Enabled = bMenu;
			this.settingAddTool.Enabled = bMenu;
			this.placeAddMenu.Enabled = bMenu;
			this.placeSubMenu.Enabled = bMenu;
			this.placeTool.Enabled = bMenu;
			this.buildingAddMenu.Enabled = bMenu;
			this.buildingSubMenu.Enabled = bMenu;
			this.buildingTool.Enabled = bMenu;
			this.animalAddMenu.Enabled = bMenu;
			this.animalSubMenu.Enabled = bMenu;
			this.animalTool.Enabled = bMenu;
			this.foodAddMenu.Enabled = bMenu;
			this.foodSubMenu.Enabled = bMenu;
			this.foodTool.Enabled = bMenu;
			this.childTempAddMenu.Enabled = bMenu;
			this.characterTempAddMenu.Enabled = bMenu;
			this.skillTempAddMenu.Enabled = bMenu;
			this.eventTempAddMenu.Enabled = bMenu;
			this.itemTempAddMenu.Enabled = bMenu;
			this.placeTempAddMenu.Enabled = bMenu;
			this.buildingTempAddMenu.Enabled = bMenu;
			this.animalTempAddMenu.Enabled = bMenu;
			this.foodTempAddMenu.Enabled = bMenu;
			this.changeMenu.Enabled = bMenu;
			this.changeSubMenu.Enabled = bMenu;
		}
		#endregion
	}
}
