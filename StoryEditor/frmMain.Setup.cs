/*
 * Sets up the main editing form. On Load it sizes and lays out the window from saved settings,
 * configures the Azuki editor (colors, display options, markings, keyword highlighting, wrap
 * width) and assigns six user shortcut keys. It then opens a file from the command line, from
 * ClickOnce activation data or from the last session, fills the export, import and tool menus from
 * plug-in DLLs, and starts the background action thread. Plug-in menu items keep the DLL path in
 * their Tag, and a click reloads that assembly and runs its first creatable IStoryEditorPlugin
 * with data built from the selected tree node. The action thread reports counts through DoCount,
 * which updates the status bar and the kousei menus, and DoFinish detaches it so azukiAction can
 * start a new one.
 */
using Sgry.Azuki;

using CodePack;
using CPlugIn;

using Microsoft.Win32;

using Newtonsoft.Json;

using StoryDonation;
using StoryEditor.Properties;

using StoryEditorCore;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Deployment.Application;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Speech.Synthesis;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

/************************************************************************/
/*
/* システムメニュー、ツールのイベント
/*   - pluginActionRun       : プラグイン起動前処理
/*   - pluginNoSave_OnClick  : 
/*   - plugin_OnClick        : 
/*   - pluginToolLoad        : 
/*   - pluginExportLoad      : 
/*   - pluginImportLoad      : 
/*   - addJumpItems          : 交換会ジャンプリスト作成
/*   - addFileList           : ファイル一覧
/*   - FileList_OnClick      : 
/*   - setAzukiKeywordRegist : 
/*   - setAzukiMarkingRegist : 
/*   - setAzuki              : 
/*   - azukiViewType         : 
/*   - setShortcutKey        : 
/*   - checkShortcutKey      : 
/*   - frmInit               : 
/*   - setTitleFileName      :
/*
/*   - frmMain_Load          : 
/*   - frmMain_Shown         : Shown
/*   - azukiAction           : 
/*   - DoFinish              : 
/*   - DoCount               : 文字カウント
/*   - menuAction            : WEBメニュー表示・非表示
/*
/************************************************************************/
namespace StoryEditor
{
    /// <summary>
    /// メイン編集画面
    /// </summary>
    #region frmMain
    public partial class frmMain : Form
    {
        /// <summary>
        /// プラグイン起動前処理
        /// </summary>
        /// <param name="sender"></param>
        #region pluginActionRun
        private void pluginActionRun(object sender)
        {
            // Plug-in entry point shared by both click handlers. The selected tree node's Tag is
            // read as the CStoryBoard to hand to the plug-in; with nothing selected the plug-in
            // gets a null board.
            TreeNode selectedNode = treeView.SelectedNode;
            CStoryBoard storyBoard = null;
            if (selectedNode != null)
            {
                storyBoard = (CStoryBoard)selectedNode.Tag;
            }

            // The clicked menu item's Tag must hold the DLL path set at load time; if that file no
            // longer exists the click does nothing. The assembly is loaded again on every click
            // rather than reusing the instance created while the menu was built.
            string strFileName = (string)((ToolStripMenuItem)sender).Tag;
            IStoryEditorPlugin storyEditorPlugin = null;

            if (File.Exists(strFileName))
            {
                Assembly assembly = Assembly.LoadFrom(strFileName);
                storyEditorPlugin = null;
                foreach (Type t in assembly.GetTypes())
                {
                    if (!t.IsInterface)
                    {
                        // The first non-interface type that can be created and implements
                        // IStoryEditorPlugin is taken as the plug-in; later types in the assembly
                        // are never examined. A type that cannot be created is skipped.
                        try
                        {
                            storyEditorPlugin = Activator.CreateInstance(t) as IStoryEditorPlugin;
                        }
                        catch
                        {
                            continue;
                        }
                        if (storyEditorPlugin != null)
                        {
                            break;
                        }
                    }
                }

                // A plug-in runs only when one was found and its init accepts the path;
                // setPluginData(true, storyBoard) packs the editor state and the selected board
                // into the object passed to run.
                if (storyEditorPlugin != null)
                {
                    if (storyEditorPlugin.init(strFileName))
                    {
                        CStoryEditorPlugin plugin = setPluginData(true, storyBoard);
                        storyEditorPlugin.run(plugin);
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// カラBuild
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region pluginNoSave_OnClick
        private void pluginNoSave_OnClick(object sender, EventArgs e)
        {
            // Plug-ins routed here run without requiring a saved file, so the user confirms first;
            // Button2 (No) is the default, so pressing Enter cancels.
            DialogResult result =
                MessageBox.Show(
                    "PlugInを実行しますか？" + Environment.NewLine + "編集中のストーリーが失われる可能性があります",
                    "PlugIn 実行",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                pluginActionRun(sender);
            }
        }
        #endregion

        /// <summary>
        /// パブリッシュBuild
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region plugin_OnClick
        private void plugin_OnClick(object sender, EventArgs e)
        {
            // These plug-ins need a file on disk: an empty _strFileName means the story has never
            // been saved, and the click stops with a message.
            if (_strFileName == "")
            {
                MessageBox.Show("保存されていません。保存してから、実行して下さい。");
                return;
            }
            pluginActionRun(sender);
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        #region pluginToolLoad
        private void pluginToolLoad()
        {
            // Rebuilds the list of tool plug-in paths from scratch on each call; it ends with one
            // entry per DLL in which a plug-in type was found, e.g. two such DLLs give a length of
            // 2.
            mPluginFileList = new string[] { };
            // The plugin\tool folder under the assembly path must exist, as Directory.GetFiles
            // throws otherwise; subfolders are searched as well.
            string strDllFolder = CCodePack.getAssemblyPath() + "\\plugin\\tool\\";
            IStoryEditorPlugin storyEditorPlugin = null;

            foreach (string strDllFile in Directory.GetFiles(strDllFolder, "*.dll", SearchOption.AllDirectories))
            {
                Assembly assembly = Assembly.LoadFrom(strDllFile);
                // Reset for each DLL so a plug-in found in the previous file is never carried over
                // to a DLL that has none.
                storyEditorPlugin = null;
                foreach (Type t in assembly.GetTypes())
                {
                    if (!t.IsInterface)
                    {
                        try
                        {
                            storyEditorPlugin = Activator.CreateInstance(t) as IStoryEditorPlugin;
                            if (storyEditorPlugin != null)
                            {
                                break;
                            }
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }

                if (storyEditorPlugin != null)
                {
                    if (storyEditorPlugin.init(strDllFile))
                    {
                        // プラグインメニュー
                        ToolStripMenuItem mainItem = storyEditorPlugin.menu(strDllFile);
                        // A second item is requested because a ToolStripItem can belong to only
                        // one menu; adding the same instance to the second drop-down would take it
                        // out of the first.
                        ToolStripMenuItem subItem = storyEditorPlugin.menu(strDllFile);
                        mainItem.Click += plugin_OnClick;
                        subItem.Click += plugin_OnClick;
                        pluginMenu.DropDownItems.Add(mainItem);
                        pluginSubMenu.DropDownItems.Add(subItem);

                        // Plug-ins that report isConfig also get an item in the shared config
                        // menu, handled by pluginConfig_OnClick.
                        if (storyEditorPlugin.isConfig)
                        {
                            ToolStripMenuItem config = storyEditorPlugin.configMenu(strDllFile);
                            config.Click += pluginConfig_OnClick;
                            pluginConfigMenu.DropDownItems.Add(config);
                        }
                    }

                    // The path is recorded even when init returned false and no menu item was
                    // added; the array grows by one element per plug-in DLL.
                    int iLength = mPluginFileList.Length;
                    Array.Resize<string>(ref mPluginFileList, iLength + 1);
                    mPluginFileList[iLength] = strDllFile;
                }
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        #region pluginExportLoad
        private void pluginExportLoad()
        {
            // Export plug-ins come from plugin\export and are found the same way as tool plug-ins,
            // but their clicks go through plugin_OnClick, which demands a saved file. No list of
            // paths is kept for them.
            string strDllFolder = CCodePack.getAssemblyPath() + "\\plugin\\export\\";
            IStoryEditorPlugin storyEditorPlugin = null;
            
            foreach (string strDllFile in Directory.GetFiles(strDllFolder, "*.dll", SearchOption.AllDirectories))
            {
                Assembly assembly = Assembly.LoadFrom(strDllFile);
                storyEditorPlugin = null;
                foreach (Type t in assembly.GetTypes())
                {
                    if (!t.IsInterface)
                    {
                        try
                        {
                            storyEditorPlugin = Activator.CreateInstance(t) as IStoryEditorPlugin;
                            if (storyEditorPlugin != null)
                            {
                                break;
                            }
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }

                if (storyEditorPlugin != null)
                {
                    if (storyEditorPlugin.init(strDllFile))
                    {
                        ToolStripMenuItem pluginMenu = storyEditorPlugin.menu(strDllFile);
                        // pluginActionRun reads this Tag to find and reload the DLL on click.
                        pluginMenu.Tag = strDllFile;
                        pluginMenu.Click += plugin_OnClick;
                        exportMenu.DropDownItems.Add(pluginMenu);

                        if (storyEditorPlugin.isConfig)
                        {
                            ToolStripMenuItem config = storyEditorPlugin.configMenu(strDllFile);
                            config.Click += pluginConfig_OnClick;
                            pluginConfigMenu.DropDownItems.Add(config);
                        }
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        #region pluginImportLoad
        private void pluginImportLoad()
        {
            // Import plug-ins come from plugin\import; unlike export ones, their items use
            // pluginNoSave_OnClick, which asks for confirmation instead of requiring a saved file.
            string strDllFolder = CCodePack.getAssemblyPath() + "\\plugin\\import\\";
            IStoryEditorPlugin storyEditorPlugin = null;

            foreach (string strDllFile in Directory.GetFiles(strDllFolder, "*.dll", SearchOption.AllDirectories))
            {
                Assembly assembly = Assembly.LoadFrom(strDllFile);
                storyEditorPlugin = null;
                foreach (Type t in assembly.GetTypes())
                {
                    if (!t.IsInterface)
                    {
                        try
                        {
                            storyEditorPlugin = Activator.CreateInstance(t) as IStoryEditorPlugin;
                            if (storyEditorPlugin != null)
                            {
                                break;
                            }
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }

                if (storyEditorPlugin != null)
                {
                    if (storyEditorPlugin.init(strDllFile))
                    {
                        ToolStripMenuItem pluginMenu = storyEditorPlugin.menu(strDllFile);
                        pluginMenu.Tag = strDllFile;
                        pluginMenu.Click += pluginNoSave_OnClick;
                        importMenu.DropDownItems.Add(pluginMenu);

                        if (storyEditorPlugin.isConfig)
                        {
                            ToolStripMenuItem config = storyEditorPlugin.configMenu(strDllFile);
                            config.Click += pluginConfig_OnClick;
                            pluginConfigMenu.DropDownItems.Add(config);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 交換会ジャンプリスト作成
        /// </summary>
        #region addJumpItems
        private CJumpItem[] addJumpItems(CJumpItem[] jumpItems)
        {
            // The folder scanned for .sep files is the saveFolder setting, or
            // CCodePack.myDocumentsPath when that setting is empty; if both are empty nothing is
            // added.
            string strFolderPath = Settings.Default.saveFolder;
            if (strFolderPath == "")
            {
                strFolderPath = CCodePack.myDocumentsPath;
            }
            if (strFolderPath != "")
            {
                try
                {
                    DirectoryInfo diTaget = new DirectoryInfo(strFolderPath);
                    // The search is recursive, and any exception while enumerating (such as a
                    // missing folder or denied access) is swallowed, leaving the items added
                    // before it in place.
                    foreach (FileInfo fiTarget in diTaget.EnumerateFiles("*.sep", SearchOption.AllDirectories))
                    {
                        // IndexOf is case-sensitive, so "backup" does not match "loadBackup" and
                        // each needs its own test; any path containing either text is left out.
                        if (fiTarget.FullName.IndexOf("backup") == -1 && fiTarget.FullName.IndexOf("loadBackup") == -1)
                        {
                            CJumpItem newItem = new CJumpItem();
                            newItem.Arguments = fiTarget.FullName;
                            newItem.Title = CCodePack.getFileNameWithoutExtension(fiTarget.FullName);
                            // The description shows the last write time as year/month/day
                            // hour:minute followed by 保存.
                            newItem.Description = fiTarget.LastWriteTime.ToString("yyyy/MM/dd HH:mm") + " 保存";
                            newItem.IconResourcePath = CCodePack.appFileName;
                            newItem.IconResourceIndex = 0;
                            // A null input array counts as empty; the array grows by one element
                            // per file, so n matching files add n items after the existing ones.
                            int iLength = (jumpItems == null) ? 0 : jumpItems.Length;
                            Array.Resize<CJumpItem>(ref jumpItems, iLength + 1);
                            jumpItems[iLength] = newItem;
                        }
                    }
                }
                catch
                {
                    // NOP(握りつぶす)
                }
            }
            return jumpItems;
        }
        #endregion

        /// <summary>
        /// ファイル一覧 設定
        /// </summary>
        #region addFileList
        private void addFileList()
        {
            // Builds both the File menu's recent list and the jump list. mFileLists keeps every
            // saved entry, including paths that no longer exist, while only existing files get a
            // menu item and a jump item.
            CJumpItem[] jumpItems = null;
            StringCollection sc = Settings.Default.FileList;

            if (sc == null || sc.Count == 0)
            {
                mFileLists = new string[] { };
                // With no saved entries the recent-files menu item is hidden; once the setting has
                // at least one entry it is shown, even if none of those files still exist.
                fileStripMenuItem.Visible = false;
            }
            else
            {
                mFileLists = new string[sc.Count];
                sc.CopyTo(mFileLists, 0);

                foreach(string strFile in mFileLists)
                {
                    if (File.Exists(strFile))
                    {
                        ToolStripMenuItem m = new ToolStripMenuItem();
                        m.Text = Path.GetFileNameWithoutExtension(strFile);
                        m.Tag = strFile;
                        m.Click += FileList_OnClick;
                        menuFile.DropDownItems.Add(m);

                        CJumpItem newItem = new CJumpItem();
                        // Recent files go under their own jump-list category, separate from the
                        // .sep files added by addJumpItems.
                        newItem.CustomCategory = "最近使ったもの";
                        newItem.Arguments = strFile;
                        newItem.Title = m.Text;
                        int iLength = (jumpItems == null) ? 0 : jumpItems.Length;
                        Array.Resize<CJumpItem>(ref jumpItems, iLength + 1);
                        jumpItems[iLength] = newItem;
                    }
                }
                fileStripMenuItem.Visible = true;
            }

            // Folder files are appended after the recent ones; the jump list is set only when at
            // least one item came from either source.
            jumpItems = addJumpItems(jumpItems);

            if (jumpItems != null)
            {
                CCodePack.setJumpList(false, false, jumpItems);
            }
        }
        #endregion

        /// <summary>
        /// ファイル一覧 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region FileList_OnClick
        private void FileList_OnClick(object sender, EventArgs e)
        {
            // The Tag holds the full path stored by addFileList; after opening, the window title
            // and the timer are brought up to date.
            string strFileName = (string)((ToolStripMenuItem)sender).Tag;
            openAction(strFileName);
            setTitleFileName();
            timerAction();
        }
        #endregion

        /// <summary>
        /// 色付け・キーワード登録
        /// </summary>
        #region setAzukiKeywordRegist
        private void setAzukiKeywordRegist()
        {
            // Highlighting is rebuilt from the current file name and the four config nodes found
            // in the tree; the resulting CStoryHighlighter replaces the editor's highlighter each
            // time this runs.
            CStoryEditor xml = new CStoryEditor();
            xml.loadFileName = _strFileName;
            // The search starts at the root, not at the first visible node of a scrolled tree; an
            // empty tree (at start) gives no root.
            TreeNode nRoot = treeView.Nodes.Count > 0 ? treeView.Nodes[0] : null;
            xml.nodeConfig1 = searchNode(nRoot, CStoryType.Config1);
            xml.nodeConfig2 = searchNode(nRoot, CStoryType.Config2);
            xml.nodeConfig3 = searchNode(nRoot, CStoryType.Config3);
            xml.nodeConfig4 = searchNode(nRoot, CStoryType.Config4);
            azukiBody.Highlighter = xml.CStoryHighlighter;
        }
        #endregion

        /// <summary>
        /// マーキング登録
        /// </summary>
        #region setAzukiMarkingRegist
        private void setAzukiMarkingRegist()
        {
            // Each line of document\marking.txt defines one marking as name,style,number,color.
            // The first line gets marking id 0, the next id 1 and so on, up to 32 ids.
            string strFileName = CCodePack.getAssemblyPath() + "\\document\\marking.txt";
            if (File.Exists(strFileName))
            {
                int iType = 0;
                using (StreamReader sr = new StreamReader(strFileName, Encoding.UTF8))
                {
                    string strTemp = "";
                    while ((strTemp = sr.ReadLine()) != null)
                    {
                        string[] strTempArray = strTemp.Split(',');
                        // A line without exactly four comma-separated fields registers nothing but
                        // still uses up its id, so ids stay tied to line positions.
                        if (strTempArray.Length == 4)
                        {
                            Marking.Register(new MarkingInfo(iType, strTempArray[0]));
                            // int.Parse throws on a non-numeric second or third field, and the
                            // exception leaves this method after the using block closes the file.
                            int iNumber = int.Parse(strTempArray[2]);
                            Color foreColor = ColorTranslator.FromHtml(strTempArray[3]);
                            // Style 1 colors the background, 2 underlines using the number field
                            // as the line style, 3 outlines, and any other value gives a
                            // dot-dot-dash underline. Example: "Note,2,1,#0000FF" gives a blue
                            // double underline.
                            switch (int.Parse(strTempArray[1]))
                            {
                                case 1: // ハイライト
                                    azukiBody.ColorScheme.SetMarkingDecoration(iType, new BgColorTextDecoration(foreColor));
                                    break;
                                case 2: // アンダーライン
                                    // Numbers 0 to 5 pick Solid, Double, Dotted, Dashed, DotDash
                                    // and DotDotDash; any other number falls back to DotDotDash.
                                    switch (iNumber)
                                    {
                                        // Solid  
                                        case 0:
                                            azukiBody.ColorScheme.SetMarkingDecoration(iType, new UnderlineTextDecoration(LineStyle.Solid, foreColor));
                                            break;
                                        case 1:
                                            azukiBody.ColorScheme.SetMarkingDecoration(iType, new UnderlineTextDecoration(LineStyle.Double, foreColor));
                                            break;
                                        case 2:
                                            azukiBody.ColorScheme.SetMarkingDecoration(iType, new UnderlineTextDecoration(LineStyle.Dotted, foreColor));
                                            break;
                                        case 3:
                                            azukiBody.ColorScheme.SetMarkingDecoration(iType, new UnderlineTextDecoration(LineStyle.Dashed, foreColor));
                                            break;
                                        case 4:
                                            azukiBody.ColorScheme.SetMarkingDecoration(iType, new UnderlineTextDecoration(LineStyle.DotDash, foreColor));
                                            break;
                                        case 5:
                                            azukiBody.ColorScheme.SetMarkingDecoration(iType, new UnderlineTextDecoration(LineStyle.DotDotDash, foreColor));
                                            break;
                                        default:
                                            azukiBody.ColorScheme.SetMarkingDecoration(iType, new UnderlineTextDecoration(LineStyle.DotDotDash, foreColor));
                                            break;
                                    }
                                    break;
                                case 3: // アウトライン
                                    azukiBody.ColorScheme.SetMarkingDecoration(iType, new OutlineTextDecoration(foreColor));
                                    break;
                                default: // アンダーライン
                                    azukiBody.ColorScheme.SetMarkingDecoration(iType, new UnderlineTextDecoration(LineStyle.DotDotDash, foreColor));
                                    break;
                            }
                        }
                        // The counter advances for every line read, valid or not; reading stops
                        // after 32 lines, so any later lines are ignored.
                        iType++;
                        if (iType >= 32)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // Without the file, all 32 ids (0 to 31) are registered with their own number as
                // name and a red dot-dot-dash underline.
                for (int i = 0; i <= 31; i++)
                {
                    Marking.Register(new MarkingInfo(i, i.ToString()));
                    azukiBody.ColorScheme.SetMarkingDecoration(i, new UnderlineTextDecoration(LineStyle.DotDotDash, Color.Red));
                }
            }
        }
        #endregion

        /// <summary>
        /// 文章作成設定
        /// </summary>
        /// <param name="bFirst"></param>
        #region setAzuki
        private void setAzuki(bool bFirst)
        {
            // フォント、背景・文字色
            azukiBody.Font = Settings.Default.AzukiFont;
            azukiBody.ForeColor = Settings.Default.AzukiForeColor;
            azukiBody.BackColor = Settings.Default.AzukiBackColor;

            // 編集画面上の表示設定
            azukiBody.DrawsEofMark = Settings.Default.DrawsEofMark;
            azukiBody.DrawsEolCode = Settings.Default.DrawsEolCode;
            azukiBody.DrawsFullWidthSpace = Settings.Default.DrawsFullWidthSpace;
            azukiBody.DrawsSpace = Settings.Default.DrawsSpace;
            azukiBody.DrawsTab = Settings.Default.DrawsTab;

            // The settings are cast to int because the editor takes these margins as int pixel
            // counts.
            azukiBody.LeftMargin = (int)Settings.Default.LeftMargin;
            azukiBody.TopMargin = (int)Settings.Default.TopMargin;
            azukiBody.LinePadding = (int)Settings.Default.LinePadding;

            azukiBody.HighlightsCurrentLine = Settings.Default.HighlightsCurrentLine;
            azukiBody.ShowsDirtBar = Settings.Default.ShowDirtBar;
            azukiBody.ShowsLineNumber = Settings.Default.ShowLineNumber;

            // Markings are registered only on the first call (from frmInit); later calls after
            // settings changes leave them alone, while keyword highlighting is rebuilt every time.
            if (bFirst)
            {
                // 行頭マーキング
                setAzukiMarkingRegist();
            }
            setAzukiKeywordRegist();
            // Hintタイトル
            treeView.ShowNodeToolTips = Settings.Default.ShowToolTip;

            azukiBody.ShowsHRuler = Settings.Default.ShowsHRuler;
            azukiBody.ShowsHScrollBar = Settings.Default.ShowsHScrollBar;
            // Called after the font is set, since the fixed wrap width is measured in
            // HRulerUnitWidth units.
            azukiViewType();
        }
        #endregion

        /// <summary>
        /// 画面幅
        /// </summary>
        #region azukiViewType
        private void azukiViewType()
        {
            // パネルサイズ
            if (Settings.Default.ViewClientSize)
            {
                // Fit-to-window takes precedence over the other two modes: text wraps at the
                // editor's current client width.
                azukiBody.ViewType = Sgry.Azuki.ViewType.WrappedProportional;
                azukiBody.ViewWidth = azukiBody.ClientSize.Width;
            }
            else
            {
                // 折返しなし
                if (!Settings.Default.ViewType)
                {
                    // Without wrapping, ViewWidth is still set to the client width.
                    azukiBody.ViewType = Sgry.Azuki.ViewType.Proportional;
                    azukiBody.ViewWidth = azukiBody.ClientSize.Width;
                }
                else
                {
                    // 固定
                    azukiBody.ViewType = Sgry.Azuki.ViewType.WrappedProportional;
                    // Fixed mode wraps after a set number of ruler units, e.g. a unit width of 8
                    // pixels and a ViewWidth of 40 give 320 pixels.
                    azukiBody.ViewWidth = azukiBody.View.HRulerUnitWidth * (int)Settings.Default.ViewWidth;
                }
            }
        }
        #endregion

        /// <summary>
        /// ショートカットキー設定
        /// </summary>
        /// <param name="iIndex"></param>
        /// <param name="bAlt"></param>
        /// <param name="bCtrl"></param>
        /// <param name="bShift"></param>
        /// <param name="strKey"></param>
        #region setShortcutKey
        private void setShortcutKey(int iIndex, bool bAlt, bool bCtrl, bool bShift, string strKey)
        {
            // Indexes 0 to 22 pick a menu item; for any other index the key goes to this fresh
            // item, which is in no menu, so nothing visible changes.
            ToolStripMenuItem targetMenu = new ToolStripMenuItem();
            switch (iIndex)
            {
                case 0:
                    targetMenu = findMenu;
                    break;
                case 1:
                    targetMenu = storyFindMenu;
                    break;
                case 2:
                    targetMenu = rootAddMenu;
                    break;
                case 3:
                    targetMenu = childAddMenu;
                    break;
                case 4:
                    targetMenu = settingAddMenu;
                    break;
                case 5:
                    targetMenu = characterAddMenu;
                    break;
                case 6:
                    targetMenu = skillAddMenu;
                    break;
                case 7:
                    targetMenu = itemAddMenu;
                    break;
                case 8:
                    targetMenu = eventAddMenu;
                    break;
                case 9:
                    targetMenu = placeAddMenu;
                    break;
                case 10:
                    targetMenu = buildingAddMenu;
                    break;
                case 11:
                    targetMenu = animalAddMenu;
                    break;
                case 12:
                    targetMenu = foodAddMenu;
                    break;
                case 13:
                    targetMenu = subInfoMenu;
                    break;
                case 14:
                    targetMenu = kouseiMenu;
                    break;
                case 15:
                    targetMenu = wikiMenu;
                    break;
                case 16:
                    targetMenu = createMenu;
                    break;
                case 17:
                    targetMenu = rubyMenu;
                    break;
                case 18:
                    targetMenu = generatorMenu;
                    break;
                case 19:
                    targetMenu = readingMenu;
                    break;
                case 20:
                    targetMenu = allcountMenu;
                    break;
                case 21:
                    targetMenu = childCountMenu;
                    break;
                case 22:
                    targetMenu = pConfigMenu;
                    break;

            } // end of switch


            // Modifiers are combined into one Keys value; taking the first by assignment and
            // OR-ing the rest gives the same result as OR-ing all of them into Keys.None, e.g.
            // Ctrl and Shift give Control|Shift.
            Keys key = Keys.None;
            bool bModifier = false;
            if (bAlt)
            {
                key = Keys.Alt;
                bModifier = true;
            }
            if (bCtrl)
            {
                if (!bModifier)
                {
                    key = Keys.Control;
                    bModifier = true;
                }
                else
                {
                    key |= Keys.Control;
                }
            }
            if (bShift)
            {
                if (!bModifier)
                {
                    key = Keys.Shift;
                    bModifier = true;
                }
                else
                {
                    key |= Keys.Shift;
                }
            }

            // The letter is compared case-insensitively; at most one branch matches, and a string
            // that is not a single letter leaves only the modifiers. Example: Ctrl, Shift and "f"
            // give Control|Shift|F.
            if (strKey.ToUpper() == "A")
            {
                key |= Keys.A;
            }
            if (strKey.ToUpper() == "B")
            {
                key |= Keys.B;
            }
            if (strKey.ToUpper() == "C")
            {
                key |= Keys.C;
            }
            if (strKey.ToUpper() == "D")
            {
                key |= Keys.D;
            }
            if (strKey.ToUpper() == "E")
            {
                key |= Keys.E;
            }
            if (strKey.ToUpper() == "F")
            {
                key |= Keys.F;
            }
            if (strKey.ToUpper() == "G")
            {
                key |= Keys.G;
            }
            if (strKey.ToUpper() == "H")
            {
                key |= Keys.H;
            }
            if (strKey.ToUpper() == "I")
            {
                key |= Keys.I;
            }
            if (strKey.ToUpper() == "J")
            {
                key |= Keys.J;
            }
            if (strKey.ToUpper() == "K")
            {
                key |= Keys.K;
            }
            if (strKey.ToUpper() == "L")
            {
                key |= Keys.L;
            }
            if (strKey.ToUpper() == "M")
            {
                key |= Keys.M;
            }
            if (strKey.ToUpper() == "N")
            {
                key |= Keys.N;
            }
            if (strKey.ToUpper() == "O")
            {
                key |= Keys.O;
            }
            if (strKey.ToUpper() == "P")
            {
                key |= Keys.P;
            }
            if (strKey.ToUpper() == "Q")
            {
                key |= Keys.Q;
            }
            if (strKey.ToUpper() == "R")
            {
                key |= Keys.R;
            }
            if (strKey.ToUpper() == "S")
            {
                key |= Keys.S;
            }
            if (strKey.ToUpper() == "T")
            {
                key |= Keys.T;
            }
            if (strKey.ToUpper() == "U")
            {
                key |= Keys.U;
            }
            if (strKey.ToUpper() == "V")
            {
                key |= Keys.V;
            }
            if (strKey.ToUpper() == "W")
            {
                key |= Keys.W;
            }
            if (strKey.ToUpper() == "X")
            {
                key |= Keys.X;
            }
            if (strKey.ToUpper() == "Y")
            {
                key |= Keys.Y;
            }
            if (strKey.ToUpper() == "Z")
            {
                key |= Keys.Z;
            }

            // Assigning ShortcutKeys replaces any key the item had before.
            targetMenu.ShortcutKeys = key;
        }
        #endregion

        /// <summary>
        /// ショートカットキー設定
        /// </summary>
        /// <param name="iIndex"></param>
        /// <param name="bAlt"></param>
        /// <param name="bCtrl"></param>
        /// <param name="bShift"></param>
        /// <param name="iKeyCode"></param>
        #region checkShortcutKey
        private void checkShortcutKey(int iIndex, bool bAlt, bool bCtrl, bool bShift, int iKeyCode)
        {
            // Only indexes 0 to 22, the range setShortcutKey maps to menu items, are accepted;
            // others are ignored.
            if (iIndex >= 0 && iIndex <= 22)
            {
                // bError stays true unless at least one of Alt, Ctrl and Shift is set, so a bare
                // letter is never assigned.
                bool bError = true;
                if (bAlt)
                {
                    bError = false;
                }
                if (bCtrl)
                {
                    bError = false;
                }
                if (bShift)
                {
                    bError = false;
                }
                // An iKeyCode of -1 means no key. Otherwise it must be 0 to 15 and indexes the 16
                // allowed letters, e.g. 3 selects "F".
                if (!bError && iKeyCode != -1)
                {
                    string[] skArray = { "B","D","E","F","G","H","I","J","K","L","M","P","R","T","U","W" };
                    string strKey = skArray[iKeyCode];
                    setShortcutKey(iIndex, bAlt, bCtrl, bShift, strKey);
                }
            }
        }
        #endregion

        /// <summary>
        /// 編集画面初期化
        /// </summary>
        #region frmInit
        private void frmInit()
        {
            // Clears the action-thread reference so that azukiAction, called at the end of Load,
            // creates a new one.
            _Action = null;

            // The saved size is raised to at least 640 by 400, e.g. a saved 500 by 300 opens as
            // 640 by 400; the saved location is used unchanged.
            Size size = Settings.Default.frmMainSize;

            if (size.Width < 640)
            {
                size.Width = 640;
            }
            if (size.Height < 400)
            {
                size.Height = 400;
            }
            this.Size = size;
            this.Location = Settings.Default.frmMainPoint;
            splitContainer.SplitterDistance = Settings.Default.frmMain_SplitterDistance;
            lblCount.Text = "文字数：0";

            // Right alignment stacks these status items from the right edge of the status strip.
            imgAutoSave.Alignment = ToolStripItemAlignment.Right;
            imgAutoBackup.Alignment = ToolStripItemAlignment.Right;
            lblOverwrite.Alignment = ToolStripItemAlignment.Right;
            lblCount.Alignment = ToolStripItemAlignment.Right;
            adSpaceLink.Alignment = ToolStripItemAlignment.Right;
            adSpencer.Alignment = ToolStripItemAlignment.Right;
            spencer1.Alignment = ToolStripItemAlignment.Right;
            spencer2.Alignment = ToolStripItemAlignment.Right;

            // Drag and drop inside the tree is handled by DoNodeItemDrag, DoNodeDragOver and
            // DoNodeDragDrop.
            this.treeView.AllowDrop = true;
            this.treeView.ItemDrag += new ItemDragEventHandler(this.DoNodeItemDrag);
            this.treeView.DragOver += new DragEventHandler(this.DoNodeDragOver);
            this.treeView.DragDrop += new DragEventHandler(this.DoNodeDragDrop);
            treeView.Font = Settings.Default.TreeFont;
            treeView.ForeColor = Settings.Default.TreeForeColor;
            treeView.BackColor = Settings.Default.TreeBackColor;
            treeView.LineColor = Settings.Default.TreeLineColor;
            lblTitle.Text = "";

            // TopToolBar
            if (!Settings.Default.TopToolBar)
            {
                toolStrip.Visible = false;
            }
            else
            {
                toolStrip.Visible = true;
            }

            // AzukiToolBar
            if (!Settings.Default.AzukiToolBar)
            {
                toolEditor.Visible = false;
            }
            else
            {
                toolEditor.Visible = true;
            }


            // StatusBar
            if (!Settings.Default.StatusBar)
            {
                statusStrip.Visible = false;
            }
            else
            {
                statusStrip.Visible = true;
            }

            // Editor settings are applied with bFirst true, the one call that registers markings,
            // before a new empty story is created.
            setAzuki(true);

            // 新規ファイル作成
            newStory();

            // ショートカットキーの設定
            checkShortcutKey(Settings.Default.shortcut01,
                             Settings.Default.ShortcutAlt01,
                             Settings.Default.ShortcutCtrl01,
                             Settings.Default.ShortcutShift01,
                             Settings.Default.ShortcutKeyCode01);
            checkShortcutKey(Settings.Default.shortcut02,
                             Settings.Default.ShortcutAlt02,
                             Settings.Default.ShortcutCtrl02,
                             Settings.Default.ShortcutShift02,
                             Settings.Default.ShortcutKeyCode02);
            checkShortcutKey(Settings.Default.shortcut03,
                             Settings.Default.ShortcutAlt03,
                             Settings.Default.ShortcutCtrl03,
                             Settings.Default.ShortcutShift03,
                             Settings.Default.ShortcutKeyCode03);
            checkShortcutKey(Settings.Default.shortcut04,
                             Settings.Default.ShortcutAlt04,
                             Settings.Default.ShortcutCtrl04,
                             Settings.Default.ShortcutShift04,
                             Settings.Default.ShortcutKeyCode04);
            checkShortcutKey(Settings.Default.shortcut05,
                             Settings.Default.ShortcutAlt05,
                             Settings.Default.ShortcutCtrl05,
                             Settings.Default.ShortcutShift05,
                             Settings.Default.ShortcutKeyCode05);
            checkShortcutKey(Settings.Default.shortcut06,
                             Settings.Default.ShortcutAlt06,
                             Settings.Default.ShortcutCtrl06,
                             Settings.Default.ShortcutShift06,
                             Settings.Default.ShortcutKeyCode06);
            
            // ダブルクリックか、パラメーターをチェック
            bool bArguments = false;
            // A locally started copy opens, in turn, each command-line argument whose text
            // contains neither StoryEditor.exe nor StoryEditor.vshost.exe, and any such argument
            // counts as a file opened.
            if (!ApplicationDeployment.IsNetworkDeployed)
            {
                foreach (string strFile in Environment.GetCommandLineArgs())
                {
                    if (strFile.IndexOf("StoryEditor.exe") < 0 && strFile.IndexOf("StoryEditor.vshost.exe") < 0)
                    {
                        // ファイルを開く
                        openAction(strFile);
                        bArguments = true;
                    }
                }
            }
            else
            { // 交換会
                string data;

                try
                {
                    // A network-deployed copy gets its file through activation data; when there is
                    // none, the exception is caught and the string is left empty.
                    data = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0];
                }
                catch
                {

                    data = "";
                }

                if (data != "")
                {
                    string url = Uri.UnescapeDataString(data);
                    if (url.Substring(0, 4) == "file")
                    {
                        string strFile = url.Substring(8).Replace("/", "\\");
                        openAction(strFile);
                        bArguments = true;
                    }
                    else
                    {
                        Uri uri = new Uri(url);
                    }

                }
            }

            // 前回のファイルを開く
            if (bSplashRun && !bArguments && Settings.Default.lastFileOpen)
            {
                // The last file reopens only when bSplashRun is set, nothing was opened from the
                // arguments and the lastFileOpen setting is on; a path that no longer exists is
                // skipped.
                string strFile = Settings.Default.lastOpenFileName;
                if (File.Exists(strFile))
                {
                    // ファイルを開く
                    openAction(strFile);
                }
            }
        }
        #endregion

        /// <summary>
        /// TITLEバーにファイル名表示
        /// </summary>
        #region frmMain_Load
        private void setTitleFileName()
        {
            string strName;
            // An unsaved story shows "(null)"; otherwise the title uses the name without folder or
            // extension, e.g. "C:\x\story.sep" gives "story - Story Editor".
            if (_strFileName != "")
            {
                strName = Path.GetFileNameWithoutExtension(_strFileName);
            }
            else
            {
                strName = "(null)";
            }

            this.Text = strName + " - Story Editor";
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // bEvent stays true through the whole setup and is cleared only after the plug-ins and
            // the action thread are in place.
            bEvent = true;
            frmInit();

            frmResize(false);

            setTitleFileName();
            timerAction();
            adSpaceAction();

            appVersionCheck();

            // プラグイン読み込み，メニューに表示
            pluginExportLoad();
            // Config entries accumulate in pluginConfigMenu in call order: export plug-ins first,
            // then import, then tool plug-ins.
            pluginImportLoad();
            pluginToolLoad();
            // The background thread starts last, once the editor is configured and a story has
            // been created or opened.
            azukiAction();
            bEvent = false;
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        #region frmMain_Shown
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Recomputes the wrap width once the form is on screen, since the ClientSize-based
            // widths set during Load were taken before that.
            azukiViewType();
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        #region azukiAction
        private void azukiAction()
        {
            // One CActionThreads object is kept at a time; it is created only when none exists,
            // that is on first use or after DoFinish has cleared it.
            if (_Action == null)
            {
                _Action = new StoryEditor.Threads.CActionThreads(this, azukiBody);
            }

            // Handlers are attached and the thread started only when it is not already running, so
            // a repeated call does not add duplicate handlers.
            if (_Action.isRun == false)
            {
                _Action._DoEvent += new StoryEditor.Threads.CActionThreads.DoEvent(DoEvent);
                _Action._DoCount += new StoryEditor.Threads.CActionThreads.DoCount(DoCount);
                _Action._DoFinish += new StoryEditor.Threads.CActionThreads.DoFinish(DoFinish);
                _Action.Run();
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        #region DoFinish
        private void DoFinish()
        {
            // Removing a freshly created delegate works because delegates compare equal when they
            // wrap the same method on the same object. Clearing _Action afterwards lets the next
            // azukiAction build a new thread object.
            _Action._DoEvent -= new StoryEditor.Threads.CActionThreads.DoEvent(DoEvent);
            _Action._DoCount -= new StoryEditor.Threads.CActionThreads.DoCount(DoCount);
            _Action._DoFinish -= new StoryEditor.Threads.CActionThreads.DoFinish(DoFinish);
            _Action = null;
        }
        #endregion

        /// <summary>
        /// 文字数表示
        /// </summary>
        /// <param name="eventNo">
        /// 0:編集 1:クリック 2:キー
        /// </param>
        /// <param name="iCount">文字数</param>
        /// <param name="iLineCount">行数</param>
        #region DoCount
        private void DoCount(int eventNo, int iCount, int iLineCount)
        {
            // "#,0" adds thousands separators, e.g. 12345 shows as 12,345; the line count is shown
            // only when StatusRowLineView is on.
            if (Settings.Default.StatusRowLineView)
            {
                lblCount.Text = "文字数：" + iCount.ToString("#,0") + " 行数：" + iLineCount.ToString("#,0");
            }
            else
            {
                lblCount.Text = "文字数：" + iCount.ToString("#,0");
            }
            // Above 11000 characters the kousei menu, tool button and sub-menu are disabled and
            // the count turns red; exactly 11000 keeps them enabled.
            if (iCount > 11000)
            {
                kouseiMenu.Enabled = false;
                kouseiTool.Enabled = false;
                kouseiSubMenu.Enabled = false;
                lblCount.ForeColor = Color.Red;
            }
            else
            {
                kouseiMenu.Enabled = true;
                kouseiTool.Enabled = true;
                kouseiSubMenu.Enabled = true;
                lblCount.ForeColor = Color.Black;
            }
        }
        #endregion

        /// <summary>
        /// WEBメニュー表示・非表示
        /// </summary>
        /// <param name="bEnable">
        /// true:表示 false:非表示
        /// </param>
        #region menuAction
        private void menuAction(bool bEnable)
        {
            // WEB
            wikiTool.Enabled = bEnable;
            // The same flag enables or disables both the toolbar button and the sub-menu entry for
            // each of wiki, dictionary, create and ruby.
            wikiSubMenu.Enabled = bEnable;

            dictionaryTool.Enabled = bEnable;
            dictionarySubMenu.Enabled = bEnable;

            createTool.Enabled = bEnable;
            createSubMenu.Enabled = bEnable;

            rubyTool.Enabled = bEnable;
            rubySubMenu.Enabled = bEnable;
        }
        #endregion

    }
    #endregion
}
