/*
 * Main window of a story editor, holding a tree of story-board nodes, an Azuki text editor for the
 * body, and a large set of menus and toolbars. The constructor starts an optional update program,
 * builds the controls, shows the settings dialog on the first launch, applies the IME settings and
 * resets the file name and the two counters. The helpers turn a board into an icon number, a
 * tooltip text and a last-write time. They resolve each board's body file name against the
 * directory of an opened file. Plugin code loads a DLL by reflection, takes the first type that
 * implements IStoryEditorPlugin, and calls init before config or run, passing data built by
 * setPluginData. Shared state is _strFileName: it stays empty until a file is open, and
 * pluginAction does nothing while it is empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Xml;
using System.Deployment.Application;

using StoryEditor.setting;

using Sgry.Azuki;
using Sgry.Azuki.WinForms;
using StoryEditorCore;
using CodePack;
using CPlugIn;
using StoryEditor.Threads;
using StoryDonation;

namespace StoryEditor
{
	public partial class frmMain : Form
	{

		/// <summary>
		/// Boards whose body names getFileList collects, in array order. It must be assigned before
		/// getFileList or setPluginData runs, because the foreach reads it directly.
		/// </summary>
		CStoryBoard[] mStoryBoard;

		string[] mFileLists;
		/// <summary>
		/// Paths of plugin DLLs that pluginAction walks one by one. Entries whose file no longer
		/// exists are skipped without error. The array itself must be non-null when a node plugin
		/// run starts.
		/// </summary>
		string[] mPluginFileList;

		/// <summary>
		/// Its Tag carries a boxed bool, which the constructor sets to false. Code that reads it
		/// must unbox it as bool.
		/// </summary>
		System.Windows.Forms.Timer timer;


		/// <summary>
		/// Both counters are set to -1 by the constructor.
		/// </summary>
		int mAutoSaveTimer;
		int mAutoBackupTimer;

		/// <summary>
		/// Path of the opened file, passed to plugins as strXmlFileName. The empty string means
		/// nothing is open. Its directory is the base for relative names in fileLastWriteTime and
		/// fileLengthCheck.
		/// </summary>
		string _strFileName
		{
			set; get;
		}

		CActionThreads _Action;

		CAffiliateData _AffiliateData;

		bool bEvent;

		/// <summary>
		/// Holds the result of splashAction, which always equals the bRun argument of the
		/// constructor.
		/// </summary>
		bool bSplashRun;


		XmlDocument importXmlDocument;
		XmlDocument exportXmlDocument;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.TreeView treeView;
		private Sgry.Azuki.WinForms.AzukiControl azukiBody;
		private System.Windows.Forms.ToolStrip toolEditor;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.ToolStripStatusLabel lblCount;
		private System.Windows.Forms.ContextMenuStrip contextMenuStory;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ContextMenuStrip contextMenuAzuki;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem newMenu;
		private System.Windows.Forms.ToolStripStatusLabel lblTitle;
		private System.Windows.Forms.ToolStripStatusLabel lblOverwrite;
		private System.Windows.Forms.ToolStripMenuItem menuEdit;
		private System.Windows.Forms.ToolStripMenuItem outlineMenu;
		private System.Windows.Forms.ToolStripMenuItem menuTool;
		private System.Windows.Forms.ToolStripMenuItem settingMenu;
		private System.Windows.Forms.ToolStripMenuItem helpMenuMenu;
		private System.Windows.Forms.ToolStripMenuItem kouseiMenu;
		private System.Windows.Forms.ToolStripMenuItem configMenu;
		private System.Windows.Forms.ToolStripMenuItem openMenu;
		private System.Windows.Forms.ToolStripMenuItem rootAddMenu;
		private System.Windows.Forms.ToolStripMenuItem childAddMenu;
		private System.Windows.Forms.ToolStripMenuItem characterAddMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem saveMenu;
		private System.Windows.Forms.ToolStripMenuItem assaveMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem exitMenu;
		private System.Windows.Forms.ToolStripButton undoTool;
		private System.Windows.Forms.ToolStripButton redoTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripDropDownButton characterSelectTool;
		private System.Windows.Forms.ToolStripMenuItem skillAddMenu;
		private System.Windows.Forms.ToolStripDropDownButton skillSelectTool;
		private System.Windows.Forms.ToolStripMenuItem helpMenu;
		private System.Windows.Forms.ToolStripButton newTool;
		private System.Windows.Forms.ToolStripButton openTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton saveTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem developMenu;
		private System.Windows.Forms.ToolStripMenuItem contactMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem aboutMenu;
		private System.Windows.Forms.ToolStripMenuItem itemAddMenu;
		private System.Windows.Forms.ToolStripMenuItem eventAddMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem wordMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
		private System.Windows.Forms.ToolStripMenuItem wikiMenu;
		private System.Windows.Forms.ToolStripMenuItem dictionaryMenu;
		private System.Windows.Forms.ToolStripDropDownButton itemSelectTool;
		private System.Windows.Forms.ToolStripDropDownButton eventSelectMenu;
		private System.Windows.Forms.ToolStripButton kouseiTool;
		private System.Windows.Forms.ToolStripButton wordTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripButton wikiTool;
		private System.Windows.Forms.ToolStripButton dictionaryTool;
		private System.Windows.Forms.ToolStripMenuItem reloadMenu;
		private System.Windows.Forms.ToolStripMenuItem undoMenu;
		private System.Windows.Forms.ToolStripMenuItem redoMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem copyMenu;
		private System.Windows.Forms.ToolStripMenuItem peastMenu;
		private System.Windows.Forms.ToolStripMenuItem cutMenu;
		private System.Windows.Forms.ToolStripMenuItem allselectMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem findMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton rootAddTool;
		private System.Windows.Forms.ToolStripButton childAddTool;
		private System.Windows.Forms.ToolStripButton characterAddTool;
		private System.Windows.Forms.ToolStripButton skillAddTool;
		private System.Windows.Forms.ToolStripButton itemAddTool;
		private System.Windows.Forms.ToolStripButton eventAddTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton configTool;
		private System.Windows.Forms.ToolStripButton developTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripButton helpTool;
		private System.Windows.Forms.ToolStripButton aboutTool;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem deleteMenu;
		private System.Windows.Forms.ToolStripMenuItem rootAddSubMenu;
		private System.Windows.Forms.ToolStripMenuItem childAddSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem characterAddSubMenu;
		private System.Windows.Forms.ToolStripMenuItem skillSubMenu;
		private System.Windows.Forms.ToolStripMenuItem itemSubMenu;
		private System.Windows.Forms.ToolStripMenuItem eventSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem deleteSubMenu;
		private System.Windows.Forms.ToolStripMenuItem undoSubMenu;
		private System.Windows.Forms.ToolStripMenuItem redoSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem copySubMenu;
		private System.Windows.Forms.ToolStripMenuItem peastSubMenu;
		private System.Windows.Forms.ToolStripMenuItem cutSubMenu;
		private System.Windows.Forms.ToolStripMenuItem allselectSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
		private System.Windows.Forms.ToolStripMenuItem characterSelectSubMenu;
		private System.Windows.Forms.ToolStripMenuItem skillSelectSubMenu;
		private System.Windows.Forms.ToolStripMenuItem itemSelectSubMenu;
		private System.Windows.Forms.ToolStripMenuItem eventSelectSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
		private System.Windows.Forms.ToolStripMenuItem kouseiSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
		private System.Windows.Forms.ToolStripMenuItem wikiSubMenu;
		private System.Windows.Forms.ToolStripMenuItem dictionarySubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ContextMenuStrip itemList;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
		private System.Windows.Forms.ToolStripMenuItem createMenu;
		private System.Windows.Forms.ToolStripMenuItem rubyMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripButton createTool;
		private System.Windows.Forms.ToolStripButton rubyTool;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
		private System.Windows.Forms.ToolStripMenuItem createSubMenu;
		private System.Windows.Forms.ToolStripMenuItem rubySubMenu;
		private System.Windows.Forms.ToolStripStatusLabel adSpaceLink;
		private System.Windows.Forms.ToolStripStatusLabel imgAutoSave;
		private System.Windows.Forms.ToolStripStatusLabel imgAutoBackup;
		private System.Windows.Forms.ImageList iconList;
		private System.Windows.Forms.ToolStripStatusLabel adSpencer;
		private System.Windows.Forms.ToolStripStatusLabel mainSpencer;
		private System.Windows.Forms.ToolStripStatusLabel spencer2;
		private System.Windows.Forms.ToolStripStatusLabel spencer1;
		private System.Windows.Forms.ToolStripStatusLabel adSpace;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator fileStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newTempMenu;
		private System.Windows.Forms.ToolStripMenuItem childTempAddMenu;
		private System.Windows.Forms.ToolStripMenuItem characterTempAddMenu;
		private System.Windows.Forms.ToolStripMenuItem skillTempAddMenu;
		private System.Windows.Forms.ToolStripMenuItem itemTempAddMenu;
		private System.Windows.Forms.ToolStripMenuItem eventTempAddMenu;
		private System.Windows.Forms.ToolStripMenuItem generatorMenu;
		private System.Windows.Forms.ToolStripButton generatorTool;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
		private System.Windows.Forms.ToolStripMenuItem subInfoMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton subInfoTool;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
		private System.Windows.Forms.ToolStripMenuItem subInfoSubMenu;
		private System.Windows.Forms.ToolStripMenuItem placeAddMenu;
		private System.Windows.Forms.ToolStripMenuItem buildingAddMenu;
		private System.Windows.Forms.ToolStripMenuItem foodAddMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
		private System.Windows.Forms.ToolStripMenuItem animalAddMenu;
		private System.Windows.Forms.ToolStripMenuItem placeTempAddMenu;
		private System.Windows.Forms.ToolStripMenuItem buildingTempAddMenu;
		private System.Windows.Forms.ToolStripMenuItem animalTempAddMenu;
		private System.Windows.Forms.ToolStripMenuItem foodTempAddMenu;
		private System.Windows.Forms.ToolStripButton placeTool;
		private System.Windows.Forms.ToolStripButton buildingTool;
		private System.Windows.Forms.ToolStripButton animalTool;
		private System.Windows.Forms.ToolStripButton foodTool;
		private System.Windows.Forms.ToolStripMenuItem placeSubMenu;
		private System.Windows.Forms.ToolStripMenuItem buildingSubMenu;
		private System.Windows.Forms.ToolStripMenuItem animalSubMenu;
		private System.Windows.Forms.ToolStripMenuItem foodSubMenu;
		private System.Windows.Forms.ToolStripMenuItem placeSelectSubMenu;
		private System.Windows.Forms.ToolStripMenuItem buildingSelectSubMenu;
		private System.Windows.Forms.ToolStripMenuItem animalSelectSubMenu;
		private System.Windows.Forms.ToolStripMenuItem foodSelectSubMenu;
		private System.Windows.Forms.ToolStripDropDownButton placeSelectTool;
		private System.Windows.Forms.ToolStripDropDownButton buildingSelectTool;
		private System.Windows.Forms.ToolStripDropDownButton animalSelectTool;
		private System.Windows.Forms.ToolStripDropDownButton foodSelectTool;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
		private System.Windows.Forms.ToolStripMenuItem changeMenu;
		private System.Windows.Forms.ToolStripMenuItem changeSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
		private System.Windows.Forms.ContextMenuStrip iconMenu;
		private System.Windows.Forms.ToolStripMenuItem animal01;
		private System.Windows.Forms.ToolStripMenuItem animal02;
		private System.Windows.Forms.ToolStripMenuItem animal03;
		private System.Windows.Forms.ToolStripMenuItem animal04;
		private System.Windows.Forms.ToolStripMenuItem animal05;
		private System.Windows.Forms.ToolStripMenuItem building01;
		private System.Windows.Forms.ToolStripMenuItem building02;
		private System.Windows.Forms.ToolStripMenuItem building03;
		private System.Windows.Forms.ToolStripMenuItem building04;
		private System.Windows.Forms.ToolStripMenuItem building05;
		private System.Windows.Forms.ToolStripMenuItem character01;
		private System.Windows.Forms.ToolStripMenuItem character02;
		private System.Windows.Forms.ToolStripMenuItem character03;
		private System.Windows.Forms.ToolStripMenuItem character04;
		private System.Windows.Forms.ToolStripMenuItem character05;
		private System.Windows.Forms.ToolStripMenuItem story01;
		private System.Windows.Forms.ToolStripMenuItem story02;
		private System.Windows.Forms.ToolStripMenuItem story03;
		private System.Windows.Forms.ToolStripMenuItem story04;
		private System.Windows.Forms.ToolStripMenuItem story05;
		private System.Windows.Forms.ToolStripMenuItem doc01;
		private System.Windows.Forms.ToolStripMenuItem doc02;
		private System.Windows.Forms.ToolStripMenuItem doc03;
		private System.Windows.Forms.ToolStripMenuItem doc04;
		private System.Windows.Forms.ToolStripMenuItem doc05;
		private System.Windows.Forms.ToolStripMenuItem event01;
		private System.Windows.Forms.ToolStripMenuItem event02;
		private System.Windows.Forms.ToolStripMenuItem event03;
		private System.Windows.Forms.ToolStripMenuItem event04;
		private System.Windows.Forms.ToolStripMenuItem event05;
		private System.Windows.Forms.ToolStripMenuItem food01;
		private System.Windows.Forms.ToolStripMenuItem food02;
		private System.Windows.Forms.ToolStripMenuItem food03;
		private System.Windows.Forms.ToolStripMenuItem food04;
		private System.Windows.Forms.ToolStripMenuItem food05;
		private System.Windows.Forms.ToolStripMenuItem item01;
		private System.Windows.Forms.ToolStripMenuItem item02;
		private System.Windows.Forms.ToolStripMenuItem item03;
		private System.Windows.Forms.ToolStripMenuItem item04;
		private System.Windows.Forms.ToolStripMenuItem item05;
		private System.Windows.Forms.ToolStripMenuItem place01;
		private System.Windows.Forms.ToolStripMenuItem place02;
		private System.Windows.Forms.ToolStripMenuItem place03;
		private System.Windows.Forms.ToolStripMenuItem place04;
		private System.Windows.Forms.ToolStripMenuItem place05;
		private System.Windows.Forms.ToolStripMenuItem skill01;
		private System.Windows.Forms.ToolStripMenuItem skill02;
		private System.Windows.Forms.ToolStripMenuItem skill03;
		private System.Windows.Forms.ToolStripMenuItem skill04;
		private System.Windows.Forms.ToolStripMenuItem skill05;
		private System.Windows.Forms.ToolStripButton downNodeTool;
		private System.Windows.Forms.ToolStripMenuItem upNodeMenu;
		private System.Windows.Forms.ToolStripMenuItem downNodeMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
		private System.Windows.Forms.ToolStripMenuItem upNodeSubMenu;
		private System.Windows.Forms.ToolStripMenuItem downNodeSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripButton upNodeTool;
		private System.Windows.Forms.ToolStripMenuItem rubyChangeMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
		private System.Windows.Forms.ToolStripMenuItem readingMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem29;
		private System.Windows.Forms.ToolStripMenuItem readingSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripButton readingTool;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem30;
		private System.Windows.Forms.ToolStripMenuItem allcountMenu;
		private System.Windows.Forms.ToolStripButton findTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem31;
		private System.Windows.Forms.ToolStripMenuItem findSubMenu;
		private System.Windows.Forms.ToolStripMenuItem storyFindMenu;
		private System.Windows.Forms.ToolStripMenuItem settingAddMenu;
		private System.Windows.Forms.ToolStripButton settingAddTool;
		private System.Windows.Forms.ToolStripMenuItem settingAddSubMenu;
		private System.Windows.Forms.ToolStripButton storyFindTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem pConfigMenu;
		private System.Windows.Forms.ToolStripButton pConfigTool;
		private System.Windows.Forms.ToolStripMenuItem appNewMenu;
		private System.Windows.Forms.ToolStripButton appNewTool;
		private System.Windows.Forms.ToolStripMenuItem pluginMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem32;
		private System.Windows.Forms.ToolStripMenuItem exportMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem pluginConfigMenu;
		private System.Windows.Forms.ToolStripMenuItem pluginManagerMenu;
		private System.Windows.Forms.ToolStripMenuItem pluginSubMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		private System.Windows.Forms.ToolStripMenuItem templateEditMenu;
		private System.Windows.Forms.ToolStripMenuItem importMenu;
		private System.Windows.Forms.ToolStripMenuItem attributeChangeMenu;
		private System.Windows.Forms.ToolStripMenuItem changeStoryMenu;
		private System.Windows.Forms.ToolStripMenuItem changeSettingMenu;
		private System.Windows.Forms.ToolStripMenuItem changeSkillMenu;
		private System.Windows.Forms.ToolStripMenuItem changeItemMenu;
		private System.Windows.Forms.ToolStripMenuItem changeEventMenu;
		private System.Windows.Forms.ToolStripMenuItem changePlaceMenu;
		private System.Windows.Forms.ToolStripMenuItem changeBuildingMenu;
		private System.Windows.Forms.ToolStripMenuItem changeAnimalMenu;
		private System.Windows.Forms.ToolStripMenuItem changeFoodMenu;
		private System.Windows.Forms.ToolStripMenuItem changeCharacterMenu;
		private System.Windows.Forms.ToolStripMenuItem changeAttributeSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeStorySubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeConfigSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeCharacterSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeSkillSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeItemSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeEventSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changePlaceSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeBillSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeAnimalSubMenu;
		private System.Windows.Forms.ToolStripMenuItem changeFoodSubMenu;
		private System.Windows.Forms.ToolStripMenuItem childCountMenu;
		private System.Windows.Forms.ToolStripMenuItem childCountSubMenu;
		private System.Windows.Forms.ToolStripMenuItem appNewSiteMenu;
		private System.Windows.Forms.ToolStripMenuItem proofreadingMenu;
		private System.Windows.Forms.ToolStripMenuItem proofreadingSubMenu;
		private System.Windows.Forms.ToolStripButton proofreadingTool;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem33;
		private System.Windows.Forms.ToolStripMenuItem deadlineMenu;
		private System.Windows.Forms.ToolStripButton deadlineTool;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem storyClipMenu;
		private System.Windows.Forms.ToolStripButton storyClipTool;
		private System.Windows.Forms.ToolStripMenuItem storyClipSubMenu;
		private System.Windows.Forms.ToolStripMenuItem addAppMenu;
		private System.Windows.Forms.ToolStripMenuItem addApp01Menu;
		private System.Windows.Forms.ToolStripMenuItem addApp02Menu;
		private System.Windows.Forms.ToolStripMenuItem addApp03Menu;
		private System.Windows.Forms.ToolStripMenuItem addApp04Menu;
		private System.Windows.Forms.ToolStripMenuItem appDonationMenu;
		private System.Windows.Forms.ToolStripButton donationTool;

		//メインフォーム
		public frmMain(bool bRun)
		{
			// splashAction runs before InitializeComponent, so the update program is started
			// before any control of this form exists.
			bSplashRun = splashAction(bRun, false,"");

			// This call must come before the IME block below, which sets properties on treeView,
			// txtTitle and azukiBody.
			InitializeComponent();

			var strFolder = StoryEditor.Properties.Settings.Default.saveFolder;

			//初回起動
			if (StoryEditor.Properties.Settings.Default.FirstRun == true)
			{
				// On the first launch the settings dialog is shown modally. FirstRun is cleared
				// and saved only after the dialog closes, so later launches skip it.
				var mConfig = new StoryEditor.setting.frmConfig();
				mConfig.ShowDialog();
				StoryEditor.Properties.Settings.Default.FirstRun = false;
				StoryEditor.Properties.Settings.Default.Save();
			}


			// With StartIME set, the form, the title box and the editor start with the IME on. The
			// tree view is NoControl in both branches, so selecting and renaming nodes never
			// forces the IME.
			if (StoryEditor.Properties.Settings.Default.StartIME == true)
			{
				ImeMode = System.Windows.Forms.ImeMode.On;
				treeView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
				txtTitle.ImeMode = System.Windows.Forms.ImeMode.On;
				azukiBody.ImeMode = System.Windows.Forms.ImeMode.On;
			}
			else
			{
				ImeMode = System.Windows.Forms.ImeMode.NoControl;
				treeView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
				txtTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
				azukiBody.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			}

			// The empty name marks that no file is open. pluginAction checks for exactly this
			// value.
			_strFileName = "";

			// Both counters start at -1 before any file is loaded.
			mAutoSaveTimer = -1;
			mAutoBackupTimer = -1;

			timer.Tag = false;


			// addFileList runs last, after the controls exist and the file name has been reset.
			addFileList();
		}

		/// <summary>
		/// Starts StoryEditorUpdate.exe from the folder returned by CCodePack.getAssemblyPath, but
		/// only when bRun is true and that file exists. It forwards bRunAs and strParam to
		/// CCodePack.shell. The result equals bRun in every case: true stays true even when the
		/// updater is missing, and false comes back whenever bRun is false.
		/// </summary>
		private bool splashAction(bool bRun, bool bRunAs, string strParam)
		{
			var bRet = true;
			if (bRun == true)
			{
				//アップデートアプリの起動
				var strUpdateFile = CCodePack.getAssemblyPath() + "\\StoryEditorUpdate.exe";
				// A missing updater launches nothing and raises no error. bRet keeps its initial
				// true.
				if (File.Exists(strUpdateFile) == true)
				{
					CCodePack.shell(bRunAs, strUpdateFile, strParam);
					bRet = true;
				}

			}
			else
			{
				bRet = false;
			}
			return (bRet);
		}

		/// <summary>
		/// Picks the image index for a node. A null or empty strIconNo gives the default index for
		/// the board's storyType, with no file check. Otherwise the text is parsed, and text that
		/// is not a number falls back to the same default. Only for Story boards with a given icon
		/// text is the number then snapped to its tens, and its unit digit is replaced by 1 or 2
		/// according to the size of the body file.
		/// </summary>
		private int getNodeIconNo(CStoryBoard mBoard,string strIconNo,string dwFileName)
		{
			var nIconNo = -1;
			if (strIconNo == "" || strIconNo == null)
			{
				nIconNo = CCoreCode.getStoryImageIndex(null, mBoard.storyType);
			}
			else
			{
				try
				{
					nIconNo = int.Parse(strIconNo);
				}
				catch
				{
					nIconNo = CCoreCode.getStoryImageIndex(null, mBoard.storyType);
				}

				if (mBoard.storyType == CStoryType.Story)
				{
					// The body name is relative to the directory of dwFileName, and the path
					// passed on is already full. So _strFileName plays no part in this check.
					var strFileName = Path.GetDirectoryName(dwFileName) + "\\" + mBoard.body;
					if ( fileLengthCheck(true, strFileName)== false)
					{
						// Integer division drops the unit digit. For example, 34 becomes 31 when
						// the body file is missing or holds 0 or 1 bytes, and 32 when it is
						// longer.
						nIconNo = (nIconNo / 10) * 10 + 1;
					}
					else
					{
						nIconNo = (nIconNo / 10) * 10 + 2;
					}
				}
			}
			return (nIconNo);
		}

		/// <summary>
		/// Returns the text before the first CRLF, or the whole string when it has none.
		/// </summary>
		private string getFirstLineText(string strData)
		{
			var strRet = "";
			// Only CRLF, the line break of every body, counts as a separator. Text with a lone LF
			// stays on one line.
			var strBodies = strData.Split(new string[] { "\r\n" }, StringSplitOptions.None);
			if (strBodies.Length > 0)
			{
				// An empty input yields one empty element here, so the result is "".
				strRet = strBodies[0];
			}
			else
			{
				strRet = "";
			}
			return (strRet);
		}

		/// <summary>
		/// Builds the tooltip text for a node. A year of 1900 or earlier gives "", and that covers
		/// a default DateTime, whose year is 1. When ToolTipData is 0, the result is a fixed label
		/// followed by the date and time. Any other setting returns the first CRLF-delimited line
		/// of what loadBody returns for the board.
		/// </summary>
		private string showLastWriteTime(CStoryBoard mBoard, string dwFileName)
		{
			var strRet = "";
			// Any date up to 1900 is treated as having no save time, so no tooltip is shown.
			if (mBoard.LastWriteTime.Year <= 1900)
			{
				strRet = "";
			}
			else
			{
				if (StoryEditor.Properties.Settings.Default.ToolTipData == 0)
				{   //日時表示
					strRet = "保存：" + mBoard.LastWriteTime.ToString();
				}
				else
				{
					var strLong = loadBody(mBoard, dwFileName);
					strRet = getFirstLineText(strLong);
				}
			}
			return (strRet);
		}

		/// <summary>
		/// Joins the directory of dwFileName with the board's body name. For example,
		/// "C:\work\a.xml" and "001.txt" become "C:\work\001.txt". The full path is passed on, so
		/// _strFileName is not consulted.
		/// </summary>
		private DateTime getLastWriteTime(CStoryBoard mBoard, string dwFileName)
		{
			var fullPassName = Path.GetDirectoryName(dwFileName) + "\\" + mBoard.body;
			return (fileLastWriteTime(true, fullPassName));
		}

		/// <summary>
		/// Returns a default DateTime, with year 1, when the file is missing or holds 0 or 1 bytes.
		/// Otherwise it returns the file's LastWriteTime. When bFullPath is false, dwData is taken
		/// as relative to the directory of _strFileName.
		/// </summary>
		private DateTime fileLastWriteTime(bool bFullPath, string dwData)
		{
			DateTime mRet;
			mRet = new DateTime();
			var strFullPath = dwData;
			if (bFullPath == false)
			{
				strFullPath = Path.GetDirectoryName(_strFileName) + "\\" + dwData;
			}
			if (File.Exists(strFullPath) == true)
			{
				FileInfo fi = new System.IO.FileInfo(strFullPath);
				// This uses the same one-byte threshold as fileLengthCheck, so a file that check
				// counts as empty also gets no time here.
				if (fi.Length > 1)
				{
					mRet = fi.LastWriteTime;
				}
			}
			return (mRet);
		}

		/// <summary>
		/// Returns true only when the file exists and is longer than one byte. A missing file, a
		/// 0-byte file and a 1-byte file all give false. getNodeIconNo relies on this to choose
		/// between unit digits 1 and 2.
		/// </summary>
		private bool fileLengthCheck(bool bFullPath, string dwData)
		{
			var bRet = false;

			var strFullPath = dwData;
			// With bFullPath false, the name is resolved against the directory of the opened file
			// in _strFileName.
			if (bFullPath == false)
			{
				strFullPath = Path.GetDirectoryName(_strFileName) + "\\" + dwData;
			}
			if (File.Exists(strFullPath) == true)
			{
				FileInfo fi = new System.IO.FileInfo(strFullPath);
				if (fi.Length <= 1)
				{
					bRet = false;
				}
				else
				{
					bRet = true;
				}
			}
			return (bRet);
		}

		/// <summary>
		/// Depth-first, pre-order search of the descendants of mNode for the first node whose board
		/// has storyType equal to strType. mNode itself is not tested. A null mNode or no match
		/// returns null. Every descendant's Tag must be a CStoryBoard, since each one visited is
		/// cast directly.
		/// </summary>
		System.Windows.Forms.TreeNode searchNode(System.Windows.Forms.TreeNode mNode, string strType)
		{
			System.Windows.Forms.TreeNode mRet = null;
			if (mNode != null)
			{
				foreach (System.Windows.Forms.TreeNode item in mNode.Nodes)
				{
					if (((CStoryBoard)item.Tag).storyType == strType)
					{
						mRet = item;
						break;
					}
					else
					{
						// A child's subtree is searched only after the child itself fails to
						// match. Breaking on the first hit keeps earlier siblings' subtrees ahead
						// of later siblings. For example, with children A and B, a match deep
						// under A wins over B even when B matches.
						if (item.Nodes.Count > 0)
						{
							mRet = searchNode(item, strType);
							if (mRet != null)
							{
								break;
							}
						}
					}
				}
			}
			return (mRet);
		}


		/// <summary>
		/// The clicked menu item's Tag holds the DLL path. The assembly is loaded and its types are
		/// tried in GetTypes order until one creates an IStoryEditorPlugin. config is called only
		/// when init returns true for that path. If the file is missing, nothing happens.
		/// </summary>
		private void pluginConfig_OnClick(object sender, System.EventArgs e)
		{
			var strFileName = (string)((ToolStripMenuItem)sender).Tag;
			IStoryEditorPlugin mPlugin = null;
			if (File.Exists(strFileName) == true)
			{
				Assembly asm = Assembly.LoadFrom(strFileName);
				mPlugin = null;
				// DLL内の指定した実行ファイルのTypeを総当たりで絞り込む
				foreach (Type t in asm.GetTypes())
				{
					// クラスがインターフェースの実装かを調べる
					if (!t.IsInterface)
					{
						// Every non-interface type is instantiated in turn, until one implements
						// IStoryEditorPlugin. Static or abstract types, or types without a public
						// parameterless constructor, make CreateInstance throw and are skipped.
						try
						{
							mPlugin = Activator.CreateInstance(t) as IStoryEditorPlugin;
						}
						catch
						{
							continue;
						}
						if (mPlugin != null)
						{
							break;
						}
					}
				}
				// No implementing type in the DLL leaves mPlugin null, and the click does nothing.
				if (mPlugin != null)
				{
					if (mPlugin.init(strFileName) == true)
					{
						mPlugin.config(strFileName);
					}
				}
			}
		}

		/// <summary>
		/// Copies each board's body value into a new array in mStoryBoard order. The array grows by
		/// one slot per board, and duplicates are kept. An empty mStoryBoard gives an empty array.
		/// </summary>
		private string[] getFileList()
		{
			var mRet = new string[0];

			foreach (var item in mStoryBoard)
			{
				var strFile = item.body;

				Array.Resize(ref mRet, mRet.Length + 1);
				mRet[mRet.Length - 1] = strFile;
			}
			return (mRet);
		}

		/// <summary>
		/// Packages the editor state for a plugin call. The opened file name, bMenu, the full
		/// body-file list and a result of None are always set. The four node fields are filled only
		/// when mBoard is non-null, and otherwise keep the defaults of CStoryEditorPlugin.
		/// </summary>
		private CStoryEditorPlugin setPluginData(bool bMenu,   CStoryBoard mBoard)
		{

			var mStoryEditorPlugin = new CStoryEditorPlugin();
			mStoryEditorPlugin.strXmlFileName = _strFileName;
			if (mBoard != null)
			{
				mStoryEditorPlugin.strNodeFileName = mBoard.body;
				mStoryEditorPlugin.strNodeTitle = mBoard.title;
				mStoryEditorPlugin.strNodeTypeName = mBoard.storyType;
				// Here the board itself is passed to getStoryImageIndex, whereas getNodeIconNo
				// passes null together with the type.
				mStoryEditorPlugin.strNodeTypeNumber = CCoreCode.getStoryImageIndex(mBoard, mBoard.storyType);
			}
			//メニュー実行ならば、true
			mStoryEditorPlugin.bMenu = bMenu;
			//フォルダ内の全ファイルリストを渡す
			mStoryEditorPlugin.allFileList = getFileList();
			//初期値
			mStoryEditorPlugin.result = DialogResult.None;
			return (mStoryEditorPlugin);
		}

		/// <summary>
		/// Runs every node-open plugin for a tree node. Nothing happens unless a file is open and
		/// the node and its board are both non-null. Each DLL path in mPluginFileList is loaded
		/// afresh, and the first type that creates an IStoryEditorPlugin is chosen. Plugins run in
		/// list order, and each one gets its own data object.
		/// </summary>
		private void pluginAction(System.Windows.Forms.TreeNode node)
		{
			//フォルダが開かれてないと実行しない
			if (_strFileName != "")
			{
				//nodeがnullだと実行しない
				if (node != null)
				{
					// A node whose Tag is null is skipped silently by the check below.
					var mBoard = (CStoryBoard)node.Tag;
					if (mBoard != null)
					{
						foreach (string item in mPluginFileList)
						{
							IStoryEditorPlugin mPlugin = null;
							if (File.Exists(item) == true)
							{
								Assembly asm = Assembly.LoadFrom(item);
								mPlugin = null;
								// DLL内の指定した実行ファイルのTypeを総当たりで絞り込む
								foreach (Type t in asm.GetTypes())
								{
									// クラスがインターフェースの実装かを調べる
									if (!t.IsInterface)
									{
										// A type that cannot be created is skipped.
										try
										{
											// Types that throw on creation are passed over, as in
											// pluginConfig_OnClick.
											mPlugin = Activator.CreateInstance(t) as IStoryEditorPlugin;
										}
										catch
										{
											continue;
										}
										if (mPlugin != null)
										{
											break;
										}
									}
								}
								//pluginが有り、
								//この関数実行可
								//該当Pluginのinitが成功すれば
								if (mPlugin != null && mPlugin.isNodeOpen == true && mPlugin.init(item) == true)
								{
									// bMenu is false, which marks this as a run from a node rather
									// than from a menu.
									var mStoryEditorPlugin = setPluginData(false,  mBoard);
									//plugin自身のパス
									mStoryEditorPlugin.strDllFileName = item;

									mPlugin.run(mStoryEditorPlugin);
								}
							}
						}
					}
				}
			}
		}
	}

}
