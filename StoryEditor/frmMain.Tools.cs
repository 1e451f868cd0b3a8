/*
 * Wires the main window's Tools and Help commands to their actions. Each click handler forwards to
 * one action method, and most actions open a tool window after seeding its saved position and
 * closing any earlier copy found by caption. The tool windows receive the editor control, the
 * story tree, the story board or the open file name, so they work on the same document objects the
 * main window holds. A countdown driven by the form's timer starts auto-save and auto-backup
 * worker threads, and timer.Tag serves as a busy flag that the finish callbacks clear. Other
 * actions launch external programs or web pages through CCodePack.shell, fetch ad text on a
 * worker, and compare the running version with a published one.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Net;
using Sgry.Azuki;
using Sgry.Azuki.WinForms;
using CodePack;
using StoryEditorCore;
using StoryEditor.tool;
using StoryEditor.setting;

namespace StoryEditor
{
	public partial class frmMain : Form
	{
		#region//＝＝＝＝＝＝＝＝＝＝ Generator ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the name generator on the editor. A saved position of (0,0) counts as never set,
		/// so it is replaced with the main window's current location and persisted before the
		/// window is created. An open generator is closed first, so repeating the command replaces
		/// the window instead of adding another.
		/// </summary>
		private void generatorAction()
		{
			if (StoryEditor.Properties.Settings.Default.frmNamePoint.X == 0
				&& StoryEditor.Properties.Settings.Default.frmNamePoint.Y == 0)
			{
				StoryEditor.Properties.Settings.Default.frmNamePoint = this.Location;
				StoryEditor.Properties.Settings.Default.Save();
			}
			//
			foreach(Form f in Application.OpenForms)
			{
				// Forms are matched by caption text, so this string must equal the caption the
				// generator window uses. The break stops after the first match, because closing a
				// form removes it from OpenForms and continuing the foreach over a changed
				// collection would throw.
				if(f.Text == "っぽい名前ジェネレータ")
				{
					f.Close();
					break;
				}
			}
			frmName frm = new frmName(this.azukiBody);
			frm.Show();
		}

		private void generatorMenu_Click(object sender, EventArgs e)
		{
			this.generatorAction();
		}

		private void generatorTool_Click(object sender, EventArgs e)
		{
			this.generatorAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ サポート ＋ アプリ ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Rebuilds the four user-defined app entries each time the Tools menu opens, so setting
		/// changes show without a restart. Each slot starts hidden and disabled, and is shown with
		/// its configured name only when its program file exists and the name is not empty. Any
		/// exception while checking a slot leaves that slot hidden, and the next slot is still
		/// processed.
		/// </summary>
		private void menuTool_DropDownOpened(object sender, EventArgs e)
		{
			// Visible and Enabled both follow appEnable, so turning the feature off hides the
			// whole submenu.
			this.addAppMenu.Visible = StoryEditor.Properties.Settings.Default.appEnable;
			this.addAppMenu.Enabled = StoryEditor.Properties.Settings.Default.appEnable;
			this.addApp01Menu.Enabled = false;
			this.addApp01Menu.Visible = false;
			try
			{
				// Both conditions must hold, so a named slot whose file was moved or deleted stays
				// hidden.
				if (File.Exists(StoryEditor.Properties.Settings.Default.appFilePath01)
					&& StoryEditor.Properties.Settings.Default.appName01 != "")
				{
					this.addApp01Menu.Enabled = true;
					this.addApp01Menu.Visible = true;
					this.addApp01Menu.Text = StoryEditor.Properties.Settings.Default.appName01;
				}
			}
			catch
			{
				//何もしない
			}
			//
			this.addApp02Menu.Enabled = false;
			this.addApp02Menu.Visible = false;
			try
			{
				if (File.Exists(StoryEditor.Properties.Settings.Default.appFilePath02)
					&& StoryEditor.Properties.Settings.Default.appName02 != "")
				{
					this.addApp02Menu.Enabled = true;
					this.addApp02Menu.Visible = true;
					this.addApp02Menu.Text = StoryEditor.Properties.Settings.Default.appName02;
				}
			}
			catch
			{
				//何もしない
			}
			//
			this.addApp03Menu.Enabled = false;
			this.addApp03Menu.Visible = false;
			try
			{
				if (File.Exists(StoryEditor.Properties.Settings.Default.appFilePath03)
					&& StoryEditor.Properties.Settings.Default.appName03 != "")
				{
					this.addApp03Menu.Enabled = true;
					this.addApp03Menu.Visible = true;
					this.addApp03Menu.Text = StoryEditor.Properties.Settings.Default.appName03;
				}
			}
			catch
			{
				//何もしない
			}
			//
			this.addApp04Menu.Enabled = false;
			this.addApp04Menu.Visible = false;
			try
			{
				if (File.Exists(StoryEditor.Properties.Settings.Default.appFilePath04)
					&& StoryEditor.Properties.Settings.Default.appName04 != "")
				{
					this.addApp04Menu.Enabled = true;
					this.addApp04Menu.Visible = true;
					this.addApp04Menu.Text = StoryEditor.Properties.Settings.Default.appName04;
				}
			}
			catch
			{
				//何もしない
			}
		}

		/// <summary>
		/// Launches a configured program. In run mode it passes the file of the story in the
		/// editor, whose body holds a path relative to the open file's folder. For example, body
		/// "s001.txt" with open file C:\work\main.txt gives C:\work\s001.txt. Without run mode, the
		/// single-argument shell call starts the program with no file.
		/// </summary>
		private void addAppMenuAction(string strFileName , bool bRunMode)
		{
			if(bRunMode)
			{
				// The editor's Tag must hold a CStoryBoard, or the cast throws.
				string sRelativeFile = ((CStoryBoard)this.azukiBody.Tag).body;
				string sFile = Path.GetDirectoryName(this._strFileName) + @"\" + sRelativeFile;
				if(File.Exists(sFile))
				{
					// Opening the story file directly can change its format, so the user must
					// confirm. The default button is No, so pressing Enter cancels.
					if (MessageBox.Show("直接ストリーファイルを開きます。" + System.Environment.NewLine
							+ "ファイル形式が変わる可能性があります(テキスト形式で保存を選んでください)" + System.Environment.NewLine
							+ "それでも直接ファイルを開きますか？"
							, "アプリ起動"
							, MessageBoxButtons.YesNo
							, MessageBoxIcon.Exclamation
							, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						CCodePack.shell(false, strFileName, sFile);
					}
				}
				else
				{
					// The story file is not on disk yet, so the user is told to save first and
					// nothing is launched.
					MessageBox.Show("情報がみつかりません。" + System.Environment.NewLine
						+ "保存を行ってから実行して下さい。"
						, "Word起動"
						, MessageBoxButtons.OK
						, MessageBoxIcon.Information
						, MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				CCodePack.shell(strFileName);
			}
		}

		#region//＊＊＊＊＊ アプリ ＊＊＊＊＊
		/// <summary>
		/// Each slot handler reads its own path and run-mode settings and hands them to
		/// addAppMenuAction. The four handlers differ only in the setting suffix.
		/// </summary>
		private void addApp01Menu_Click(object sender, EventArgs e)
		{
			string fileName = StoryEditor.Properties.Settings.Default.appFilePath01;
			bool runMode = StoryEditor.Properties.Settings.Default.appFileRun01;
			//
			this.addAppMenuAction(fileName, runMode);
		}

		private void addApp02Menu_Click(object sender, EventArgs e)
		{
			string fileName = StoryEditor.Properties.Settings.Default.appFilePath02;
			bool runMode = StoryEditor.Properties.Settings.Default.appFileRun02;
			//
			this.addAppMenuAction(fileName, runMode);
		}

		private void addApp03Menu_Click(object sender, EventArgs e)
		{
			string fileName = StoryEditor.Properties.Settings.Default.appFilePath03;
			bool runMode = StoryEditor.Properties.Settings.Default.appFileRun03;
			//
			this.addAppMenuAction(fileName, runMode);
		}

		private void addApp04Menu_Click(object sender, EventArgs e)
		{
			string fileName = StoryEditor.Properties.Settings.Default.appFilePath04;
			bool runMode = StoryEditor.Properties.Settings.Default.appFileRun04;
			//
			this.addAppMenuAction(fileName, runMode);
		}
		#endregion
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ 読み上げ ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the read-aloud window on the editor, prefilled with the current selection. A
		/// failure while reading the selection counts as no selection, so the window still opens
		/// with an empty string. Position seeding and replacing an open copy by caption follow the
		/// generator's pattern.
		/// </summary>
		private void readingAction()
		{
			#region//＊＊＊＊＊＊ ウインドウ位置調整 ＊＊＊＊＊＊
			if (StoryEditor.Properties.Settings.Default.frmSpeechPoint.X == 0
				&& StoryEditor.Properties.Settings.Default.frmSpeechPoint.Y == 0)
			{
				StoryEditor.Properties.Settings.Default.frmSpeechPoint = this.Location;
				StoryEditor.Properties.Settings.Default.Save();
			}
			#endregion
			#region//＊＊＊＊＊＊ 選択文 ＋ ウインドウ表示 ＊＊＊＊＊＊
			string strWord;
			try
			{
				strWord = this.azukiBody.GetSelectedText();
			}
			catch
			{
				strWord = "";
			}
			//
			foreach (Form f in Application.OpenForms)
			{
				if (f.Text == "文章読み上げ")
				{
					f.Close();
					break;
				}
			}
			frmSpeech frm = new frmSpeech(this.azukiBody, strWord);
			frm.Show();
			#endregion
		}

		private void readingMenu_Click(object sender, EventArgs e)
		{
			this.readingAction();
		}

		private void readingSubMenu_Click(object sender, EventArgs e)
		{
			this.readingAction();
		}

		private void readingTool_Click(object sender, EventArgs e)
		{
			this.readingAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ バージョン情報 ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Shows the about window modally, so the main window is blocked until it closes. Unlike
		/// the tool windows, it has no position seeding or single-copy check.
		/// </summary>
		private void aboutAction()
		{
			frmAbout frm = new frmAbout();
			frm.ShowDialog();
		}

		private void aboutMenu_Click(object sender, EventArgs e)
		{
			this.aboutAction();
		}

		private void aboutTool_Click(object sender, EventArgs e)
		{
			this.aboutAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ 全文字数カウント ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the whole-story character count window. It passes the story board and the open
		/// file name rather than the editor, and reuses the usual position seeding and single-copy
		/// handling.
		/// </summary>
		private void allCountAction()
		{
			#region//＊＊＊＊＊＊ ウインドウ位置調整 ＊＊＊＊＊＊
			if (StoryEditor.Properties.Settings.Default.frmCountPoint.X == 0
				&& StoryEditor.Properties.Settings.Default.frmCountPoint.Y == 0)
			{
				StoryEditor.Properties.Settings.Default.frmCountPoint = this.Location;
				StoryEditor.Properties.Settings.Default.Save();
			}
			#endregion
			#region//＊＊＊＊＊＊ ウインドウ表示 ＊＊＊＊＊＊
			foreach(Form f in Application.OpenForms)
			{
				if(f.Text == "全ストーリー文字")
				{
					f.Close();
					break;
				}
			}
			frmCount frm = new frmCount(this.mStoryBoard, this._strFileName);
			frm.Show();
			#endregion
		}

		private void allcountMenu_Click(object sender, EventArgs e)
		{
			this.allCountAction();
		}

		private void lblCount_DoubleClick(object sender, EventArgs e)
		{
			this.allCountAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ 検索・置換 ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the find/replace window with the current selection as its starting text, falling
		/// back to an empty string if reading the selection fails. Any open copy is closed first,
		/// so the new window always starts from the latest selection.
		/// </summary>
		private void findAction()
		{
			#region//＊＊＊＊＊＊ ウインドウ位置調整 ＊＊＊＊＊＊
			if (StoryEditor.Properties.Settings.Default.frmFindPoint.X == 0
				&& StoryEditor.Properties.Settings.Default.frmFindPoint.Y == 0)
			{
				StoryEditor.Properties.Settings.Default.frmFindPoint = this.Location;
				StoryEditor.Properties.Settings.Default.Save();
			}
			#endregion
			#region//＊＊＊＊＊＊ 選択文 ＋ ウインドウ表示 ＊＊＊＊＊＊
			string strWord;
			try
			{
				strWord = this.azukiBody.GetSelectedText();
			}
			catch
			{
				strWord = "";
			}
			//
			foreach (Form f in Application.OpenForms)
			{
				if (f.Text == "検索/置換")
				{
					f.Close();
					break;
				}
			}
			frmFind frm = new frmFind(this.azukiBody, strWord);
			frm.Show();
			#endregion
		}

		private void findMenu_Click(object sender, EventArgs e)
		{
			this.findAction();
		}

		private void findTool_Click(object sender, EventArgs e)
		{
			this.findAction();
		}

		private void findSubMenu_Click(object sender, EventArgs e)
		{
			this.findAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ アイテム情報 ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the item information window for the selected tree node and the open file. With no
		/// selection nothing happens, not even position seeding. No earlier copy is closed here, so
		/// repeated use can open several windows.
		/// </summary>
		private void subInfoAction()
		{
			#region//＊＊＊＊＊＊ 情報表示 ＊＊＊＊＊＊
			TreeNode selectTreeNode = this.treeView.SelectedNode;
			if(selectTreeNode != null)
			{
				#region//＊＊＊＊＊＊＊＊＊＊ ウインドウ位置調整
				if (StoryEditor.Properties.Settings.Default.frmSubInfoPoint.X == 0
					&& StoryEditor.Properties.Settings.Default.frmSubInfoPoint.Y == 0)
				{
					StoryEditor.Properties.Settings.Default.frmSubInfoPoint = this.Location;
					StoryEditor.Properties.Settings.Default.Save();
				}
				#endregion
				//
				frmSubInfo frm = new frmSubInfo(selectTreeNode , this._strFileName);
				frm.Show();
			}
			#endregion
		}

		private void subInfoMenu_Click(object sender, EventArgs e)
		{
			this.subInfoAction();
		}

		private void subInfoTool_Click(object sender, EventArgs e)
		{
			this.subInfoAction();
		}

		private void subInfoSubMenu_Click(object sender, EventArgs e)
		{
			this.subInfoAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ ストーリークリップボード ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Gathers the selected story's name, the root node's text, its parent's text and its body,
		/// and opens the story clipboard window with them. With no selection nothing happens.
		/// </summary>
		private void storyClipAction()
		{
			#region//＊＊＊＊＊＊ 情報表示 ＊＊＊＊＊＊
			TreeNode selectTreeNode = this.treeView.SelectedNode;
			if(selectTreeNode != null)
			{
				#region//＊＊＊＊＊＊＊＊＊＊ ウインドウ位置調整
				if (StoryEditor.Properties.Settings.Default.frmStoryClipPoint.X == 0
					&& StoryEditor.Properties.Settings.Default.frmStoryClipPoint.Y == 0)
				{
					StoryEditor.Properties.Settings.Default.frmStoryClipPoint = this.Location;
					StoryEditor.Properties.Settings.Default.Save();
				}
				#endregion
				#region//＊＊＊＊＊＊＊＊＊＊ 値取得
				string storyName = selectTreeNode.Text;
				// The root node's text is used as the object name. A selected node guarantees the
				// tree is not empty, so Nodes[0] exists.
				string storyObjectName = treeView.Nodes[0].Text;
				string storyObjectPath;
				// A top-level node has no parent, so its parent text is empty.
				if(selectTreeNode.Parent != null)
				{
					storyObjectPath = selectTreeNode.Parent.Text;
				}
				else
				{
					storyObjectPath = "";
				}
				string storyBody ;
				// Tag must hold a CStoryBoard. When isSave is set, the body comes from loadBody
				// with an empty second argument; otherwise it comes from tmpBody held on the story
				// board.
				CStoryBoard s = (CStoryBoard)selectTreeNode.Tag;
				if(s.isSave)
				{
					storyBody = this.loadBody(s, "");
				}
				else
				{
					storyBody = s.tmpBody;
				}
				#endregion
				//
				frmStoryClip frm = new frmStoryClip(storyObjectName, storyObjectPath , storyName , storyBody);
				frm.Show();
			}
			#endregion
		}

		private void storyClipMenu_Click(object sender, EventArgs e)
		{
			this.storyClipAction();
		}

		private void storyClipTool_Click(object sender, EventArgs e)
		{
			this.storyClipAction();
		}

		private void storyClipSubMenu_Click(object sender, EventArgs e)
		{
			this.storyClipAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ ストーリーを探す ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the story search window. It passes the story board, the file name, the tree and
		/// the editor, so the search window works on the same document objects as the main window.
		/// </summary>
		private void storyGrepAction()
		{
			#region//＊＊＊＊＊＊ ウインドウ位置調整 ＊＊＊＊＊＊
			if (StoryEditor.Properties.Settings.Default.frmGrepPoint.X == 0
				&& StoryEditor.Properties.Settings.Default.frmGrepPoint.Y == 0)
			{
				StoryEditor.Properties.Settings.Default.frmGrepPoint = this.Location;
				StoryEditor.Properties.Settings.Default.Save();
			}
			#endregion
			#region//＊＊＊＊＊＊ ウインドウ表示 ＊＊＊＊＊＊
			foreach(Form f in Application.OpenForms)
			{
				if(f.Text == "ストーリー検索")
				{
					f.Close();
					break;
				}
			}
			frmGrep frm = new frmGrep(this.mStoryBoard, this._strFileName, this.treeView , this.azukiBody);
			frm.Show();
			#endregion
		}

		private void storyFindMenu_Click(object sender, EventArgs e)
		{
			this.storyGrepAction();
		}

		private void storyFindTool_Click(object sender, EventArgs e)
		{
			this.storyGrepAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ プラグインマネージャー ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the plugin manager only when splashAction with "/2" returns false. When it returns
		/// true, nothing else happens here.
		/// </summary>
		private void pluginManagerAction()
		{
			if (!splashAction(true, true, @"/2"))
			{
				#region//＊＊＊＊＊＊ ウインドウ位置調整 ＊＊＊＊＊＊
				if (StoryEditor.Properties.Settings.Default.frmPluginPoint.X == 0
					&& StoryEditor.Properties.Settings.Default.frmPluginPoint.Y == 0)
				{
					StoryEditor.Properties.Settings.Default.frmPluginPoint = this.Location;
					StoryEditor.Properties.Settings.Default.Save();
				}
				#endregion
				#region//＊＊＊＊＊＊ ウインドウ表示 ＊＊＊＊＊＊
				foreach (Form f in Application.OpenForms)
				{
					if (f.Text == "プラグインマネージャー")
					{
						f.Close();
						break;
					}
				}
				frmPlugin frm = new frmPlugin();
				frm.Show();
				#endregion
			}
		}

		private void pluginManagerMenu_Click(object sender, EventArgs e)
		{
			this.pluginManagerAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ 個別設定 ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Edits the per-document settings, which live as special stories: a Config5 container and
		/// Config1 to Config4. Each is looked up from the root node. If any is missing the user may
		/// let the missing ones be created, and declining returns without opening anything. The
		/// settings dialog is modal, so the refresh that follows runs only after it closes.
		/// </summary>
		private void pConfigAction()
		{
			#region//＊＊＊＊＊＊ 必要ストーリーを探す ＋ 無ければノード確認して作成 ＊＊＊＊＊＊
			//privateConfig
			TreeNode privateConfigStory = this.searchNode(treeView.Nodes[0] , CStoryType.Config5);
			//CONFIG01
			TreeNode config1Story = this.searchNode(treeView.Nodes[0] , CStoryType.Config1);
			//CONFIG02
			TreeNode config2Story = this.searchNode(treeView.Nodes[0] , CStoryType.Config2);
			//CONFIG03
			TreeNode config3Story = this.searchNode(treeView.Nodes[0] , CStoryType.Config3);
			//CONFIG04
			TreeNode config4Story = this.searchNode(treeView.Nodes[0] , CStoryType.Config4);
			//
			if(config1Story == null || config2Story == null || config3Story == null || config4Story == null || privateConfigStory == null)
			{
				// The default button is Yes. YesNo allows only these two results, so reaching the
				// code after this block means the user accepted the creation.
				DialogResult ret = MessageBox.Show("個別設定が存在しないか、揃っていません。" + System.Environment.NewLine
					+ "個別設定のノードを、ルートノード直下に挿入してよろしいでしょうか？"
					, "個別設定ノード確認"
					, MessageBoxButtons.YesNo
					, MessageBoxIcon.Warning
					, MessageBoxDefaultButton.Button1);
				if (ret == DialogResult.Yes)
				{
					//
					if(privateConfigStory == null)
					{
						// The container is created first, directly under the root, because the
						// four other nodes are created as its children. If it already existed, the
						// found node is reused as their parent.
						privateConfigStory = this.newStory(false, true , this.treeView.Nodes[0] , CStoryType.Config5 , "個別設定");
						// DoEvents lets the form handle pending messages before the next node is
						// added.
						Application.DoEvents();
					}
					//
					if(config4Story == null)
					{
						config4Story = this.newStory(false, true, privateConfigStory, CStoryType.Config4, "コメント行");
						Application.DoEvents();
					}

					//
					if (config3Story == null)
					{
						config3Story = this.newStory(false, true, privateConfigStory, CStoryType.Config3, "強調ワード");
						Application.DoEvents();
					}
					//
					if (config2Story == null)
					{
						config2Story = this.newStory(false, true, privateConfigStory, CStoryType.Config2, "注意ワード");
						Application.DoEvents();
					}
					//
					if (config1Story == null)
					{
						config1Story = this.newStory(false, true, privateConfigStory, CStoryType.Config1, "一般ワード");
						Application.DoEvents();
					}
				}
				else if (ret == DialogResult.No)
				{
					return;
				}
			}
			#endregion
			#region//＊＊＊＊＊＊ ウインドウ位置調整 ＊＊＊＊＊＊
			if (StoryEditor.Properties.Settings.Default.frmPrivateConfigPoint.X == 0
				&& StoryEditor.Properties.Settings.Default.frmPrivateConfigPoint.Y == 0)
			{
				StoryEditor.Properties.Settings.Default.frmPrivateConfigPoint = this.Location;
				StoryEditor.Properties.Settings.Default.Save();
			}
			#endregion
			#region//＊＊＊＊＊＊ ウインドウ表示 ＊＊＊＊＊＊
			foreach(Form f in Application.OpenForms)
			{
				if(f.Text == "個別設定")
				{
					f.Close();
					break;
				}
			}
			// Only the four entry nodes are handed to the dialog; the container itself is not
			// passed.
			frmPrivateConfig frm = new frmPrivateConfig(this._strFileName , config1Story , config2Story , config3Story , config4Story);
			frm.ShowDialog();
			#endregion
			#region//＊＊＊＊＊＊ リフレッシュ ＊＊＊＊＊＊
			//新規ウインドウなので再描画は関数に任せる
			this.azukiChangedAction(config1Story , "" , true);
			this.azukiChangedAction(config2Story , "" , true);
			this.azukiChangedAction(config3Story , "" , true);
			this.azukiChangedAction(config4Story , "" , true);
			// After the dialog closes, each config story is passed to azukiChangedAction with an
			// empty text and true, and then setAzuki(false) runs once.
			this.setAzuki(false);
			#endregion
		}

		private void pConfigMenu_Click(object sender, EventArgs e)
		{
			this.pConfigAction();
		}

		private void pConfigTool_Click(object sender, EventArgs e)
		{
			this.pConfigAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ テンプレートエディター ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Starts the template editor program expected in the same folder as this application's
		/// assembly, with an empty argument.
		/// </summary>
		private void templateEditAction()
		{
			string strFile = CCodePack.getAssemblyPath() + @"\StoryTemplate.exe";
			CCodePack.shell(true ,strFile, "");
		}

		private void templateEditMenu_Click(object sender, EventArgs e)
		{
			this.templateEditAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ 単語出現数 ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the word occurrence window for the selected node and the open file; without a
		/// selection nothing happens. It shares the character count window's saved position
		/// setting, so seeding one seeds the other.
		/// </summary>
		private void childCountAction()
		{
			#region//＊＊＊＊＊＊ 情報表示 ＊＊＊＊＊＊
			TreeNode selectTreeNode = this.treeView.SelectedNode;
			if(selectTreeNode != null)
			{
				#region//＊＊＊＊＊＊＊＊＊＊ ウインドウ位置調整
				//流用：全文字数カウント
				if (StoryEditor.Properties.Settings.Default.frmCountPoint.X == 0
					&& StoryEditor.Properties.Settings.Default.frmCountPoint.Y == 0)
				{
					StoryEditor.Properties.Settings.Default.frmCountPoint = this.Location;
					StoryEditor.Properties.Settings.Default.Save();
				}
				#endregion
				//
				frmChildCount frm = new frmChildCount(selectTreeNode , this._strFileName);
				frm.Show();
			}
			#endregion
		}

		private void childCountSubMenu_Click(object sender, EventArgs e)
		{
			this.childCountAction();
		}

		private void childCountMenu_Click(object sender, EventArgs e)
		{
			this.childCountAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ 自動保存・自動バックアップ ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Resets the auto-save and auto-backup countdowns from the settings and updates their
		/// status icons and texts. A feature counts as enabled only when its switch is on and its
		/// folder is not empty. In that case the folder is created and the countdown is set to the
		/// configured time: AutoSaveTime 10 shows 10 and the save runs on the tenth tick. Disabled
		/// features, or no open file, get -1, which the tick handler neither decrements nor acts
		/// on. The timer is switched on only when a file is open.
		/// </summary>
		void timerAction()
		{
			if(this._strFileName != "")
			{
				#region//＊＊＊＊＊＊ 設定値取得 ＝ 表示値ON ＊＊＊＊＊＊
				string strSaveFolder = StoryEditor.Properties.Settings.Default.saveFolder;
				bool bAutoSaveEnable = StoryEditor.Properties.Settings.Default.AutoSave;
				int iAutoSaveTime = StoryEditor.Properties.Settings.Default.AutoSaveTime;
				//自動保存
				if (bAutoSaveEnable && strSaveFolder != "")
				{
					// CreateDirectory does nothing when the folder already exists, and throws when
					// the path cannot be created.
					Directory.CreateDirectory(strSaveFolder);
					this.mAutoSaveTimer = iAutoSaveTime;
					// Image index 0 is used beside the stopped texts, 1 beside the waiting texts
					// and 2 while a job runs.
					this.imgAutoSave.Image = this.iconList.Images[1];
					imgAutoSave.Text = "自動保存(待機:次回:" + this.mAutoSaveTimer.ToString() + "分後)";
					imgAutoSave.ToolTipText = imgAutoSave.Text;
				}
				else
				{
					mAutoSaveTimer = -1;
					imgAutoSave.Text = "自動保存(停止)";
					imgAutoSave.ToolTipText = imgAutoSave.Text;
					this.imgAutoSave.Image = this.iconList.Images[0];
				}
				string strBackupFolder = StoryEditor.Properties.Settings.Default.backupFolder;
				bool bAutoBackupEnable = StoryEditor.Properties.Settings.Default.AutoBackup;
				int iAutoBackupTime = StoryEditor.Properties.Settings.Default.AutoBackupTime;
				if (bAutoBackupEnable && strBackupFolder != "")
				{
					Directory.CreateDirectory(strBackupFolder);
					this.mAutoBackupTimer = iAutoBackupTime;
					this.imgAutoBackup.Image = this.iconList.Images[1];
					imgAutoBackup.Text = "自動バックアップ(待機:次回:" + this.mAutoBackupTimer.ToString() + "分後)";
					imgAutoBackup.ToolTipText = imgAutoBackup.Text;
				}
				else
				{
					this.mAutoBackupTimer = -1;
					imgAutoBackup.Text = "自動バックアップ(停止)";
					imgAutoBackup.ToolTipText = imgAutoBackup.Text;
					this.imgAutoBackup.Image = this.iconList.Images[0];
				}
				#endregion
				#region//＊＊＊＊＊＊＊＊＊＊ タイマー ON ＊＊＊＊＊＊
				if (this.timer.Enabled == false)
				{
					this.timer.Enabled = true;
				}
				#endregion
			}
			else
			{
				mAutoSaveTimer = -1;
				imgAutoSave.Text = "自動保存(停止)";
				imgAutoSave.ToolTipText = imgAutoSave.Text;
				this.imgAutoSave.Image = this.iconList.Images[0];
				mAutoBackupTimer = -1;
				imgAutoBackup.Text = "自動バックアップ(停止)";
				imgAutoBackup.ToolTipText = imgAutoBackup.Text;
				this.imgAutoBackup.Image = this.iconList.Images[0];
			}
		}

		/// <summary>
		/// Counts both countdowns down by one per tick and starts a worker when one reaches zero.
		/// The timer is disabled while the handler runs and re-enabled at the end, even when no
		/// file is open. timer.Tag is a busy flag that must already hold a bool, because it is
		/// unboxed here. While it is true no new job starts, so a save and a backup started here do
		/// not overlap. A countdown that reaches zero while the other job runs stays at zero and
		/// starts on a later tick, after a finish callback clears the flag.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
			//タイマー一時停止
			this.timer.Enabled = false;
			//
			if (this._strFileName != "")
			{
				#region//＊＊＊＊＊＊ 表示情報更新 ＊＊＊＊＊＊
				// Only positive counts are decremented, so a count stops at zero until a job
				// reloads it.
				if (this.mAutoSaveTimer > 0)
				{
					this.mAutoSaveTimer--;
					imgAutoSave.Text = "自動保存(待機:次回:" + this.mAutoSaveTimer.ToString() + "分後)";
					imgAutoSave.ToolTipText = imgAutoSave.Text;
				}
				else
				{
					imgAutoSave.Text = "自動保存(実行待機中)";
					imgAutoSave.ToolTipText = imgAutoSave.Text;
				}
				//
				if (this.mAutoBackupTimer > 0)
				{
					this.mAutoBackupTimer--;
					imgAutoBackup.Text = "自動バックアップ(待機:次回:" + this.mAutoBackupTimer.ToString() + "分後)";
					imgAutoBackup.ToolTipText = imgAutoBackup.Text;
				}
				else
				{
					imgAutoBackup.Text = "自動バックアップ(実行待機中)";
					imgAutoBackup.ToolTipText = imgAutoBackup.Text;
				}
				#endregion
				//
				#region//＊＊＊＊＊＊＊＊＊＊ 保存 ＊＊＊＊＊＊
				if (this.mAutoSaveTimer == 0 && !(bool)this.timer.Tag)
				{
					#region//＊＊＊＊＊＊＊＊＊＊ 設定値取得 ＝ 表示値ON
					// The countdown is reloaded from the current settings before the worker
					// starts. The next run is therefore a full interval away, and the finish
					// callback can show that value.
					string strSaveFolder = StoryEditor.Properties.Settings.Default.saveFolder;
					bool bAutoSaveEnable = StoryEditor.Properties.Settings.Default.AutoSave;
					int iAutoSaveTime = StoryEditor.Properties.Settings.Default.AutoSaveTime;
					//自動保存
					if (bAutoSaveEnable && strSaveFolder != "")
					{
						Directory.CreateDirectory(strSaveFolder);
						this.mAutoSaveTimer = iAutoSaveTime;
						imgAutoSave.Text = "自動保存(実行中)";
						imgAutoSave.ToolTipText = imgAutoSave.Text;
					}
					else
					{
						mAutoSaveTimer = -1;
					}
					#endregion
					#region//＊＊＊＊＊＊＊＊＊＊ 処理スレッド開始
					// The save worker gets the form, the tree and the file name. AutoSaveDoFinish
					// is attached before Run so the completion callback is in place when the work
					// ends.
					StoryEditor.Threads.CAutoSaveThreads thr = new StoryEditor.Threads.CAutoSaveThreads(this , this.treeView , this._strFileName);
					//＊＊＊ 実行結果
					thr._DoFinish += new StoryEditor.Threads.CAutoSaveThreads.DoFinish(this.AutoSaveDoFinish);
					//＊＊＊ スタート
					thr.Run();
					#endregion
					#region//＊＊＊＊＊＊＊＊＊＊ 表示アイコン変更
					this.imgAutoSave.Image = this.iconList.Images[2];
					#endregion
					//
					this.timer.Tag = true;
				}
				#endregion
				#region//＊＊＊＊＊＊＊＊＊＊ バックアップ ＊＊＊＊＊＊
				if (this.mAutoBackupTimer == 0 && !(bool)this.timer.Tag)
				{
					#region//＊＊＊＊＊＊＊＊＊＊ 設定値取得 ＝ 表示値ON
					string strBackupFolder = StoryEditor.Properties.Settings.Default.backupFolder;
					bool bAutoBackupEnable = StoryEditor.Properties.Settings.Default.AutoBackup;
					int iAutoBackupTime = StoryEditor.Properties.Settings.Default.AutoBackupTime;
					if (bAutoBackupEnable && strBackupFolder != "")
					{
						Directory.CreateDirectory(strBackupFolder);
						this.mAutoBackupTimer = iAutoBackupTime;
						imgAutoBackup.Text = "自動バックアップ(実行中)";
						imgAutoBackup.ToolTipText = imgAutoBackup.Text;
					}
					else
					{
						this.mAutoBackupTimer = -1;
					}
					#endregion
					#region//＊＊＊＊＊＊＊＊＊＊ 処理スレッド開始
					// The backup worker takes the story board rather than the tree, the backup
					// folder read just above, and a 0 argument.
					StoryEditor.Threads.CAutoBackupThreads thr = new StoryEditor.Threads.CAutoBackupThreads(this, this.mStoryBoard, this._strFileName, strBackupFolder, 0);
					//＊＊＊ 実行結果
					thr._DoFinish += new StoryEditor.Threads.CAutoBackupThreads.DoFinish(this.AutoBackupDoFinish);
					//＊＊＊ スタート
					thr.Run();
					#endregion
					#region//＊＊＊＊＊＊＊＊＊＊ 表示アイコン変更
					this.imgAutoBackup.Image = this.iconList.Images[2];
					#endregion
					//
					this.timer.Tag = true;
				}
				#endregion
			}
			//
			//再スタート
			this.timer.Enabled = true;
		}

		/// <summary>
		/// Runs when the save worker finishes. It shows the countdown that was reloaded at start,
		/// switches back to the waiting icon, and clears the busy flag so the next due job can
		/// start. errCode does not change what is shown.
		/// </summary>
		void AutoSaveDoFinish(int errCode)
		{
			#region//＊＊＊＊＊＊ 表示情報更新 ＊＊＊＊＊＊
			this.imgAutoSave.Text = "自動保存(待機:次回:" + this.mAutoSaveTimer.ToString() + "分後)";
			this.imgAutoSave.ToolTipText = imgAutoSave.Text;
			this.imgAutoSave.Image = this.iconList.Images[1];
			#endregion
			this.timer.Tag = false;
		}

		/// <summary>
		/// Same as the save callback, but for the backup status item.
		/// </summary>
		void AutoBackupDoFinish(int errCode)
		{
			#region//＊＊＊＊＊＊ 表示情報更新 ＊＊＊＊＊＊
			this.imgAutoBackup.Text = "自動バックアップ(待機:次回:" + this.mAutoBackupTimer.ToString() + "分後)";
			this.imgAutoBackup.ToolTipText = imgAutoBackup.Text;
			this.imgAutoBackup.Image = this.iconList.Images[1];
			#endregion
			this.timer.Tag = false;
		}

		/// <summary>
		/// Clears only the busy flag and leaves the status texts and icons unchanged.
		/// </summary>
		void SaveAutoBackupDoFinish(int errCode)
		{
			this.timer.Tag = false;
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ デッドラインツール ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Starts the configured deadline tool with the open file name as its argument. An empty
		/// path, or a path to a missing file, opens the tool's web page instead.
		/// </summary>
		private void deadlineAction()
		{
			string location = StoryEditor.Properties.Settings.Default.StoryDeadlinePath;
			//
			if (location == "")
			{
				CCodePack.shell("https://tools-site.example/soft/StoryEditor/StoryDeadline.php");
				//
				return;
			}
			//
			if (File.Exists(location))
			{
				CCodePack.shell(false, location, this._strFileName);
			}
			else
			{
				CCodePack.shell("https://tools-site.example/soft/StoryEditor/StoryDeadline.php");
			}
		}

		private void deadlineMenu_Click(object sender, EventArgs e)
		{
			this.deadlineAction();
		}

		private void deadlineTool_Click(object sender, EventArgs e)
		{
			this.deadlineAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ サポーター ＝＝＝＝＝＝＝＝＝＝
		/// <summary>
		/// Opens the supporter registration window with the usual position seeding and single-copy
		/// handling. Its position setting is frmDonation_Point.
		/// </summary>
		private void donationAction()
		{
			#region//＊＊＊＊＊＊ ウインドウ位置調整 ＊＊＊＊＊＊
			if (StoryEditor.Properties.Settings.Default.frmDonation_Point.X == 0
				&& StoryEditor.Properties.Settings.Default.frmDonation_Point.Y == 0)
			{
				StoryEditor.Properties.Settings.Default.frmDonation_Point = this.Location;
				StoryEditor.Properties.Settings.Default.Save();
			}
			#endregion
			#region//＊＊＊＊＊＊ ウインドウ表示 ＊＊＊＊＊＊
			foreach (Form f in Application.OpenForms)
			{
				if (f.Text == "サポーター登録")
				{
					f.Close();
					break;
				}
			}
			frmDonation frm = new frmDonation();
			frm.Show();
			#endregion
		}

		private void appDonationMenu_Click(object sender, EventArgs e)
		{
			this.donationAction();
		}

		private void donationTool_Click(object sender, EventArgs e)
		{
			this.donationAction();
		}
		#endregion

		#region//＝＝＝＝＝＝＝＝＝＝ 広告 ＝＝＝＝＝＝＝＝＝＝
		private void adSpaceAction()
		{
			// The worker is kept in _AffiliateData, and its result arrives later in
			// AffiliateDataDoFinish.
			this._AffiliateData = new StoryEditor.Threads.CAffiliateData(this , 0);
			this._AffiliateData._DoFinish += new StoryEditor.Threads.CAffiliateData.DoFinish(this.AffiliateDataDoFinish);
			this._AffiliateData.Run();
		}

		/// <summary>
		/// Updates the link only when errCode is 0 and both the text and the URL are non-empty;
		/// otherwise the previous text and Tag stay.
		/// </summary>
		private void AffiliateDataDoFinish(int errCode , string strText , string strUrl)
		{
			if(errCode == 0)
			{
				if(strText != "" && strUrl != "")
				{
					this.adSpaceLink.Text = strText;
					this.adSpaceLink.ToolTipText = strText;
					this.adSpaceLink.Tag = strUrl;
				}
			}
		}

		private void adSpaceLink_Click(object sender, EventArgs e)
		{
			// The URL is kept in the link's Tag. Both this handler and adSpace_Click open it only
			// when it is not empty.
			string strUrl = (string)this.adSpaceLink.Tag;
			if(strUrl != "")
			{
				CCodePack.shell(strUrl);
			}
		}

		private void adSpace_Click(object sender, EventArgs e)
		{
			string strUrl = (string)this.adSpaceLink.Tag;
			if (strUrl != "")
			{
				CCodePack.shell(strUrl);
			}
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ 開発者 ＝＝＝＝＝＝＝＝＝＝
		private void developAction()
		{
			// Opens a fixed web page through CCodePack.shell.
			CCodePack.shell("https://developer-site.example/blog/");
		}

		private void developMenu_Click(object sender, EventArgs e)
		{
			this.developAction();
		}

		private void developTool_Click(object sender, EventArgs e)
		{
			this.developAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ お問合せ ＝＝＝＝＝＝＝＝＝＝
		private void contactMenu_Click(object sender, EventArgs e)
		{
			CCodePack.shell("https://developer-site.example/soft/help/StoryEditor/support/");
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ ヘルプ ＝＝＝＝＝＝＝＝＝＝
		private void helpAction()
		{
			CCodePack.shell("https://developer-site.example/soft/help/StoryEditor/");
		}

		private void helpTool_Click(object sender, EventArgs e)
		{
			this.helpAction();
		}

		private void helpMenu_Click(object sender, EventArgs e)
		{
			this.helpAction();
		}
		#endregion



		#region//＝＝＝＝＝＝＝＝＝＝ アプリ ＝＝＝＝＝＝＝＝＝＝
		private void appNewSiteMenu_Click(object sender, EventArgs e)
		{
			CCodePack.shell("https://developer-site.example/soft/StoryEditor/index.php");
		}

		#region//＊＊＊＊＊＊ 最新のバージョンを返します ＊＊＊＊＊＊
		private bool versionCheck()
		{
			bool ret = false;
			//
			string file = StoryEditor.Properties.Resources.VersionService;
			//
			try
			{
				string strNewVersion;
				Encoding enc = Encoding.GetEncoding(932);
				using (WebClient wc = new WebClient())
				using (Stream st = wc.OpenRead(file))
				using (StreamReader sr = new StreamReader(st, enc))
				{
					strNewVersion = sr.ReadToEnd();
				}
				//
				string strVersion = Application.ProductVersion;
				string[] newParts = strNewVersion.Split('.');
				string[] parts = strVersion.Split('.');
				if (newParts.Length != 4) return false;
				if (parts.Length != 4) return false;
				//
				for (int i = 0; i < 4; i++)
				{
					// int.Parse throws on a non-numeric part, and the catch turns that into false.
					int iNew = int.Parse(newParts[i]);
					int iPart = int.Parse(parts[i]);
					if (iNew > iPart)
					{
						ret = true;
						break;
					}
					else if (iNew < iPart)
					{
						ret = false;
						break;
					}
				}
			}
			catch
			{
				//無視
			}
			return ret;
		}

		/// <summary>
		/// Shows the menu and toolbar new-version entries only when versionCheck reports a newer
		/// version. Any failed check hides both.
		/// </summary>
		private void appVersionCheck()
		{
			if(this.versionCheck())
			{
				this.appNewMenu.Visible = true;
				this.appNewTool.Visible = true;
			}
			else
			{
				this.appNewMenu.Visible = false;
				this.appNewTool.Visible = false;
			}
		}

		/// <summary>
		/// Opens the download page only when splashAction with "/1" returns false.
		/// </summary>
		private void appNewAction()
		{
			//スプラッシュ登録
			if (!this.splashAction(
				true , true , "/1"))
			{
				//
				CCodePack.shell("https://developer-site.example/soft/StoryEditor/index.php");
			}
		}

		private void appNewMenu_Click(object sender, EventArgs e)
		{
			this.appNewAction();
		}

		private void appNewTool_Click(object sender, EventArgs e)
		{
			this.appNewAction();
		}
		#endregion
		#endregion

		/// <summary>
		/// The components container is released only on explicit disposal, and then the base Form
		/// disposes its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
