using System;
using System.Windows;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Sgry.Azuki;
using Sgry;
using Newtonsoft.Json;
using System.Xml.Serialization;



namespace StoryEditor
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the main window: menus, toolbars, outline tree, status bar and Azuki editor, with
        /// handlers attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Sgry.Azuki.FontInfo fontInfo1 = new Sgry.Azuki.FontInfo();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newTempMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.assaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.importMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.undoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.redoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.copyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.peastMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allselectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.findMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.storyFindMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.reloadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rootAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.childAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.settingAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.characterAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.skillAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.eventAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.placeAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buildingAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.animalAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.foodAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.attributeChangeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeStoryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeSettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeCharacterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeSkillMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeItemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeEventMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changePlaceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeBuildingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeAnimalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeFoodMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.iconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.animal01 = new System.Windows.Forms.ToolStripMenuItem();
            this.animal02 = new System.Windows.Forms.ToolStripMenuItem();
            this.animal03 = new System.Windows.Forms.ToolStripMenuItem();
            this.animal04 = new System.Windows.Forms.ToolStripMenuItem();
            this.animal05 = new System.Windows.Forms.ToolStripMenuItem();
            this.building01 = new System.Windows.Forms.ToolStripMenuItem();
            this.building02 = new System.Windows.Forms.ToolStripMenuItem();
            this.building03 = new System.Windows.Forms.ToolStripMenuItem();
            this.building04 = new System.Windows.Forms.ToolStripMenuItem();
            this.building05 = new System.Windows.Forms.ToolStripMenuItem();
            this.character01 = new System.Windows.Forms.ToolStripMenuItem();
            this.character02 = new System.Windows.Forms.ToolStripMenuItem();
            this.character03 = new System.Windows.Forms.ToolStripMenuItem();
            this.character04 = new System.Windows.Forms.ToolStripMenuItem();
            this.character05 = new System.Windows.Forms.ToolStripMenuItem();
            this.story01 = new System.Windows.Forms.ToolStripMenuItem();
            this.story02 = new System.Windows.Forms.ToolStripMenuItem();
            this.story03 = new System.Windows.Forms.ToolStripMenuItem();
            this.story04 = new System.Windows.Forms.ToolStripMenuItem();
            this.story05 = new System.Windows.Forms.ToolStripMenuItem();
            this.doc01 = new System.Windows.Forms.ToolStripMenuItem();
            this.doc02 = new System.Windows.Forms.ToolStripMenuItem();
            this.doc03 = new System.Windows.Forms.ToolStripMenuItem();
            this.doc04 = new System.Windows.Forms.ToolStripMenuItem();
            this.doc05 = new System.Windows.Forms.ToolStripMenuItem();
            this.event01 = new System.Windows.Forms.ToolStripMenuItem();
            this.event02 = new System.Windows.Forms.ToolStripMenuItem();
            this.event03 = new System.Windows.Forms.ToolStripMenuItem();
            this.event04 = new System.Windows.Forms.ToolStripMenuItem();
            this.event05 = new System.Windows.Forms.ToolStripMenuItem();
            this.food01 = new System.Windows.Forms.ToolStripMenuItem();
            this.food02 = new System.Windows.Forms.ToolStripMenuItem();
            this.food03 = new System.Windows.Forms.ToolStripMenuItem();
            this.food04 = new System.Windows.Forms.ToolStripMenuItem();
            this.food05 = new System.Windows.Forms.ToolStripMenuItem();
            this.item01 = new System.Windows.Forms.ToolStripMenuItem();
            this.item02 = new System.Windows.Forms.ToolStripMenuItem();
            this.item03 = new System.Windows.Forms.ToolStripMenuItem();
            this.item04 = new System.Windows.Forms.ToolStripMenuItem();
            this.item05 = new System.Windows.Forms.ToolStripMenuItem();
            this.place01 = new System.Windows.Forms.ToolStripMenuItem();
            this.place02 = new System.Windows.Forms.ToolStripMenuItem();
            this.place03 = new System.Windows.Forms.ToolStripMenuItem();
            this.place04 = new System.Windows.Forms.ToolStripMenuItem();
            this.place05 = new System.Windows.Forms.ToolStripMenuItem();
            this.skill01 = new System.Windows.Forms.ToolStripMenuItem();
            this.skill02 = new System.Windows.Forms.ToolStripMenuItem();
            this.skill03 = new System.Windows.Forms.ToolStripMenuItem();
            this.skill04 = new System.Windows.Forms.ToolStripMenuItem();
            this.skill05 = new System.Windows.Forms.ToolStripMenuItem();
            this.changeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.childTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.characterTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.skillTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.itemTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.eventTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.placeTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buildingTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.animalTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.foodTempAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.upNodeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.downNodeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.subInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.storyClipMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.kouseiMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.proofreadingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.wordMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.wikiMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionaryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.createMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rubyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rubyChangeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.generatorMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addAppMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addApp01Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.addApp02Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.addApp03Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.addApp04Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.readingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.templateEditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allcountMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.childCountMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.deadlineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.configMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pConfigMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.pluginManagerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginConfigMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.appDonationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appNewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appNewSiteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.developMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contactMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newTool = new System.Windows.Forms.ToolStripButton();
            this.openTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.storyFindTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.rootAddTool = new System.Windows.Forms.ToolStripButton();
            this.childAddTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.upNodeTool = new System.Windows.Forms.ToolStripButton();
            this.downNodeTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.subInfoTool = new System.Windows.Forms.ToolStripButton();
            this.storyClipTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.settingAddTool = new System.Windows.Forms.ToolStripButton();
            this.characterAddTool = new System.Windows.Forms.ToolStripButton();
            this.skillAddTool = new System.Windows.Forms.ToolStripButton();
            this.itemAddTool = new System.Windows.Forms.ToolStripButton();
            this.eventAddTool = new System.Windows.Forms.ToolStripButton();
            this.placeTool = new System.Windows.Forms.ToolStripButton();
            this.buildingTool = new System.Windows.Forms.ToolStripButton();
            this.animalTool = new System.Windows.Forms.ToolStripButton();
            this.foodTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.deadlineTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.configTool = new System.Windows.Forms.ToolStripButton();
            this.pConfigTool = new System.Windows.Forms.ToolStripButton();
            this.donationTool = new System.Windows.Forms.ToolStripButton();
            this.aboutTool = new System.Windows.Forms.ToolStripButton();
            this.developTool = new System.Windows.Forms.ToolStripButton();
            this.appNewTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.helpTool = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblTitle = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainSpencer = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblOverwrite = new System.Windows.Forms.ToolStripStatusLabel();
            this.spencer2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.imgAutoSave = new System.Windows.Forms.ToolStripStatusLabel();
            this.imgAutoBackup = new System.Windows.Forms.ToolStripStatusLabel();
            this.spencer1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.adSpencer = new System.Windows.Forms.ToolStripStatusLabel();
            this.adSpaceLink = new System.Windows.Forms.ToolStripStatusLabel();
            this.adSpace = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.contextMenuStory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rootAddSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.childAddSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.settingAddSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.characterAddSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.skillSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.eventSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.placeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buildingSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.animalSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.foodSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.changeAttributeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeStorySubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeConfigSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeCharacterSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeSkillSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeItemSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeEventSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changePlaceSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeBillSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeAnimalSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeFoodSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.upNodeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.downNodeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.pluginSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.subInfoSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.storyClipSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.childCountSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.azukiBody = new Sgry.Azuki.WinForms.AzukiControl();
            this.contextMenuAzuki = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.undoSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.redoSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.findSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.copySubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.peastSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cutSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allselectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.characterSelectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.itemList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.foodSelectTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.skillSelectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSelectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.eventSelectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.placeSelectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.buildingSelectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.animalSelectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.foodSelectSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.kouseiSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.proofreadingSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.wikiSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionarySubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.createSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rubySubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.readingSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEditor = new System.Windows.Forms.ToolStrip();
            this.undoTool = new System.Windows.Forms.ToolStripButton();
            this.redoTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.findTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.characterSelectTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.skillSelectTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.itemSelectTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.eventSelectMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.placeSelectTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.buildingSelectTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.animalSelectTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.kouseiTool = new System.Windows.Forms.ToolStripButton();
            this.proofreadingTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.wordTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.wikiTool = new System.Windows.Forms.ToolStripButton();
            this.dictionaryTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.createTool = new System.Windows.Forms.ToolStripButton();
            this.rubyTool = new System.Windows.Forms.ToolStripButton();
            this.generatorTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.readingTool = new System.Windows.Forms.ToolStripButton();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip.SuspendLayout();
            this.iconMenu.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.contextMenuStory.SuspendLayout();
            this.contextMenuAzuki.SuspendLayout();
            this.toolEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.outlineMenu,
            this.menuTool,
            this.settingMenu,
            this.helpMenuMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(848, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenu,
            this.newTempMenu,
            this.openMenu,
            this.toolStripMenuItem2,
            this.saveMenu,
            this.assaveMenu,
            this.toolStripMenuItem3,
            this.exportMenu,
            this.importMenu,
            this.pluginMenu,
            this.toolStripMenuItem32,
            this.exitMenu,
            this.fileStripMenuItem});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(67, 20);
            this.menuFile.Text = "ファイル(&F)";
            this.menuFile.DropDownOpened += new System.EventHandler(this.menuFile_DropDownOpened);
            // 
            // newMenu
            // 
            this.newMenu.Image = ((System.Drawing.Image)(resources.GetObject("newMenu.Image")));
            this.newMenu.Name = "newMenu";
            this.newMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newMenu.Size = new System.Drawing.Size(193, 22);
            this.newMenu.Text = "新規作成(&N)";
            this.newMenu.Click += new System.EventHandler(this.newMenu_Click);
            // 
            // newTempMenu
            // 
            this.newTempMenu.Name = "newTempMenu";
            this.newTempMenu.Size = new System.Drawing.Size(193, 22);
            this.newTempMenu.Text = "テンプレートから新規作成";
            // 
            // openMenu
            // 
            this.openMenu.Image = ((System.Drawing.Image)(resources.GetObject("openMenu.Image")));
            this.openMenu.Name = "openMenu";
            this.openMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openMenu.Size = new System.Drawing.Size(193, 22);
            this.openMenu.Text = "開く(&O)...";
            this.openMenu.Click += new System.EventHandler(this.fileOpen_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(190, 6);
            // 
            // saveMenu
            // 
            this.saveMenu.Image = ((System.Drawing.Image)(resources.GetObject("saveMenu.Image")));
            this.saveMenu.Name = "saveMenu";
            this.saveMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveMenu.Size = new System.Drawing.Size(193, 22);
            this.saveMenu.Text = "保存(&S)";
            this.saveMenu.Click += new System.EventHandler(this.saveMenu_Click);
            // 
            // assaveMenu
            // 
            this.assaveMenu.Image = ((System.Drawing.Image)(resources.GetObject("assaveMenu.Image")));
            this.assaveMenu.Name = "assaveMenu";
            this.assaveMenu.Size = new System.Drawing.Size(193, 22);
            this.assaveMenu.Text = "名前を付けて保存(&A)...";
            this.assaveMenu.Click += new System.EventHandler(this.assaveMenu_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(190, 6);
            // 
            // exportMenu
            // 
            this.exportMenu.Name = "exportMenu";
            this.exportMenu.Size = new System.Drawing.Size(193, 22);
            this.exportMenu.Text = "エクスポート";
            // 
            // importMenu
            // 
            this.importMenu.Name = "importMenu";
            this.importMenu.Size = new System.Drawing.Size(193, 22);
            this.importMenu.Text = "インポート";
            // 
            // pluginMenu
            // 
            this.pluginMenu.Name = "pluginMenu";
            this.pluginMenu.Size = new System.Drawing.Size(193, 22);
            this.pluginMenu.Text = "プラグイン";
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(190, 6);
            // 
            // exitMenu
            // 
            this.exitMenu.Image = ((System.Drawing.Image)(resources.GetObject("exitMenu.Image")));
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitMenu.Size = new System.Drawing.Size(193, 22);
            this.exitMenu.Text = "終了(&X)";
            this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // fileStripMenuItem
            // 
            this.fileStripMenuItem.Name = "fileStripMenuItem";
            this.fileStripMenuItem.Size = new System.Drawing.Size(190, 6);
            this.fileStripMenuItem.Visible = false;
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoMenu,
            this.redoMenu,
            this.toolStripMenuItem11,
            this.copyMenu,
            this.peastMenu,
            this.cutMenu,
            this.allselectMenu,
            this.toolStripMenuItem13,
            this.findMenu,
            this.storyFindMenu,
            this.toolStripMenuItem12,
            this.reloadMenu});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(92, 20);
            this.menuEdit.Text = "テキスト編集(&E)";
            // 
            // undoMenu
            // 
            this.undoMenu.Enabled = false;
            this.undoMenu.Image = ((System.Drawing.Image)(resources.GetObject("undoMenu.Image")));
            this.undoMenu.Name = "undoMenu";
            this.undoMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoMenu.Size = new System.Drawing.Size(176, 22);
            this.undoMenu.Text = "元に戻す(&U)";
            this.undoMenu.Click += new System.EventHandler(this.undoMenu_Click);
            // 
            // redoMenu
            // 
            this.redoMenu.Enabled = false;
            this.redoMenu.Image = ((System.Drawing.Image)(resources.GetObject("redoMenu.Image")));
            this.redoMenu.Name = "redoMenu";
            this.redoMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoMenu.Size = new System.Drawing.Size(176, 22);
            this.redoMenu.Text = "やり直し(&R)";
            this.redoMenu.Click += new System.EventHandler(this.redoMenu_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(173, 6);
            // 
            // copyMenu
            // 
            this.copyMenu.Enabled = false;
            this.copyMenu.Image = ((System.Drawing.Image)(resources.GetObject("copyMenu.Image")));
            this.copyMenu.Name = "copyMenu";
            this.copyMenu.Size = new System.Drawing.Size(176, 22);
            this.copyMenu.Text = "コピー(&C)";
            this.copyMenu.Click += new System.EventHandler(this.copyMenu_Click);
            // 
            // peastMenu
            // 
            this.peastMenu.Enabled = false;
            this.peastMenu.Image = ((System.Drawing.Image)(resources.GetObject("peastMenu.Image")));
            this.peastMenu.Name = "peastMenu";
            this.peastMenu.Size = new System.Drawing.Size(176, 22);
            this.peastMenu.Text = "ペースト(&P)";
            this.peastMenu.Click += new System.EventHandler(this.peastMenu_Click);
            // 
            // cutMenu
            // 
            this.cutMenu.Enabled = false;
            this.cutMenu.Image = ((System.Drawing.Image)(resources.GetObject("cutMenu.Image")));
            this.cutMenu.Name = "cutMenu";
            this.cutMenu.Size = new System.Drawing.Size(176, 22);
            this.cutMenu.Text = "カット(&T)";
            this.cutMenu.Click += new System.EventHandler(this.cutMenu_Click);
            // 
            // allselectMenu
            // 
            this.allselectMenu.Name = "allselectMenu";
            this.allselectMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.allselectMenu.Size = new System.Drawing.Size(176, 22);
            this.allselectMenu.Text = "全て選択(&A)";
            this.allselectMenu.Click += new System.EventHandler(this.allselectMenu_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(173, 6);
            // 
            // findMenu
            // 
            this.findMenu.Image = ((System.Drawing.Image)(resources.GetObject("findMenu.Image")));
            this.findMenu.Name = "findMenu";
            this.findMenu.Size = new System.Drawing.Size(176, 22);
            this.findMenu.Text = "検索/置換(&F)...";
            this.findMenu.Click += new System.EventHandler(this.findMenu_Click);
            // 
            // storyFindMenu
            // 
            this.storyFindMenu.Image = ((System.Drawing.Image)(resources.GetObject("storyFindMenu.Image")));
            this.storyFindMenu.Name = "storyFindMenu";
            this.storyFindMenu.Size = new System.Drawing.Size(176, 22);
            this.storyFindMenu.Text = "ストーリー検索(&S)...";
            this.storyFindMenu.Click += new System.EventHandler(this.storyFindMenu_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(173, 6);
            // 
            // reloadMenu
            // 
            this.reloadMenu.Image = ((System.Drawing.Image)(resources.GetObject("reloadMenu.Image")));
            this.reloadMenu.Name = "reloadMenu";
            this.reloadMenu.Size = new System.Drawing.Size(176, 22);
            this.reloadMenu.Text = "再読込(&L)";
            this.reloadMenu.Click += new System.EventHandler(this.reloadMenu_Click);
            // 
            // outlineMenu
            // 
            this.outlineMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rootAddMenu,
            this.childAddMenu,
            this.toolStripMenuItem20,
            this.settingAddMenu,
            this.characterAddMenu,
            this.skillAddMenu,
            this.itemAddMenu,
            this.eventAddMenu,
            this.placeAddMenu,
            this.buildingAddMenu,
            this.animalAddMenu,
            this.foodAddMenu,
            this.toolStripMenuItem25,
            this.attributeChangeMenu,
            this.changeMenu,
            this.toolStripMenuItem23,
            this.childTempAddMenu,
            this.characterTempAddMenu,
            this.skillTempAddMenu,
            this.itemTempAddMenu,
            this.eventTempAddMenu,
            this.placeTempAddMenu,
            this.buildingTempAddMenu,
            this.animalTempAddMenu,
            this.foodTempAddMenu,
            this.toolStripMenuItem8,
            this.upNodeMenu,
            this.downNodeMenu,
            this.toolStripMenuItem26,
            this.deleteMenu,
            this.toolStripMenuItem21,
            this.subInfoMenu,
            this.storyClipMenu});
            this.outlineMenu.Name = "outlineMenu";
            this.outlineMenu.Size = new System.Drawing.Size(88, 20);
            this.outlineMenu.Text = "アウトライン(&O)";
            this.outlineMenu.DropDownOpened += new System.EventHandler(this.outlineMenu_DropDownOpened);
            // 
            // rootAddMenu
            // 
            this.rootAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("rootAddMenu.Image")));
            this.rootAddMenu.Name = "rootAddMenu";
            this.rootAddMenu.Size = new System.Drawing.Size(224, 22);
            this.rootAddMenu.Text = "同じ階層に追加(&P)";
            this.rootAddMenu.Click += new System.EventHandler(this.rootAddMenu_Click);
            // 
            // childAddMenu
            // 
            this.childAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("childAddMenu.Image")));
            this.childAddMenu.Name = "childAddMenu";
            this.childAddMenu.Size = new System.Drawing.Size(224, 22);
            this.childAddMenu.Text = "下の階層に追加(&C)";
            this.childAddMenu.Click += new System.EventHandler(this.childAddMenu_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(221, 6);
            // 
            // settingAddMenu
            // 
            this.settingAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("settingAddMenu.Image")));
            this.settingAddMenu.Name = "settingAddMenu";
            this.settingAddMenu.Size = new System.Drawing.Size(224, 22);
            this.settingAddMenu.Text = "設定を挿入(&S)";
            this.settingAddMenu.Click += new System.EventHandler(this.settingAddMenu_Click);
            // 
            // characterAddMenu
            // 
            this.characterAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("characterAddMenu.Image")));
            this.characterAddMenu.Name = "characterAddMenu";
            this.characterAddMenu.Size = new System.Drawing.Size(224, 22);
            this.characterAddMenu.Text = "キャラクターを挿入(&U)";
            this.characterAddMenu.Click += new System.EventHandler(this.characterAddMenu_Click);
            // 
            // skillAddMenu
            // 
            this.skillAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("skillAddMenu.Image")));
            this.skillAddMenu.Name = "skillAddMenu";
            this.skillAddMenu.Size = new System.Drawing.Size(224, 22);
            this.skillAddMenu.Text = "能力を挿入(&S)";
            this.skillAddMenu.Click += new System.EventHandler(this.skillAddMenu_Click);
            // 
            // itemAddMenu
            // 
            this.itemAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("itemAddMenu.Image")));
            this.itemAddMenu.Name = "itemAddMenu";
            this.itemAddMenu.Size = new System.Drawing.Size(224, 22);
            this.itemAddMenu.Text = "アイテムを挿入(&I)";
            this.itemAddMenu.Click += new System.EventHandler(this.itemAddMenu_Click);
            // 
            // eventAddMenu
            // 
            this.eventAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("eventAddMenu.Image")));
            this.eventAddMenu.Name = "eventAddMenu";
            this.eventAddMenu.Size = new System.Drawing.Size(224, 22);
            this.eventAddMenu.Text = "イベントを挿入(&E)";
            this.eventAddMenu.Click += new System.EventHandler(this.eventAddMenu_Click);
            // 
            // placeAddMenu
            // 
            this.placeAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("placeAddMenu.Image")));
            this.placeAddMenu.Name = "placeAddMenu";
            this.placeAddMenu.Size = new System.Drawing.Size(224, 22);
            this.placeAddMenu.Text = "地名を挿入(&M)";
            this.placeAddMenu.Click += new System.EventHandler(this.placeAddMenu_Click);
            // 
            // buildingAddMenu
            // 
            this.buildingAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("buildingAddMenu.Image")));
            this.buildingAddMenu.Name = "buildingAddMenu";
            this.buildingAddMenu.Size = new System.Drawing.Size(224, 22);
            this.buildingAddMenu.Text = "建造物を挿入(&B)";
            this.buildingAddMenu.Click += new System.EventHandler(this.buildingAddMenu_Click);
            // 
            // animalAddMenu
            // 
            this.animalAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("animalAddMenu.Image")));
            this.animalAddMenu.Name = "animalAddMenu";
            this.animalAddMenu.Size = new System.Drawing.Size(224, 22);
            this.animalAddMenu.Text = "動植物を挿入(&A)";
            this.animalAddMenu.Click += new System.EventHandler(this.animalAddMenu_Click);
            // 
            // foodAddMenu
            // 
            this.foodAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("foodAddMenu.Image")));
            this.foodAddMenu.Name = "foodAddMenu";
            this.foodAddMenu.Size = new System.Drawing.Size(224, 22);
            this.foodAddMenu.Text = "飲食物を挿入(&F)";
            this.foodAddMenu.Click += new System.EventHandler(this.foodAddMenu_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(221, 6);
            // 
            // attributeChangeMenu
            // 
            this.attributeChangeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeStoryMenu,
            this.changeSettingMenu,
            this.changeCharacterMenu,
            this.changeSkillMenu,
            this.changeItemMenu,
            this.changeEventMenu,
            this.changePlaceMenu,
            this.changeBuildingMenu,
            this.changeAnimalMenu,
            this.changeFoodMenu});
            this.attributeChangeMenu.Name = "attributeChangeMenu";
            this.attributeChangeMenu.Size = new System.Drawing.Size(224, 22);
            this.attributeChangeMenu.Text = "属性変更";
            // 
            // changeStoryMenu
            // 
            this.changeStoryMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeStoryMenu.Image")));
            this.changeStoryMenu.Name = "changeStoryMenu";
            this.changeStoryMenu.Size = new System.Drawing.Size(158, 22);
            this.changeStoryMenu.Text = "ストーリーに変更";
            this.changeStoryMenu.Click += new System.EventHandler(this.changeStoryMenu_Click);
            // 
            // changeSettingMenu
            // 
            this.changeSettingMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeSettingMenu.Image")));
            this.changeSettingMenu.Name = "changeSettingMenu";
            this.changeSettingMenu.Size = new System.Drawing.Size(158, 22);
            this.changeSettingMenu.Text = "設定に変更";
            this.changeSettingMenu.Click += new System.EventHandler(this.changeSettingMenu_Click);
            // 
            // changeCharacterMenu
            // 
            this.changeCharacterMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeCharacterMenu.Image")));
            this.changeCharacterMenu.Name = "changeCharacterMenu";
            this.changeCharacterMenu.Size = new System.Drawing.Size(158, 22);
            this.changeCharacterMenu.Text = "キャラクターに変更";
            this.changeCharacterMenu.Click += new System.EventHandler(this.changeCharacterMenu_Click);
            // 
            // changeSkillMenu
            // 
            this.changeSkillMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeSkillMenu.Image")));
            this.changeSkillMenu.Name = "changeSkillMenu";
            this.changeSkillMenu.Size = new System.Drawing.Size(158, 22);
            this.changeSkillMenu.Text = "能力に変更";
            this.changeSkillMenu.Click += new System.EventHandler(this.changeSkillMenu_Click);
            // 
            // changeItemMenu
            // 
            this.changeItemMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeItemMenu.Image")));
            this.changeItemMenu.Name = "changeItemMenu";
            this.changeItemMenu.Size = new System.Drawing.Size(158, 22);
            this.changeItemMenu.Text = "アイテムに変更";
            this.changeItemMenu.Click += new System.EventHandler(this.changeItemMenu_Click);
            // 
            // changeEventMenu
            // 
            this.changeEventMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeEventMenu.Image")));
            this.changeEventMenu.Name = "changeEventMenu";
            this.changeEventMenu.Size = new System.Drawing.Size(158, 22);
            this.changeEventMenu.Text = "イベントに変更";
            this.changeEventMenu.Click += new System.EventHandler(this.changeEventMenu_Click);
            // 
            // changePlaceMenu
            // 
            this.changePlaceMenu.Image = ((System.Drawing.Image)(resources.GetObject("changePlaceMenu.Image")));
            this.changePlaceMenu.Name = "changePlaceMenu";
            this.changePlaceMenu.Size = new System.Drawing.Size(158, 22);
            this.changePlaceMenu.Text = "地名に変更";
            this.changePlaceMenu.Click += new System.EventHandler(this.changePlaceMenu_Click);
            // 
            // changeBuildingMenu
            // 
            this.changeBuildingMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeBuildingMenu.Image")));
            this.changeBuildingMenu.Name = "changeBuildingMenu";
            this.changeBuildingMenu.Size = new System.Drawing.Size(158, 22);
            this.changeBuildingMenu.Text = "建造物に変更";
            this.changeBuildingMenu.Click += new System.EventHandler(this.changeBuildingMenu_Click);
            // 
            // changeAnimalMenu
            // 
            this.changeAnimalMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeAnimalMenu.Image")));
            this.changeAnimalMenu.Name = "changeAnimalMenu";
            this.changeAnimalMenu.Size = new System.Drawing.Size(158, 22);
            this.changeAnimalMenu.Text = "動植物に変更";
            this.changeAnimalMenu.Click += new System.EventHandler(this.changeAnimalMenu_Click);
            // 
            // changeFoodMenu
            // 
            this.changeFoodMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeFoodMenu.Image")));
            this.changeFoodMenu.Name = "changeFoodMenu";
            this.changeFoodMenu.Size = new System.Drawing.Size(158, 22);
            this.changeFoodMenu.Text = "飲食物に変更";
            this.changeFoodMenu.Click += new System.EventHandler(this.changeFoodMenu_Click);
            // 
            // changeMenu
            // 
            this.changeMenu.DropDown = this.iconMenu;
            this.changeMenu.Name = "changeMenu";
            this.changeMenu.Size = new System.Drawing.Size(224, 22);
            this.changeMenu.Text = "アイコン変更";
            // 
            // iconMenu
            // 
            this.iconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.animal01,
            this.animal02,
            this.animal03,
            this.animal04,
            this.animal05,
            this.building01,
            this.building02,
            this.building03,
            this.building04,
            this.building05,
            this.character01,
            this.character02,
            this.character03,
            this.character04,
            this.character05,
            this.story01,
            this.story02,
            this.story03,
            this.story04,
            this.story05,
            this.doc01,
            this.doc02,
            this.doc03,
            this.doc04,
            this.doc05,
            this.event01,
            this.event02,
            this.event03,
            this.event04,
            this.event05,
            this.food01,
            this.food02,
            this.food03,
            this.food04,
            this.food05,
            this.item01,
            this.item02,
            this.item03,
            this.item04,
            this.item05,
            this.place01,
            this.place02,
            this.place03,
            this.place04,
            this.place05,
            this.skill01,
            this.skill02,
            this.skill03,
            this.skill04,
            this.skill05});
            this.iconMenu.Name = "iconMenu";
            this.iconMenu.OwnerItem = this.changeMenu;
            this.iconMenu.Size = new System.Drawing.Size(126, 1104);
            // 
            // animal01
            // 
            this.animal01.Image = ((System.Drawing.Image)(resources.GetObject("animal01.Image")));
            this.animal01.Name = "animal01";
            this.animal01.Size = new System.Drawing.Size(125, 22);
            this.animal01.Text = "動植物";
            this.animal01.Click += new System.EventHandler(this.animal01_Click);
            // 
            // animal02
            // 
            this.animal02.Image = ((System.Drawing.Image)(resources.GetObject("animal02.Image")));
            this.animal02.Name = "animal02";
            this.animal02.Size = new System.Drawing.Size(125, 22);
            this.animal02.Text = "動植物";
            this.animal02.Click += new System.EventHandler(this.animal02_Click);
            // 
            // animal03
            // 
            this.animal03.Image = ((System.Drawing.Image)(resources.GetObject("animal03.Image")));
            this.animal03.Name = "animal03";
            this.animal03.Size = new System.Drawing.Size(125, 22);
            this.animal03.Text = "動植物";
            this.animal03.Click += new System.EventHandler(this.animal03_Click);
            // 
            // animal04
            // 
            this.animal04.Image = ((System.Drawing.Image)(resources.GetObject("animal04.Image")));
            this.animal04.Name = "animal04";
            this.animal04.Size = new System.Drawing.Size(125, 22);
            this.animal04.Text = "動植物";
            this.animal04.Click += new System.EventHandler(this.animal04_Click);
            // 
            // animal05
            // 
            this.animal05.Image = ((System.Drawing.Image)(resources.GetObject("animal05.Image")));
            this.animal05.Name = "animal05";
            this.animal05.Size = new System.Drawing.Size(125, 22);
            this.animal05.Text = "動植物";
            this.animal05.Click += new System.EventHandler(this.animal05_Click);
            // 
            // building01
            // 
            this.building01.Image = ((System.Drawing.Image)(resources.GetObject("building01.Image")));
            this.building01.Name = "building01";
            this.building01.Size = new System.Drawing.Size(125, 22);
            this.building01.Text = "建造物";
            this.building01.Click += new System.EventHandler(this.building01_Click);
            // 
            // building02
            // 
            this.building02.Image = ((System.Drawing.Image)(resources.GetObject("building02.Image")));
            this.building02.Name = "building02";
            this.building02.Size = new System.Drawing.Size(125, 22);
            this.building02.Text = "建造物";
            this.building02.Click += new System.EventHandler(this.building02_Click);
            // 
            // building03
            // 
            this.building03.Image = ((System.Drawing.Image)(resources.GetObject("building03.Image")));
            this.building03.Name = "building03";
            this.building03.Size = new System.Drawing.Size(125, 22);
            this.building03.Text = "建造物";
            this.building03.Click += new System.EventHandler(this.building03_Click);
            // 
            // building04
            // 
            this.building04.Image = ((System.Drawing.Image)(resources.GetObject("building04.Image")));
            this.building04.Name = "building04";
            this.building04.Size = new System.Drawing.Size(125, 22);
            this.building04.Text = "建造物";
            this.building04.Click += new System.EventHandler(this.building04_Click);
            // 
            // building05
            // 
            this.building05.Image = ((System.Drawing.Image)(resources.GetObject("building05.Image")));
            this.building05.Name = "building05";
            this.building05.Size = new System.Drawing.Size(125, 22);
            this.building05.Text = "建造物";
            this.building05.Click += new System.EventHandler(this.building05_Click);
            // 
            // character01
            // 
            this.character01.Image = ((System.Drawing.Image)(resources.GetObject("character01.Image")));
            this.character01.Name = "character01";
            this.character01.Size = new System.Drawing.Size(125, 22);
            this.character01.Text = "キャラクター";
            this.character01.Click += new System.EventHandler(this.character01_Click);
            // 
            // character02
            // 
            this.character02.Image = ((System.Drawing.Image)(resources.GetObject("character02.Image")));
            this.character02.Name = "character02";
            this.character02.Size = new System.Drawing.Size(125, 22);
            this.character02.Text = "キャラクター";
            this.character02.Click += new System.EventHandler(this.character02_Click);
            // 
            // character03
            // 
            this.character03.Image = ((System.Drawing.Image)(resources.GetObject("character03.Image")));
            this.character03.Name = "character03";
            this.character03.Size = new System.Drawing.Size(125, 22);
            this.character03.Text = "キャラクター";
            this.character03.Click += new System.EventHandler(this.character03_Click);
            // 
            // character04
            // 
            this.character04.Image = ((System.Drawing.Image)(resources.GetObject("character04.Image")));
            this.character04.Name = "character04";
            this.character04.Size = new System.Drawing.Size(125, 22);
            this.character04.Text = "キャラクター";
            this.character04.Click += new System.EventHandler(this.character04_Click);
            // 
            // character05
            // 
            this.character05.Image = ((System.Drawing.Image)(resources.GetObject("character05.Image")));
            this.character05.Name = "character05";
            this.character05.Size = new System.Drawing.Size(125, 22);
            this.character05.Text = "キャラクター";
            this.character05.Click += new System.EventHandler(this.character05_Click);
            // 
            // story01
            // 
            this.story01.Image = ((System.Drawing.Image)(resources.GetObject("story01.Image")));
            this.story01.Name = "story01";
            this.story01.Size = new System.Drawing.Size(125, 22);
            this.story01.Text = "ストーリー";
            this.story01.Click += new System.EventHandler(this.story01_Click);
            // 
            // story02
            // 
            this.story02.Image = ((System.Drawing.Image)(resources.GetObject("story02.Image")));
            this.story02.Name = "story02";
            this.story02.Size = new System.Drawing.Size(125, 22);
            this.story02.Text = "ストーリー";
            this.story02.Click += new System.EventHandler(this.story02_Click);
            // 
            // story03
            // 
            this.story03.Image = ((System.Drawing.Image)(resources.GetObject("story03.Image")));
            this.story03.Name = "story03";
            this.story03.Size = new System.Drawing.Size(125, 22);
            this.story03.Text = "ストーリー";
            this.story03.Click += new System.EventHandler(this.story03_Click);
            // 
            // story04
            // 
            this.story04.Image = ((System.Drawing.Image)(resources.GetObject("story04.Image")));
            this.story04.Name = "story04";
            this.story04.Size = new System.Drawing.Size(125, 22);
            this.story04.Text = "ストーリー";
            this.story04.Click += new System.EventHandler(this.story04_Click);
            // 
            // story05
            // 
            this.story05.Image = ((System.Drawing.Image)(resources.GetObject("story05.Image")));
            this.story05.Name = "story05";
            this.story05.Size = new System.Drawing.Size(125, 22);
            this.story05.Text = "ストーリー";
            this.story05.Click += new System.EventHandler(this.story05_Click);
            // 
            // doc01
            // 
            this.doc01.Image = ((System.Drawing.Image)(resources.GetObject("doc01.Image")));
            this.doc01.Name = "doc01";
            this.doc01.Size = new System.Drawing.Size(125, 22);
            this.doc01.Text = "ストーリー";
            this.doc01.Click += new System.EventHandler(this.doc01_Click);
            // 
            // doc02
            // 
            this.doc02.Image = ((System.Drawing.Image)(resources.GetObject("doc02.Image")));
            this.doc02.Name = "doc02";
            this.doc02.Size = new System.Drawing.Size(125, 22);
            this.doc02.Text = "ストーリー";
            this.doc02.Click += new System.EventHandler(this.doc02_Click);
            // 
            // doc03
            // 
            this.doc03.Image = ((System.Drawing.Image)(resources.GetObject("doc03.Image")));
            this.doc03.Name = "doc03";
            this.doc03.Size = new System.Drawing.Size(125, 22);
            this.doc03.Text = "ストーリー";
            this.doc03.Click += new System.EventHandler(this.doc03_Click);
            // 
            // doc04
            // 
            this.doc04.Image = ((System.Drawing.Image)(resources.GetObject("doc04.Image")));
            this.doc04.Name = "doc04";
            this.doc04.Size = new System.Drawing.Size(125, 22);
            this.doc04.Text = "ストーリー";
            this.doc04.Click += new System.EventHandler(this.doc04_Click);
            // 
            // doc05
            // 
            this.doc05.Image = ((System.Drawing.Image)(resources.GetObject("doc05.Image")));
            this.doc05.Name = "doc05";
            this.doc05.Size = new System.Drawing.Size(125, 22);
            this.doc05.Text = "ストーリー";
            this.doc05.Click += new System.EventHandler(this.doc05_Click);
            // 
            // event01
            // 
            this.event01.Image = ((System.Drawing.Image)(resources.GetObject("event01.Image")));
            this.event01.Name = "event01";
            this.event01.Size = new System.Drawing.Size(125, 22);
            this.event01.Text = "イベント";
            this.event01.Click += new System.EventHandler(this.event01_Click);
            // 
            // event02
            // 
            this.event02.Image = ((System.Drawing.Image)(resources.GetObject("event02.Image")));
            this.event02.Name = "event02";
            this.event02.Size = new System.Drawing.Size(125, 22);
            this.event02.Text = "イベント";
            this.event02.Click += new System.EventHandler(this.event02_Click);
            // 
            // event03
            // 
            this.event03.Image = ((System.Drawing.Image)(resources.GetObject("event03.Image")));
            this.event03.Name = "event03";
            this.event03.Size = new System.Drawing.Size(125, 22);
            this.event03.Text = "イベント";
            this.event03.Click += new System.EventHandler(this.event03_Click);
            // 
            // event04
            // 
            this.event04.Image = ((System.Drawing.Image)(resources.GetObject("event04.Image")));
            this.event04.Name = "event04";
            this.event04.Size = new System.Drawing.Size(125, 22);
            this.event04.Text = "イベント";
            this.event04.Click += new System.EventHandler(this.event04_Click);
            // 
            // event05
            // 
            this.event05.Image = ((System.Drawing.Image)(resources.GetObject("event05.Image")));
            this.event05.Name = "event05";
            this.event05.Size = new System.Drawing.Size(125, 22);
            this.event05.Text = "イベント";
            this.event05.Click += new System.EventHandler(this.event05_Click);
            // 
            // food01
            // 
            this.food01.Image = ((System.Drawing.Image)(resources.GetObject("food01.Image")));
            this.food01.Name = "food01";
            this.food01.Size = new System.Drawing.Size(125, 22);
            this.food01.Text = "飲食物";
            this.food01.Click += new System.EventHandler(this.food01_Click);
            // 
            // food02
            // 
            this.food02.Image = ((System.Drawing.Image)(resources.GetObject("food02.Image")));
            this.food02.Name = "food02";
            this.food02.Size = new System.Drawing.Size(125, 22);
            this.food02.Text = "飲食物";
            this.food02.Click += new System.EventHandler(this.food02_Click);
            // 
            // food03
            // 
            this.food03.Image = ((System.Drawing.Image)(resources.GetObject("food03.Image")));
            this.food03.Name = "food03";
            this.food03.Size = new System.Drawing.Size(125, 22);
            this.food03.Text = "飲食物";
            this.food03.Click += new System.EventHandler(this.food03_Click);
            // 
            // food04
            // 
            this.food04.Image = ((System.Drawing.Image)(resources.GetObject("food04.Image")));
            this.food04.Name = "food04";
            this.food04.Size = new System.Drawing.Size(125, 22);
            this.food04.Text = "飲食物";
            this.food04.Click += new System.EventHandler(this.food04_Click);
            // 
            // food05
            // 
            this.food05.Image = ((System.Drawing.Image)(resources.GetObject("food05.Image")));
            this.food05.Name = "food05";
            this.food05.Size = new System.Drawing.Size(125, 22);
            this.food05.Text = "飲食物";
            this.food05.Click += new System.EventHandler(this.food05_Click);
            // 
            // item01
            // 
            this.item01.Image = ((System.Drawing.Image)(resources.GetObject("item01.Image")));
            this.item01.Name = "item01";
            this.item01.Size = new System.Drawing.Size(125, 22);
            this.item01.Text = "アイテム";
            this.item01.Click += new System.EventHandler(this.item01_Click);
            // 
            // item02
            // 
            this.item02.Image = ((System.Drawing.Image)(resources.GetObject("item02.Image")));
            this.item02.Name = "item02";
            this.item02.Size = new System.Drawing.Size(125, 22);
            this.item02.Text = "アイテム";
            this.item02.Click += new System.EventHandler(this.item02_Click);
            // 
            // item03
            // 
            this.item03.Image = ((System.Drawing.Image)(resources.GetObject("item03.Image")));
            this.item03.Name = "item03";
            this.item03.Size = new System.Drawing.Size(125, 22);
            this.item03.Text = "アイテム";
            this.item03.Click += new System.EventHandler(this.item03_Click);
            // 
            // item04
            // 
            this.item04.Image = ((System.Drawing.Image)(resources.GetObject("item04.Image")));
            this.item04.Name = "item04";
            this.item04.Size = new System.Drawing.Size(125, 22);
            this.item04.Text = "アイテム";
            this.item04.Click += new System.EventHandler(this.item04_Click);
            // 
            // item05
            // 
            this.item05.Image = ((System.Drawing.Image)(resources.GetObject("item05.Image")));
            this.item05.Name = "item05";
            this.item05.Size = new System.Drawing.Size(125, 22);
            this.item05.Text = "アイテム";
            this.item05.Click += new System.EventHandler(this.item05_Click);
            // 
            // place01
            // 
            this.place01.Image = ((System.Drawing.Image)(resources.GetObject("place01.Image")));
            this.place01.Name = "place01";
            this.place01.Size = new System.Drawing.Size(125, 22);
            this.place01.Text = "地名";
            this.place01.Click += new System.EventHandler(this.place01_Click);
            // 
            // place02
            // 
            this.place02.Image = ((System.Drawing.Image)(resources.GetObject("place02.Image")));
            this.place02.Name = "place02";
            this.place02.Size = new System.Drawing.Size(125, 22);
            this.place02.Text = "地名";
            this.place02.Click += new System.EventHandler(this.place02_Click);
            // 
            // place03
            // 
            this.place03.Image = ((System.Drawing.Image)(resources.GetObject("place03.Image")));
            this.place03.Name = "place03";
            this.place03.Size = new System.Drawing.Size(125, 22);
            this.place03.Text = "地名";
            this.place03.Click += new System.EventHandler(this.place03_Click);
            // 
            // place04
            // 
            this.place04.Image = ((System.Drawing.Image)(resources.GetObject("place04.Image")));
            this.place04.Name = "place04";
            this.place04.Size = new System.Drawing.Size(125, 22);
            this.place04.Text = "地名";
            this.place04.Click += new System.EventHandler(this.place04_Click);
            // 
            // place05
            // 
            this.place05.Image = ((System.Drawing.Image)(resources.GetObject("place05.Image")));
            this.place05.Name = "place05";
            this.place05.Size = new System.Drawing.Size(125, 22);
            this.place05.Text = "地名";
            this.place05.Click += new System.EventHandler(this.place05_Click);
            // 
            // skill01
            // 
            this.skill01.Image = ((System.Drawing.Image)(resources.GetObject("skill01.Image")));
            this.skill01.Name = "skill01";
            this.skill01.Size = new System.Drawing.Size(125, 22);
            this.skill01.Text = "能力";
            this.skill01.Click += new System.EventHandler(this.skill01_Click);
            // 
            // skill02
            // 
            this.skill02.Image = ((System.Drawing.Image)(resources.GetObject("skill02.Image")));
            this.skill02.Name = "skill02";
            this.skill02.Size = new System.Drawing.Size(125, 22);
            this.skill02.Text = "能力";
            this.skill02.Click += new System.EventHandler(this.skill02_Click);
            // 
            // skill03
            // 
            this.skill03.Image = ((System.Drawing.Image)(resources.GetObject("skill03.Image")));
            this.skill03.Name = "skill03";
            this.skill03.Size = new System.Drawing.Size(125, 22);
            this.skill03.Text = "能力";
            this.skill03.Click += new System.EventHandler(this.skill03_Click);
            // 
            // skill04
            // 
            this.skill04.Image = ((System.Drawing.Image)(resources.GetObject("skill04.Image")));
            this.skill04.Name = "skill04";
            this.skill04.Size = new System.Drawing.Size(125, 22);
            this.skill04.Text = "能力";
            this.skill04.Click += new System.EventHandler(this.skill04_Click);
            // 
            // skill05
            // 
            this.skill05.Image = ((System.Drawing.Image)(resources.GetObject("skill05.Image")));
            this.skill05.Name = "skill05";
            this.skill05.Size = new System.Drawing.Size(125, 22);
            this.skill05.Text = "能力";
            this.skill05.Click += new System.EventHandler(this.skill05_Click);
            // 
            // changeSubMenu
            // 
            this.changeSubMenu.DropDown = this.iconMenu;
            this.changeSubMenu.Name = "changeSubMenu";
            this.changeSubMenu.Size = new System.Drawing.Size(223, 22);
            this.changeSubMenu.Text = "アイコン変更(&J)";
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(221, 6);
            // 
            // childTempAddMenu
            // 
            this.childTempAddMenu.Name = "childTempAddMenu";
            this.childTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.childTempAddMenu.Text = "テンプレートから下の階層に追加";
            // 
            // characterTempAddMenu
            // 
            this.characterTempAddMenu.Name = "characterTempAddMenu";
            this.characterTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.characterTempAddMenu.Text = "テンプレートからキャクターを挿入";
            // 
            // skillTempAddMenu
            // 
            this.skillTempAddMenu.Name = "skillTempAddMenu";
            this.skillTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.skillTempAddMenu.Text = "テンプレートから能力を挿入";
            // 
            // itemTempAddMenu
            // 
            this.itemTempAddMenu.Name = "itemTempAddMenu";
            this.itemTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.itemTempAddMenu.Text = "テンプレートからアイテムを挿入";
            // 
            // eventTempAddMenu
            // 
            this.eventTempAddMenu.Name = "eventTempAddMenu";
            this.eventTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.eventTempAddMenu.Text = "テンプレートからイベントを挿入";
            // 
            // placeTempAddMenu
            // 
            this.placeTempAddMenu.Name = "placeTempAddMenu";
            this.placeTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.placeTempAddMenu.Text = "テンプレートから地名を挿入";
            // 
            // buildingTempAddMenu
            // 
            this.buildingTempAddMenu.Name = "buildingTempAddMenu";
            this.buildingTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.buildingTempAddMenu.Text = "テンプレートから建造物を挿入";
            // 
            // animalTempAddMenu
            // 
            this.animalTempAddMenu.Name = "animalTempAddMenu";
            this.animalTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.animalTempAddMenu.Text = "テンプレートから動植物を挿入";
            // 
            // foodTempAddMenu
            // 
            this.foodTempAddMenu.Name = "foodTempAddMenu";
            this.foodTempAddMenu.Size = new System.Drawing.Size(224, 22);
            this.foodTempAddMenu.Text = "テンプレートから飲食物を挿入";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(221, 6);
            // 
            // upNodeMenu
            // 
            this.upNodeMenu.Image = ((System.Drawing.Image)(resources.GetObject("upNodeMenu.Image")));
            this.upNodeMenu.Name = "upNodeMenu";
            this.upNodeMenu.Size = new System.Drawing.Size(224, 22);
            this.upNodeMenu.Text = "上に移動(&U)";
            this.upNodeMenu.Click += new System.EventHandler(this.upNodeMenu_Click);
            // 
            // downNodeMenu
            // 
            this.downNodeMenu.Image = ((System.Drawing.Image)(resources.GetObject("downNodeMenu.Image")));
            this.downNodeMenu.Name = "downNodeMenu";
            this.downNodeMenu.Size = new System.Drawing.Size(224, 22);
            this.downNodeMenu.Text = "下に移動(&D)";
            this.downNodeMenu.Click += new System.EventHandler(this.downNodeMenu_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(221, 6);
            // 
            // deleteMenu
            // 
            this.deleteMenu.Name = "deleteMenu";
            this.deleteMenu.Size = new System.Drawing.Size(224, 22);
            this.deleteMenu.Text = "削除(&D)";
            this.deleteMenu.Click += new System.EventHandler(this.deleteMenu_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(221, 6);
            // 
            // subInfoMenu
            // 
            this.subInfoMenu.Image = ((System.Drawing.Image)(resources.GetObject("subInfoMenu.Image")));
            this.subInfoMenu.Name = "subInfoMenu";
            this.subInfoMenu.Size = new System.Drawing.Size(224, 22);
            this.subInfoMenu.Text = "階層を別ウィンドウで表示(&W)...";
            this.subInfoMenu.Click += new System.EventHandler(this.subInfoMenu_Click);
            // 
            // storyClipMenu
            // 
            this.storyClipMenu.Image = ((System.Drawing.Image)(resources.GetObject("storyClipMenu.Image")));
            this.storyClipMenu.Name = "storyClipMenu";
            this.storyClipMenu.Size = new System.Drawing.Size(224, 22);
            this.storyClipMenu.Text = "ノードテキスト/内容を表示";
            this.storyClipMenu.Click += new System.EventHandler(this.storyClipMenu_Click);
            // 
            // menuTool
            // 
            this.menuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kouseiMenu,
            this.proofreadingMenu,
            this.toolStripMenuItem9,
            this.wordMenu,
            this.toolStripMenuItem10,
            this.wikiMenu,
            this.dictionaryMenu,
            this.toolStripMenuItem17,
            this.createMenu,
            this.rubyMenu,
            this.rubyChangeMenu,
            this.generatorMenu,
            this.addAppMenu,
            this.toolStripMenuItem28,
            this.readingMenu,
            this.toolStripMenuItem30,
            this.templateEditMenu,
            this.allcountMenu,
            this.childCountMenu,
            this.toolStripMenuItem33,
            this.deadlineMenu});
            this.menuTool.Name = "menuTool";
            this.menuTool.Size = new System.Drawing.Size(60, 20);
            this.menuTool.Text = "ツール(&T)";
            this.menuTool.DropDownOpened += new System.EventHandler(this.menuTool_DropDownOpened);
            // 
            // kouseiMenu
            // 
            this.kouseiMenu.Image = ((System.Drawing.Image)(resources.GetObject("kouseiMenu.Image")));
            this.kouseiMenu.Name = "kouseiMenu";
            this.kouseiMenu.Size = new System.Drawing.Size(196, 22);
            this.kouseiMenu.Text = "校正作業(&Y)...";
            this.kouseiMenu.Click += new System.EventHandler(this.kouseiMenu_Click);
            // 
            // proofreadingMenu
            // 
            this.proofreadingMenu.Image = ((System.Drawing.Image)(resources.GetObject("proofreadingMenu.Image")));
            this.proofreadingMenu.Name = "proofreadingMenu";
            this.proofreadingMenu.Size = new System.Drawing.Size(196, 22);
            this.proofreadingMenu.Text = "AI校正作業(&A)...";
            this.proofreadingMenu.Click += new System.EventHandler(this.proofreadingMenu_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(193, 6);
            // 
            // wordMenu
            // 
            this.wordMenu.Image = ((System.Drawing.Image)(resources.GetObject("wordMenu.Image")));
            this.wordMenu.Name = "wordMenu";
            this.wordMenu.Size = new System.Drawing.Size(196, 22);
            this.wordMenu.Text = "Wordで開く(&M)...";
            this.wordMenu.Click += new System.EventHandler(this.wordMenu_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(193, 6);
            // 
            // wikiMenu
            // 
            this.wikiMenu.Image = ((System.Drawing.Image)(resources.GetObject("wikiMenu.Image")));
            this.wikiMenu.Name = "wikiMenu";
            this.wikiMenu.Size = new System.Drawing.Size(196, 22);
            this.wikiMenu.Text = "Wiki 検索(&K)...";
            this.wikiMenu.Click += new System.EventHandler(this.wikiMenu_Click);
            // 
            // dictionaryMenu
            // 
            this.dictionaryMenu.Image = ((System.Drawing.Image)(resources.GetObject("dictionaryMenu.Image")));
            this.dictionaryMenu.Name = "dictionaryMenu";
            this.dictionaryMenu.Size = new System.Drawing.Size(196, 22);
            this.dictionaryMenu.Text = "辞書検索(&D)...";
            this.dictionaryMenu.Click += new System.EventHandler(this.dictionaryMenu_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(193, 6);
            // 
            // createMenu
            // 
            this.createMenu.Image = ((System.Drawing.Image)(resources.GetObject("createMenu.Image")));
            this.createMenu.Name = "createMenu";
            this.createMenu.Size = new System.Drawing.Size(196, 22);
            this.createMenu.Text = "言葉作成(&K)...";
            this.createMenu.Click += new System.EventHandler(this.createMenu_Click);
            // 
            // rubyMenu
            // 
            this.rubyMenu.Image = ((System.Drawing.Image)(resources.GetObject("rubyMenu.Image")));
            this.rubyMenu.Name = "rubyMenu";
            this.rubyMenu.Size = new System.Drawing.Size(196, 22);
            this.rubyMenu.Text = "ルビ作成(&R)...";
            this.rubyMenu.Click += new System.EventHandler(this.rubyMenu_Click);
            // 
            // rubyChangeMenu
            // 
            this.rubyChangeMenu.Name = "rubyChangeMenu";
            this.rubyChangeMenu.Size = new System.Drawing.Size(196, 22);
            this.rubyChangeMenu.Text = "ルビ変更(&C)...";
            this.rubyChangeMenu.Click += new System.EventHandler(this.rubyChangeMenu_Click);
            // 
            // generatorMenu
            // 
            this.generatorMenu.Image = ((System.Drawing.Image)(resources.GetObject("generatorMenu.Image")));
            this.generatorMenu.Name = "generatorMenu";
            this.generatorMenu.Size = new System.Drawing.Size(196, 22);
            this.generatorMenu.Text = "っぽい名前作成(&U)...";
            this.generatorMenu.Click += new System.EventHandler(this.generatorMenu_Click);
            // 
            // addAppMenu
            // 
            this.addAppMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addApp01Menu,
            this.addApp02Menu,
            this.addApp03Menu,
            this.addApp04Menu});
            this.addAppMenu.Name = "addAppMenu";
            this.addAppMenu.Size = new System.Drawing.Size(196, 22);
            this.addAppMenu.Text = "設定アプリ";
            // 
            // addApp01Menu
            // 
            this.addApp01Menu.Name = "addApp01Menu";
            this.addApp01Menu.Size = new System.Drawing.Size(136, 22);
            this.addApp01Menu.Text = "設定アプリ１";
            this.addApp01Menu.Click += new System.EventHandler(this.addApp01Menu_Click);
            // 
            // addApp02Menu
            // 
            this.addApp02Menu.Name = "addApp02Menu";
            this.addApp02Menu.Size = new System.Drawing.Size(136, 22);
            this.addApp02Menu.Text = "設定アプリ２";
            this.addApp02Menu.Click += new System.EventHandler(this.addApp02Menu_Click);
            // 
            // addApp03Menu
            // 
            this.addApp03Menu.Name = "addApp03Menu";
            this.addApp03Menu.Size = new System.Drawing.Size(136, 22);
            this.addApp03Menu.Text = "設定アプリ３";
            this.addApp03Menu.Click += new System.EventHandler(this.addApp03Menu_Click);
            // 
            // addApp04Menu
            // 
            this.addApp04Menu.Name = "addApp04Menu";
            this.addApp04Menu.Size = new System.Drawing.Size(136, 22);
            this.addApp04Menu.Text = "設定アプリ４";
            this.addApp04Menu.Click += new System.EventHandler(this.addApp04Menu_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(193, 6);
            // 
            // readingMenu
            // 
            this.readingMenu.Image = ((System.Drawing.Image)(resources.GetObject("readingMenu.Image")));
            this.readingMenu.Name = "readingMenu";
            this.readingMenu.Size = new System.Drawing.Size(196, 22);
            this.readingMenu.Text = "読み上げ(&S)...";
            this.readingMenu.Click += new System.EventHandler(this.readingMenu_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(193, 6);
            // 
            // templateEditMenu
            // 
            this.templateEditMenu.Image = ((System.Drawing.Image)(resources.GetObject("templateEditMenu.Image")));
            this.templateEditMenu.Name = "templateEditMenu";
            this.templateEditMenu.Size = new System.Drawing.Size(196, 22);
            this.templateEditMenu.Text = "テンプレート編集(&T)...";
            this.templateEditMenu.Click += new System.EventHandler(this.templateEditMenu_Click);
            // 
            // allcountMenu
            // 
            this.allcountMenu.Name = "allcountMenu";
            this.allcountMenu.Size = new System.Drawing.Size(196, 22);
            this.allcountMenu.Text = "全文字数(&C)...";
            this.allcountMenu.Click += new System.EventHandler(this.allcountMenu_Click);
            // 
            // childCountMenu
            // 
            this.childCountMenu.Name = "childCountMenu";
            this.childCountMenu.Size = new System.Drawing.Size(196, 22);
            this.childCountMenu.Text = "サブストーリー文字数(&H)...";
            this.childCountMenu.Click += new System.EventHandler(this.childCountMenu_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(193, 6);
            // 
            // deadlineMenu
            // 
            this.deadlineMenu.Image = ((System.Drawing.Image)(resources.GetObject("deadlineMenu.Image")));
            this.deadlineMenu.Name = "deadlineMenu";
            this.deadlineMenu.Size = new System.Drawing.Size(196, 22);
            this.deadlineMenu.Text = "締切確認(&L)...";
            this.deadlineMenu.Click += new System.EventHandler(this.deadlineMenu_Click);
            // 
            // settingMenu
            // 
            this.settingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configMenu,
            this.pConfigMenu,
            this.toolStripMenuItem1,
            this.pluginManagerMenu,
            this.pluginConfigMenu});
            this.settingMenu.Name = "settingMenu";
            this.settingMenu.Size = new System.Drawing.Size(58, 20);
            this.settingMenu.Text = "設定(&C)";
            // 
            // configMenu
            // 
            this.configMenu.Image = ((System.Drawing.Image)(resources.GetObject("configMenu.Image")));
            this.configMenu.Name = "configMenu";
            this.configMenu.Size = new System.Drawing.Size(159, 22);
            this.configMenu.Text = "オプション設定(&O)";
            this.configMenu.Click += new System.EventHandler(this.configMenu_Click);
            // 
            // pConfigMenu
            // 
            this.pConfigMenu.Image = ((System.Drawing.Image)(resources.GetObject("pConfigMenu.Image")));
            this.pConfigMenu.Name = "pConfigMenu";
            this.pConfigMenu.Size = new System.Drawing.Size(159, 22);
            this.pConfigMenu.Text = "個別設定(&C)...";
            this.pConfigMenu.Click += new System.EventHandler(this.pConfigMenu_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(156, 6);
            // 
            // pluginManagerMenu
            // 
            this.pluginManagerMenu.Name = "pluginManagerMenu";
            this.pluginManagerMenu.Size = new System.Drawing.Size(159, 22);
            this.pluginManagerMenu.Text = "プラグイン取得";
            this.pluginManagerMenu.Click += new System.EventHandler(this.pluginManagerMenu_Click);
            // 
            // pluginConfigMenu
            // 
            this.pluginConfigMenu.Name = "pluginConfigMenu";
            this.pluginConfigMenu.Size = new System.Drawing.Size(159, 22);
            this.pluginConfigMenu.Text = "プラグイン設定";
            // 
            // helpMenuMenu
            // 
            this.helpMenuMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpMenu,
            this.toolStripMenuItem6,
            this.appDonationMenu,
            this.appNewMenu,
            this.appNewSiteMenu,
            this.developMenu,
            this.contactMenu,
            this.toolStripMenuItem7,
            this.aboutMenu});
            this.helpMenuMenu.Name = "helpMenuMenu";
            this.helpMenuMenu.Size = new System.Drawing.Size(65, 20);
            this.helpMenuMenu.Text = "ヘルプ(&H)";
            // 
            // helpMenu
            // 
            this.helpMenu.Image = ((System.Drawing.Image)(resources.GetObject("helpMenu.Image")));
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(183, 22);
            this.helpMenu.Text = "ヘルプ(&H)";
            this.helpMenu.Click += new System.EventHandler(this.helpMenu_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(180, 6);
            // 
            // appDonationMenu
            // 
            this.appDonationMenu.Image = ((System.Drawing.Image)(resources.GetObject("appDonationMenu.Image")));
            this.appDonationMenu.Name = "appDonationMenu";
            this.appDonationMenu.Size = new System.Drawing.Size(183, 22);
            this.appDonationMenu.Text = "サポーター登録(&D)";
            this.appDonationMenu.Click += new System.EventHandler(this.appDonationMenu_Click);
            // 
            // appNewMenu
            // 
            this.appNewMenu.Image = ((System.Drawing.Image)(resources.GetObject("appNewMenu.Image")));
            this.appNewMenu.Name = "appNewMenu";
            this.appNewMenu.Size = new System.Drawing.Size(183, 22);
            this.appNewMenu.Text = "最新バージョン取得(&N)";
            this.appNewMenu.Click += new System.EventHandler(this.appNewMenu_Click);
            // 
            // appNewSiteMenu
            // 
            this.appNewSiteMenu.Name = "appNewSiteMenu";
            this.appNewSiteMenu.Size = new System.Drawing.Size(183, 22);
            this.appNewSiteMenu.Text = "最新バージョン確認(&S)";
            this.appNewSiteMenu.Click += new System.EventHandler(this.appNewSiteMenu_Click);
            // 
            // developMenu
            // 
            this.developMenu.Image = ((System.Drawing.Image)(resources.GetObject("developMenu.Image")));
            this.developMenu.Name = "developMenu";
            this.developMenu.Size = new System.Drawing.Size(183, 22);
            this.developMenu.Text = "開発者(&D)";
            this.developMenu.Click += new System.EventHandler(this.developMenu_Click);
            // 
            // contactMenu
            // 
            this.contactMenu.Image = ((System.Drawing.Image)(resources.GetObject("contactMenu.Image")));
            this.contactMenu.Name = "contactMenu";
            this.contactMenu.Size = new System.Drawing.Size(183, 22);
            this.contactMenu.Text = "コンタクト(&C)";
            this.contactMenu.Click += new System.EventHandler(this.contactMenu_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(180, 6);
            // 
            // aboutMenu
            // 
            this.aboutMenu.Image = ((System.Drawing.Image)(resources.GetObject("aboutMenu.Image")));
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(183, 22);
            this.aboutMenu.Text = "バージョン情報(&A)";
            this.aboutMenu.Click += new System.EventHandler(this.aboutMenu_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newTool,
            this.openTool,
            this.toolStripSeparator4,
            this.saveTool,
            this.toolStripSeparator7,
            this.storyFindTool,
            this.toolStripSeparator11,
            this.rootAddTool,
            this.childAddTool,
            this.toolStripSeparator14,
            this.upNodeTool,
            this.downNodeTool,
            this.toolStripSeparator8,
            this.subInfoTool,
            this.storyClipTool,
            this.toolStripSeparator6,
            this.settingAddTool,
            this.characterAddTool,
            this.skillAddTool,
            this.itemAddTool,
            this.eventAddTool,
            this.placeTool,
            this.buildingTool,
            this.animalTool,
            this.foodTool,
            this.toolStripSeparator10,
            this.deadlineTool,
            this.toolStripSeparator9,
            this.configTool,
            this.pConfigTool,
            this.donationTool,
            this.aboutTool,
            this.developTool,
            this.appNewTool,
            this.toolStripSeparator3,
            this.helpTool});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(848, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // newTool
            // 
            this.newTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newTool.Image = ((System.Drawing.Image)(resources.GetObject("newTool.Image")));
            this.newTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newTool.Name = "newTool";
            this.newTool.Size = new System.Drawing.Size(23, 22);
            this.newTool.Text = "新規作成(&N)";
            this.newTool.Click += new System.EventHandler(this.newTool_Click);
            // 
            // openTool
            // 
            this.openTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openTool.Image = ((System.Drawing.Image)(resources.GetObject("openTool.Image")));
            this.openTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openTool.Name = "openTool";
            this.openTool.Size = new System.Drawing.Size(23, 22);
            this.openTool.Text = "開く(&O)";
            this.openTool.Click += new System.EventHandler(this.openTool_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // saveTool
            // 
            this.saveTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveTool.Image = ((System.Drawing.Image)(resources.GetObject("saveTool.Image")));
            this.saveTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveTool.Name = "saveTool";
            this.saveTool.Size = new System.Drawing.Size(23, 22);
            this.saveTool.Text = "保存(&S)";
            this.saveTool.Click += new System.EventHandler(this.saveTool_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // storyFindTool
            // 
            this.storyFindTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.storyFindTool.Image = ((System.Drawing.Image)(resources.GetObject("storyFindTool.Image")));
            this.storyFindTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.storyFindTool.Name = "storyFindTool";
            this.storyFindTool.Size = new System.Drawing.Size(23, 22);
            this.storyFindTool.Text = "ストーリー検索";
            this.storyFindTool.Click += new System.EventHandler(this.storyFindTool_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // rootAddTool
            // 
            this.rootAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rootAddTool.Image = ((System.Drawing.Image)(resources.GetObject("rootAddTool.Image")));
            this.rootAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rootAddTool.Name = "rootAddTool";
            this.rootAddTool.Size = new System.Drawing.Size(23, 22);
            this.rootAddTool.Text = "同じ階層に追加(&P)";
            this.rootAddTool.Click += new System.EventHandler(this.rootAddTool_Click);
            // 
            // childAddTool
            // 
            this.childAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.childAddTool.Image = ((System.Drawing.Image)(resources.GetObject("childAddTool.Image")));
            this.childAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.childAddTool.Name = "childAddTool";
            this.childAddTool.Size = new System.Drawing.Size(23, 22);
            this.childAddTool.Text = "下の階層に挿入(&C)";
            this.childAddTool.Click += new System.EventHandler(this.childAddTool_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // upNodeTool
            // 
            this.upNodeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.upNodeTool.Image = ((System.Drawing.Image)(resources.GetObject("upNodeTool.Image")));
            this.upNodeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.upNodeTool.Name = "upNodeTool";
            this.upNodeTool.Size = new System.Drawing.Size(23, 22);
            this.upNodeTool.Text = "上に移動";
            this.upNodeTool.Click += new System.EventHandler(this.upNodeTool_Click);
            // 
            // downNodeTool
            // 
            this.downNodeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.downNodeTool.Image = ((System.Drawing.Image)(resources.GetObject("downNodeTool.Image")));
            this.downNodeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.downNodeTool.Name = "downNodeTool";
            this.downNodeTool.Size = new System.Drawing.Size(23, 22);
            this.downNodeTool.Text = "下に移動";
            this.downNodeTool.Click += new System.EventHandler(this.downNodeTool_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // subInfoTool
            // 
            this.subInfoTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.subInfoTool.Enabled = false;
            this.subInfoTool.Image = ((System.Drawing.Image)(resources.GetObject("subInfoTool.Image")));
            this.subInfoTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.subInfoTool.Name = "subInfoTool";
            this.subInfoTool.Size = new System.Drawing.Size(23, 22);
            this.subInfoTool.Text = "階層を別ウィンドウで表示";
            this.subInfoTool.Click += new System.EventHandler(this.subInfoTool_Click);
            // 
            // storyClipTool
            // 
            this.storyClipTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.storyClipTool.Enabled = false;
            this.storyClipTool.Image = ((System.Drawing.Image)(resources.GetObject("storyClipTool.Image")));
            this.storyClipTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.storyClipTool.Name = "storyClipTool";
            this.storyClipTool.Size = new System.Drawing.Size(23, 22);
            this.storyClipTool.Text = "ノードクリップボード";
            this.storyClipTool.Click += new System.EventHandler(this.storyClipTool_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // settingAddTool
            // 
            this.settingAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.settingAddTool.Image = ((System.Drawing.Image)(resources.GetObject("settingAddTool.Image")));
            this.settingAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.settingAddTool.Name = "settingAddTool";
            this.settingAddTool.Size = new System.Drawing.Size(23, 22);
            this.settingAddTool.Text = "設置を挿入";
            this.settingAddTool.Click += new System.EventHandler(this.settingAddTool_Click);
            // 
            // characterAddTool
            // 
            this.characterAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.characterAddTool.Image = ((System.Drawing.Image)(resources.GetObject("characterAddTool.Image")));
            this.characterAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.characterAddTool.Name = "characterAddTool";
            this.characterAddTool.Size = new System.Drawing.Size(23, 22);
            this.characterAddTool.Text = "キャラクターを挿入(&C)";
            this.characterAddTool.Click += new System.EventHandler(this.characterAddTool_Click);
            // 
            // skillAddTool
            // 
            this.skillAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.skillAddTool.Image = ((System.Drawing.Image)(resources.GetObject("skillAddTool.Image")));
            this.skillAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.skillAddTool.Name = "skillAddTool";
            this.skillAddTool.Size = new System.Drawing.Size(23, 22);
            this.skillAddTool.Text = "スキルを挿入(&S)";
            this.skillAddTool.Click += new System.EventHandler(this.skillAddTool_Click);
            // 
            // itemAddTool
            // 
            this.itemAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.itemAddTool.Image = ((System.Drawing.Image)(resources.GetObject("itemAddTool.Image")));
            this.itemAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.itemAddTool.Name = "itemAddTool";
            this.itemAddTool.Size = new System.Drawing.Size(23, 22);
            this.itemAddTool.Text = "アイテムを挿入(&I)";
            this.itemAddTool.Click += new System.EventHandler(this.itemAddTool_Click);
            // 
            // eventAddTool
            // 
            this.eventAddTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eventAddTool.Image = ((System.Drawing.Image)(resources.GetObject("eventAddTool.Image")));
            this.eventAddTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.eventAddTool.Name = "eventAddTool";
            this.eventAddTool.Size = new System.Drawing.Size(23, 22);
            this.eventAddTool.Text = "イベントを挿入(&E)";
            this.eventAddTool.Click += new System.EventHandler(this.eventAddTool_Click);
            // 
            // placeTool
            // 
            this.placeTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.placeTool.Image = ((System.Drawing.Image)(resources.GetObject("placeTool.Image")));
            this.placeTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.placeTool.Name = "placeTool";
            this.placeTool.Size = new System.Drawing.Size(23, 22);
            this.placeTool.Text = "地名を挿入";
            this.placeTool.Click += new System.EventHandler(this.placeTool_Click);
            // 
            // buildingTool
            // 
            this.buildingTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buildingTool.Image = ((System.Drawing.Image)(resources.GetObject("buildingTool.Image")));
            this.buildingTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buildingTool.Name = "buildingTool";
            this.buildingTool.Size = new System.Drawing.Size(23, 22);
            this.buildingTool.Text = "建造物を挿入";
            this.buildingTool.Click += new System.EventHandler(this.buildingTool_Click);
            // 
            // animalTool
            // 
            this.animalTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.animalTool.Image = ((System.Drawing.Image)(resources.GetObject("animalTool.Image")));
            this.animalTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.animalTool.Name = "animalTool";
            this.animalTool.Size = new System.Drawing.Size(23, 22);
            this.animalTool.Text = "動植物を挿入";
            this.animalTool.Click += new System.EventHandler(this.animalTool_Click);
            // 
            // foodTool
            // 
            this.foodTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.foodTool.Image = ((System.Drawing.Image)(resources.GetObject("foodTool.Image")));
            this.foodTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.foodTool.Name = "foodTool";
            this.foodTool.Size = new System.Drawing.Size(23, 22);
            this.foodTool.Text = "飲食物を挿入";
            this.foodTool.Click += new System.EventHandler(this.foodTool_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // deadlineTool
            // 
            this.deadlineTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deadlineTool.Image = ((System.Drawing.Image)(resources.GetObject("deadlineTool.Image")));
            this.deadlineTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deadlineTool.Name = "deadlineTool";
            this.deadlineTool.Size = new System.Drawing.Size(23, 22);
            this.deadlineTool.Text = "締切管理";
            this.deadlineTool.Click += new System.EventHandler(this.deadlineTool_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // configTool
            // 
            this.configTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.configTool.Image = ((System.Drawing.Image)(resources.GetObject("configTool.Image")));
            this.configTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.configTool.Name = "configTool";
            this.configTool.Size = new System.Drawing.Size(23, 22);
            this.configTool.Text = "オプション設定(&O)";
            this.configTool.Click += new System.EventHandler(this.configTool_Click);
            // 
            // pConfigTool
            // 
            this.pConfigTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pConfigTool.Image = ((System.Drawing.Image)(resources.GetObject("pConfigTool.Image")));
            this.pConfigTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pConfigTool.Name = "pConfigTool";
            this.pConfigTool.Size = new System.Drawing.Size(23, 22);
            this.pConfigTool.Text = "個別設定";
            this.pConfigTool.Click += new System.EventHandler(this.pConfigTool_Click);
            // 
            // donationTool
            // 
            this.donationTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.donationTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.donationTool.Image = ((System.Drawing.Image)(resources.GetObject("donationTool.Image")));
            this.donationTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.donationTool.Name = "donationTool";
            this.donationTool.Size = new System.Drawing.Size(23, 22);
            this.donationTool.Text = "サポーター登録";
            this.donationTool.Click += new System.EventHandler(this.donationTool_Click);
            // 
            // aboutTool
            // 
            this.aboutTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.aboutTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.aboutTool.Image = ((System.Drawing.Image)(resources.GetObject("aboutTool.Image")));
            this.aboutTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aboutTool.Name = "aboutTool";
            this.aboutTool.Size = new System.Drawing.Size(23, 22);
            this.aboutTool.Text = "バージョン情報(&A)";
            this.aboutTool.Click += new System.EventHandler(this.aboutTool_Click);
            // 
            // developTool
            // 
            this.developTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.developTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.developTool.Image = ((System.Drawing.Image)(resources.GetObject("developTool.Image")));
            this.developTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.developTool.Name = "developTool";
            this.developTool.Size = new System.Drawing.Size(23, 22);
            this.developTool.Text = "開発者(&D)";
            this.developTool.Click += new System.EventHandler(this.developTool_Click);
            // 
            // appNewTool
            // 
            this.appNewTool.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.appNewTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.appNewTool.Image = ((System.Drawing.Image)(resources.GetObject("appNewTool.Image")));
            this.appNewTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.appNewTool.Name = "appNewTool";
            this.appNewTool.Size = new System.Drawing.Size(23, 22);
            this.appNewTool.Text = "最新バージョン取得";
            this.appNewTool.Click += new System.EventHandler(this.appNewTool_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // helpTool
            // 
            this.helpTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpTool.Image = ((System.Drawing.Image)(resources.GetObject("helpTool.Image")));
            this.helpTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpTool.Name = "helpTool";
            this.helpTool.Size = new System.Drawing.Size(23, 22);
            this.helpTool.Text = "ヘルプ(&H)";
            this.helpTool.Click += new System.EventHandler(this.helpTool_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTitle,
            this.mainSpencer,
            this.lblOverwrite,
            this.spencer2,
            this.imgAutoSave,
            this.imgAutoBackup,
            this.spencer1,
            this.lblCount,
            this.adSpencer,
            this.adSpaceLink,
            this.adSpace});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 537);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(848, 24);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblTitle
            // 
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(42, 19);
            this.lblTitle.Text = "lblTitle";
            // 
            // mainSpencer
            // 
            this.mainSpencer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mainSpencer.Image = ((System.Drawing.Image)(resources.GetObject("mainSpencer.Image")));
            this.mainSpencer.Name = "mainSpencer";
            this.mainSpencer.Size = new System.Drawing.Size(16, 19);
            this.mainSpencer.Text = "toolStripStatusLabel1";
            // 
            // lblOverwrite
            // 
            this.lblOverwrite.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblOverwrite.DoubleClickEnabled = true;
            this.lblOverwrite.Name = "lblOverwrite";
            this.lblOverwrite.Size = new System.Drawing.Size(35, 19);
            this.lblOverwrite.Text = "挿入";
            // 
            // spencer2
            // 
            this.spencer2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.spencer2.Image = ((System.Drawing.Image)(resources.GetObject("spencer2.Image")));
            this.spencer2.Name = "spencer2";
            this.spencer2.Size = new System.Drawing.Size(16, 19);
            this.spencer2.Text = "toolStripStatusLabel1";
            // 
            // imgAutoSave
            // 
            this.imgAutoSave.AutoToolTip = true;
            this.imgAutoSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imgAutoSave.Image = ((System.Drawing.Image)(resources.GetObject("imgAutoSave.Image")));
            this.imgAutoSave.Name = "imgAutoSave";
            this.imgAutoSave.Size = new System.Drawing.Size(16, 19);
            this.imgAutoSave.Text = "自動保存";
            // 
            // imgAutoBackup
            // 
            this.imgAutoBackup.AutoToolTip = true;
            this.imgAutoBackup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imgAutoBackup.Image = ((System.Drawing.Image)(resources.GetObject("imgAutoBackup.Image")));
            this.imgAutoBackup.Name = "imgAutoBackup";
            this.imgAutoBackup.Size = new System.Drawing.Size(16, 19);
            this.imgAutoBackup.Text = "自動バックアップ";
            // 
            // spencer1
            // 
            this.spencer1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.spencer1.Image = ((System.Drawing.Image)(resources.GetObject("spencer1.Image")));
            this.spencer1.Name = "spencer1";
            this.spencer1.Size = new System.Drawing.Size(16, 19);
            this.spencer1.Text = "toolStripStatusLabel1";
            // 
            // lblCount
            // 
            this.lblCount.DoubleClickEnabled = true;
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(52, 19);
            this.lblCount.Text = "lblCount";
            this.lblCount.DoubleClick += new System.EventHandler(this.lblCount_DoubleClick);
            // 
            // adSpencer
            // 
            this.adSpencer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.adSpencer.Image = ((System.Drawing.Image)(resources.GetObject("adSpencer.Image")));
            this.adSpencer.Name = "adSpencer";
            this.adSpencer.Size = new System.Drawing.Size(16, 19);
            this.adSpencer.Text = "toolStripStatusLabel1";
            // 
            // adSpaceLink
            // 
            this.adSpaceLink.AutoSize = false;
            this.adSpaceLink.AutoToolTip = true;
            this.adSpaceLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.adSpaceLink.IsLink = true;
            this.adSpaceLink.Name = "adSpaceLink";
            this.adSpaceLink.Size = new System.Drawing.Size(122, 19);
            this.adSpaceLink.Text = "toolStripStatusLabel1";
            this.adSpaceLink.Click += new System.EventHandler(this.adSpaceLink_Click);
            // 
            // adSpace
            // 
            this.adSpace.AutoToolTip = true;
            this.adSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.adSpace.IsLink = true;
            this.adSpace.Name = "adSpace";
            this.adSpace.Size = new System.Drawing.Size(67, 19);
            this.adSpace.Text = "広告募集中";
            this.adSpace.ToolTipText = "広告募集中";
            this.adSpace.Click += new System.EventHandler(this.adSpace_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 49);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.azukiBody);
            this.splitContainer.Panel2.Controls.Add(this.toolEditor);
            this.splitContainer.Panel2.Controls.Add(this.txtTitle);
            this.splitContainer.Size = new System.Drawing.Size(848, 488);
            this.splitContainer.SplitterDistance = 206;
            this.splitContainer.TabIndex = 4;
            // 
            // treeView
            // 
            this.treeView.ContextMenuStrip = this.contextMenuStory;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(206, 488);
            this.treeView.StateImageList = this.imageList;
            this.treeView.TabIndex = 0;
            this.treeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterExpand);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            // 
            // contextMenuStory
            // 
            this.contextMenuStory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rootAddSubMenu,
            this.childAddSubMenu,
            this.toolStripMenuItem4,
            this.settingAddSubMenu,
            this.characterAddSubMenu,
            this.skillSubMenu,
            this.itemSubMenu,
            this.eventSubMenu,
            this.placeSubMenu,
            this.buildingSubMenu,
            this.animalSubMenu,
            this.foodSubMenu,
            this.toolStripMenuItem5,
            this.changeAttributeSubMenu,
            this.changeSubMenu,
            this.toolStripMenuItem24,
            this.upNodeSubMenu,
            this.downNodeSubMenu,
            this.toolStripMenuItem27,
            this.pluginSubMenu,
            this.toolStripSeparator17,
            this.deleteSubMenu,
            this.toolStripMenuItem22,
            this.subInfoSubMenu,
            this.storyClipSubMenu,
            this.childCountSubMenu});
            this.contextMenuStory.Name = "contextMenuStory";
            this.contextMenuStory.Size = new System.Drawing.Size(224, 480);
            // 
            // rootAddSubMenu
            // 
            this.rootAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("rootAddSubMenu.Image")));
            this.rootAddSubMenu.Name = "rootAddSubMenu";
            this.rootAddSubMenu.Size = new System.Drawing.Size(223, 22);
            this.rootAddSubMenu.Text = "同じ階層に追加(&F)";
            this.rootAddSubMenu.Click += new System.EventHandler(this.rootAddSubMenu_Click);
            // 
            // childAddSubMenu
            // 
            this.childAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("childAddSubMenu.Image")));
            this.childAddSubMenu.Name = "childAddSubMenu";
            this.childAddSubMenu.Size = new System.Drawing.Size(223, 22);
            this.childAddSubMenu.Text = "下の階層に追加(&G)";
            this.childAddSubMenu.Click += new System.EventHandler(this.childAddSubMenu_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(220, 6);
            // 
            // settingAddSubMenu
            // 
            this.settingAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("settingAddSubMenu.Image")));
            this.settingAddSubMenu.Name = "settingAddSubMenu";
            this.settingAddSubMenu.Size = new System.Drawing.Size(223, 22);
            this.settingAddSubMenu.Text = "設定を挿入(&O)";
            this.settingAddSubMenu.Click += new System.EventHandler(this.settingAddSubMenu_Click);
            // 
            // characterAddSubMenu
            // 
            this.characterAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("characterAddSubMenu.Image")));
            this.characterAddSubMenu.Name = "characterAddSubMenu";
            this.characterAddSubMenu.Size = new System.Drawing.Size(223, 22);
            this.characterAddSubMenu.Text = "キャラクターを挿入(&C)";
            this.characterAddSubMenu.Click += new System.EventHandler(this.characterAddSubMenu_Click);
            // 
            // skillSubMenu
            // 
            this.skillSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("skillSubMenu.Image")));
            this.skillSubMenu.Name = "skillSubMenu";
            this.skillSubMenu.Size = new System.Drawing.Size(223, 22);
            this.skillSubMenu.Text = "能力を挿入(&S)";
            this.skillSubMenu.Click += new System.EventHandler(this.skillSubMenu_Click);
            // 
            // itemSubMenu
            // 
            this.itemSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("itemSubMenu.Image")));
            this.itemSubMenu.Name = "itemSubMenu";
            this.itemSubMenu.Size = new System.Drawing.Size(223, 22);
            this.itemSubMenu.Text = "アイテムを挿入(&I)";
            this.itemSubMenu.Click += new System.EventHandler(this.itemSubMenu_Click);
            // 
            // eventSubMenu
            // 
            this.eventSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("eventSubMenu.Image")));
            this.eventSubMenu.Name = "eventSubMenu";
            this.eventSubMenu.Size = new System.Drawing.Size(223, 22);
            this.eventSubMenu.Text = "イベントを挿入(&E)";
            this.eventSubMenu.Click += new System.EventHandler(this.eventSubMenu_Click);
            // 
            // placeSubMenu
            // 
            this.placeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("placeSubMenu.Image")));
            this.placeSubMenu.Name = "placeSubMenu";
            this.placeSubMenu.Size = new System.Drawing.Size(223, 22);
            this.placeSubMenu.Text = "地名を挿入(&M)";
            this.placeSubMenu.Click += new System.EventHandler(this.placeSubMenu_Click);
            // 
            // buildingSubMenu
            // 
            this.buildingSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("buildingSubMenu.Image")));
            this.buildingSubMenu.Name = "buildingSubMenu";
            this.buildingSubMenu.Size = new System.Drawing.Size(223, 22);
            this.buildingSubMenu.Text = "建造物を挿入(&B)";
            this.buildingSubMenu.Click += new System.EventHandler(this.buildingSubMenu_Click);
            // 
            // animalSubMenu
            // 
            this.animalSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("animalSubMenu.Image")));
            this.animalSubMenu.Name = "animalSubMenu";
            this.animalSubMenu.Size = new System.Drawing.Size(223, 22);
            this.animalSubMenu.Text = "動植物を挿入(&A)";
            this.animalSubMenu.Click += new System.EventHandler(this.animalSubMenu_Click);
            // 
            // foodSubMenu
            // 
            this.foodSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("foodSubMenu.Image")));
            this.foodSubMenu.Name = "foodSubMenu";
            this.foodSubMenu.Size = new System.Drawing.Size(223, 22);
            this.foodSubMenu.Text = "飲食物を挿入(&R)";
            this.foodSubMenu.Click += new System.EventHandler(this.foodSubMenu_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(220, 6);
            // 
            // changeAttributeSubMenu
            // 
            this.changeAttributeSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeStorySubMenu,
            this.changeConfigSubMenu,
            this.changeCharacterSubMenu,
            this.changeSkillSubMenu,
            this.changeItemSubMenu,
            this.changeEventSubMenu,
            this.changePlaceSubMenu,
            this.changeBillSubMenu,
            this.changeAnimalSubMenu,
            this.changeFoodSubMenu});
            this.changeAttributeSubMenu.Name = "changeAttributeSubMenu";
            this.changeAttributeSubMenu.Size = new System.Drawing.Size(223, 22);
            this.changeAttributeSubMenu.Text = "属性変更(&K)";
            // 
            // changeStorySubMenu
            // 
            this.changeStorySubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeStorySubMenu.Image")));
            this.changeStorySubMenu.Name = "changeStorySubMenu";
            this.changeStorySubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeStorySubMenu.Text = "ストーリーに変更";
            this.changeStorySubMenu.Click += new System.EventHandler(this.changeStorySubMenu_Click);
            // 
            // changeConfigSubMenu
            // 
            this.changeConfigSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeConfigSubMenu.Image")));
            this.changeConfigSubMenu.Name = "changeConfigSubMenu";
            this.changeConfigSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeConfigSubMenu.Text = "設定に変更";
            this.changeConfigSubMenu.Click += new System.EventHandler(this.changeConfigSubMenu_Click);
            // 
            // changeCharacterSubMenu
            // 
            this.changeCharacterSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeCharacterSubMenu.Image")));
            this.changeCharacterSubMenu.Name = "changeCharacterSubMenu";
            this.changeCharacterSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeCharacterSubMenu.Text = "キャラクターに変更";
            this.changeCharacterSubMenu.Click += new System.EventHandler(this.changeCharacterSubMenu_Click);
            // 
            // changeSkillSubMenu
            // 
            this.changeSkillSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeSkillSubMenu.Image")));
            this.changeSkillSubMenu.Name = "changeSkillSubMenu";
            this.changeSkillSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeSkillSubMenu.Text = "スキルに変更";
            this.changeSkillSubMenu.Click += new System.EventHandler(this.changeSkillSubMenu_Click);
            // 
            // changeItemSubMenu
            // 
            this.changeItemSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeItemSubMenu.Image")));
            this.changeItemSubMenu.Name = "changeItemSubMenu";
            this.changeItemSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeItemSubMenu.Text = "アイテムに変更";
            this.changeItemSubMenu.Click += new System.EventHandler(this.changeItemSubMenu_Click);
            // 
            // changeEventSubMenu
            // 
            this.changeEventSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeEventSubMenu.Image")));
            this.changeEventSubMenu.Name = "changeEventSubMenu";
            this.changeEventSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeEventSubMenu.Text = "イベントに変更";
            this.changeEventSubMenu.Click += new System.EventHandler(this.changeEventSubMenu_Click);
            // 
            // changePlaceSubMenu
            // 
            this.changePlaceSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changePlaceSubMenu.Image")));
            this.changePlaceSubMenu.Name = "changePlaceSubMenu";
            this.changePlaceSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changePlaceSubMenu.Text = "地名に変更";
            this.changePlaceSubMenu.Click += new System.EventHandler(this.changePlaceSubMenu_Click);
            // 
            // changeBillSubMenu
            // 
            this.changeBillSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeBillSubMenu.Image")));
            this.changeBillSubMenu.Name = "changeBillSubMenu";
            this.changeBillSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeBillSubMenu.Text = "建造物に変更";
            this.changeBillSubMenu.Click += new System.EventHandler(this.changeBillSubMenu_Click);
            // 
            // changeAnimalSubMenu
            // 
            this.changeAnimalSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeAnimalSubMenu.Image")));
            this.changeAnimalSubMenu.Name = "changeAnimalSubMenu";
            this.changeAnimalSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeAnimalSubMenu.Text = "動植物に変更";
            this.changeAnimalSubMenu.Click += new System.EventHandler(this.changeAnimalSubMenu_Click);
            // 
            // changeFoodSubMenu
            // 
            this.changeFoodSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("changeFoodSubMenu.Image")));
            this.changeFoodSubMenu.Name = "changeFoodSubMenu";
            this.changeFoodSubMenu.Size = new System.Drawing.Size(158, 22);
            this.changeFoodSubMenu.Text = "飲食物に変更";
            this.changeFoodSubMenu.Click += new System.EventHandler(this.changeFoodSubMenu_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(220, 6);
            // 
            // upNodeSubMenu
            // 
            this.upNodeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("upNodeSubMenu.Image")));
            this.upNodeSubMenu.Name = "upNodeSubMenu";
            this.upNodeSubMenu.Size = new System.Drawing.Size(223, 22);
            this.upNodeSubMenu.Text = "上に移動(&U)";
            this.upNodeSubMenu.Click += new System.EventHandler(this.upNodeSubMenu_Click);
            // 
            // downNodeSubMenu
            // 
            this.downNodeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("downNodeSubMenu.Image")));
            this.downNodeSubMenu.Name = "downNodeSubMenu";
            this.downNodeSubMenu.Size = new System.Drawing.Size(223, 22);
            this.downNodeSubMenu.Text = "下に移動(&D)";
            this.downNodeSubMenu.Click += new System.EventHandler(this.downNodeSubMenu_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(220, 6);
            // 
            // pluginSubMenu
            // 
            this.pluginSubMenu.Name = "pluginSubMenu";
            this.pluginSubMenu.Size = new System.Drawing.Size(223, 22);
            this.pluginSubMenu.Text = "プラグイン";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(220, 6);
            // 
            // deleteSubMenu
            // 
            this.deleteSubMenu.Name = "deleteSubMenu";
            this.deleteSubMenu.Size = new System.Drawing.Size(223, 22);
            this.deleteSubMenu.Text = "削除(&Q)";
            this.deleteSubMenu.Click += new System.EventHandler(this.deleteSubMenu_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(220, 6);
            // 
            // subInfoSubMenu
            // 
            this.subInfoSubMenu.Enabled = false;
            this.subInfoSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("subInfoSubMenu.Image")));
            this.subInfoSubMenu.Name = "subInfoSubMenu";
            this.subInfoSubMenu.Size = new System.Drawing.Size(223, 22);
            this.subInfoSubMenu.Text = "階層を別ウィンドウで表示(&W)...";
            this.subInfoSubMenu.Click += new System.EventHandler(this.subInfoSubMenu_Click);
            // 
            // storyClipSubMenu
            // 
            this.storyClipSubMenu.Enabled = false;
            this.storyClipSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("storyClipSubMenu.Image")));
            this.storyClipSubMenu.Name = "storyClipSubMenu";
            this.storyClipSubMenu.Size = new System.Drawing.Size(223, 22);
            this.storyClipSubMenu.Text = "ノードテキスト/内容を表示";
            this.storyClipSubMenu.Click += new System.EventHandler(this.storyClipSubMenu_Click);
            // 
            // childCountSubMenu
            // 
            this.childCountSubMenu.Name = "childCountSubMenu";
            this.childCountSubMenu.Size = new System.Drawing.Size(223, 22);
            this.childCountSubMenu.Text = "サブストーリー文字数(&H)...";
            this.childCountSubMenu.Click += new System.EventHandler(this.childCountSubMenu_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "null.png");
            this.imageList.Images.SetKeyName(1, "story01.png");
            this.imageList.Images.SetKeyName(2, "doc01.png");
            this.imageList.Images.SetKeyName(3, "character01.png");
            this.imageList.Images.SetKeyName(4, "skill01.png");
            this.imageList.Images.SetKeyName(5, "item01.png");
            this.imageList.Images.SetKeyName(6, "event01.png");
            this.imageList.Images.SetKeyName(7, "place01.png");
            this.imageList.Images.SetKeyName(8, "building01.png");
            this.imageList.Images.SetKeyName(9, "animal01.png");
            this.imageList.Images.SetKeyName(10, "food01.png");
            this.imageList.Images.SetKeyName(11, "story02.png");
            this.imageList.Images.SetKeyName(12, "doc02.png");
            this.imageList.Images.SetKeyName(13, "character02.png");
            this.imageList.Images.SetKeyName(14, "skill02.png");
            this.imageList.Images.SetKeyName(15, "item02.png");
            this.imageList.Images.SetKeyName(16, "event02.png");
            this.imageList.Images.SetKeyName(17, "place02.png");
            this.imageList.Images.SetKeyName(18, "building02.png");
            this.imageList.Images.SetKeyName(19, "animal02.png");
            this.imageList.Images.SetKeyName(20, "food02.png");
            this.imageList.Images.SetKeyName(21, "story03.png");
            this.imageList.Images.SetKeyName(22, "doc03.png");
            this.imageList.Images.SetKeyName(23, "character03.png");
            this.imageList.Images.SetKeyName(24, "skill03.png");
            this.imageList.Images.SetKeyName(25, "item03.png");
            this.imageList.Images.SetKeyName(26, "event03.png");
            this.imageList.Images.SetKeyName(27, "place03.png");
            this.imageList.Images.SetKeyName(28, "building03.png");
            this.imageList.Images.SetKeyName(29, "animal03.png");
            this.imageList.Images.SetKeyName(30, "food03.png");
            this.imageList.Images.SetKeyName(31, "story04.png");
            this.imageList.Images.SetKeyName(32, "doc04.png");
            this.imageList.Images.SetKeyName(33, "character04.png");
            this.imageList.Images.SetKeyName(34, "skill04.png");
            this.imageList.Images.SetKeyName(35, "item04.png");
            this.imageList.Images.SetKeyName(36, "event04.png");
            this.imageList.Images.SetKeyName(37, "place04.png");
            this.imageList.Images.SetKeyName(38, "building04.png");
            this.imageList.Images.SetKeyName(39, "animal04.png");
            this.imageList.Images.SetKeyName(40, "food04.png");
            this.imageList.Images.SetKeyName(41, "story05.png");
            this.imageList.Images.SetKeyName(42, "doc05.png");
            this.imageList.Images.SetKeyName(43, "character05.png");
            this.imageList.Images.SetKeyName(44, "skill05.png");
            this.imageList.Images.SetKeyName(45, "item05.png");
            this.imageList.Images.SetKeyName(46, "event05.png");
            this.imageList.Images.SetKeyName(47, "place05.png");
            this.imageList.Images.SetKeyName(48, "building05.png");
            this.imageList.Images.SetKeyName(49, "animal05.png");
            this.imageList.Images.SetKeyName(50, "food05.png");
            this.imageList.Images.SetKeyName(51, "setting16x16.png");
            this.imageList.Images.SetKeyName(52, "cfg16x16.png");
            this.imageList.Images.SetKeyName(53, "cfg16x16.png");
            this.imageList.Images.SetKeyName(54, "cfg16x16.png");
            this.imageList.Images.SetKeyName(55, "cfg16x16.png");
            this.imageList.Images.SetKeyName(56, "cfg16x16.png");
            // 
            // azukiBody
            // 
            this.azukiBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.azukiBody.ContextMenuStrip = this.contextMenuAzuki;
            this.azukiBody.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.azukiBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azukiBody.DrawingOption = Sgry.Azuki.DrawingOption.DrawsSpace
            | Sgry.Azuki.DrawingOption.DrawsFullWidthSpace
            | Sgry.Azuki.DrawingOption.DrawsTab
            | Sgry.Azuki.DrawingOption.DrawsEol
            | Sgry.Azuki.DrawingOption.HighlightCurrentLine
            | Sgry.Azuki.DrawingOption.ShowsLineNumber
            | Sgry.Azuki.DrawingOption.ShowsHRuler
            | Sgry.Azuki.DrawingOption.ShowsDirtBar
            | Sgry.Azuki.DrawingOption.HighlightsMatchedBracket
            | Sgry.Azuki.DrawingOption.DrawsEof;
            this.azukiBody.DrawsEofMark = true;
            this.azukiBody.DrawsSpace = true;
            this.azukiBody.FirstVisibleLine = 0;
            this.azukiBody.Font = new System.Drawing.Font("Meiryo UI", 14F);
            fontInfo1.Name = "Meiryo UI";
            fontInfo1.Size = 14;
            fontInfo1.Style = System.Drawing.FontStyle.Regular;
            this.azukiBody.FontInfo = fontInfo1;
            this.azukiBody.ForeColor = System.Drawing.Color.Black;
            this.azukiBody.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.azukiBody.LinePadding = 4;
            this.azukiBody.Location = new System.Drawing.Point(0, 48);
            this.azukiBody.Name = "azukiBody";
            this.azukiBody.ScrollPos = new System.Drawing.Point(0, 0);
            this.azukiBody.ShowsHRuler = true;
            this.azukiBody.Size = new System.Drawing.Size(638, 440);
            this.azukiBody.TabIndex = 3;
            this.azukiBody.ViewWidth = 300;
            this.azukiBody.TextChanged += new System.EventHandler(this.azukiBody_TextChanged);
            this.azukiBody.KeyUp += new System.Windows.Forms.KeyEventHandler(this.azukiBody_KeyUp);
            this.azukiBody.Resize += new System.EventHandler(this.azukiBody_Resize);
            // 
            // contextMenuAzuki
            // 
            this.contextMenuAzuki.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoSubMenu,
            this.redoSubMenu,
            this.toolStripMenuItem31,
            this.findSubMenu,
            this.toolStripMenuItem14,
            this.copySubMenu,
            this.peastSubMenu,
            this.cutSubMenu,
            this.allselectSubMenu,
            this.toolStripMenuItem15,
            this.characterSelectSubMenu,
            this.skillSelectSubMenu,
            this.itemSelectSubMenu,
            this.eventSelectSubMenu,
            this.placeSelectSubMenu,
            this.buildingSelectSubMenu,
            this.animalSelectSubMenu,
            this.foodSelectSubMenu,
            this.toolStripMenuItem16,
            this.kouseiSubMenu,
            this.proofreadingSubMenu,
            this.toolStripMenuItem18,
            this.wikiSubMenu,
            this.dictionarySubMenu,
            this.toolStripMenuItem19,
            this.createSubMenu,
            this.rubySubMenu,
            this.toolStripMenuItem29,
            this.readingSubMenu});
            this.contextMenuAzuki.Name = "contextMenuAzuki";
            this.contextMenuAzuki.Size = new System.Drawing.Size(151, 530);
            // 
            // undoSubMenu
            // 
            this.undoSubMenu.Enabled = false;
            this.undoSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("undoSubMenu.Image")));
            this.undoSubMenu.Name = "undoSubMenu";
            this.undoSubMenu.Size = new System.Drawing.Size(150, 22);
            this.undoSubMenu.Text = "元に戻す(&U)";
            this.undoSubMenu.Click += new System.EventHandler(this.undoSubMenu_Click);
            // 
            // redoSubMenu
            // 
            this.redoSubMenu.Enabled = false;
            this.redoSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("redoSubMenu.Image")));
            this.redoSubMenu.Name = "redoSubMenu";
            this.redoSubMenu.Size = new System.Drawing.Size(150, 22);
            this.redoSubMenu.Text = "やり直す(&R)";
            this.redoSubMenu.Click += new System.EventHandler(this.redoSubMenu_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(147, 6);
            // 
            // findSubMenu
            // 
            this.findSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("findSubMenu.Image")));
            this.findSubMenu.Name = "findSubMenu";
            this.findSubMenu.Size = new System.Drawing.Size(150, 22);
            this.findSubMenu.Text = "検索/置換";
            this.findSubMenu.Click += new System.EventHandler(this.findSubMenu_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(147, 6);
            // 
            // copySubMenu
            // 
            this.copySubMenu.Enabled = false;
            this.copySubMenu.Image = ((System.Drawing.Image)(resources.GetObject("copySubMenu.Image")));
            this.copySubMenu.Name = "copySubMenu";
            this.copySubMenu.Size = new System.Drawing.Size(150, 22);
            this.copySubMenu.Text = "コピー(&C)";
            this.copySubMenu.Click += new System.EventHandler(this.copySubMenu_Click);
            // 
            // peastSubMenu
            // 
            this.peastSubMenu.Enabled = false;
            this.peastSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("peastSubMenu.Image")));
            this.peastSubMenu.Name = "peastSubMenu";
            this.peastSubMenu.Size = new System.Drawing.Size(150, 22);
            this.peastSubMenu.Text = "ペースト(&P)";
            this.peastSubMenu.Click += new System.EventHandler(this.peastSubMenu_Click);
            // 
            // cutSubMenu
            // 
            this.cutSubMenu.Enabled = false;
            this.cutSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("cutSubMenu.Image")));
            this.cutSubMenu.Name = "cutSubMenu";
            this.cutSubMenu.Size = new System.Drawing.Size(150, 22);
            this.cutSubMenu.Text = "カット(&T)";
            this.cutSubMenu.Click += new System.EventHandler(this.cutSubMenu_Click);
            // 
            // allselectSubMenu
            // 
            this.allselectSubMenu.Name = "allselectSubMenu";
            this.allselectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.allselectSubMenu.Text = "全て選択(&A)";
            this.allselectSubMenu.Click += new System.EventHandler(this.allselectSubMenu_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(147, 6);
            // 
            // characterSelectSubMenu
            // 
            this.characterSelectSubMenu.DropDown = this.itemList;
            this.characterSelectSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("characterSelectSubMenu.Image")));
            this.characterSelectSubMenu.Name = "characterSelectSubMenu";
            this.characterSelectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.characterSelectSubMenu.Text = "キャラクター(&U)";
            this.characterSelectSubMenu.DropDownOpening += new System.EventHandler(this.characterSelectSubMenu_DropDownOpening);
            // 
            // itemList
            // 
            this.itemList.Name = "itemList";
            this.itemList.OwnerItem = this.animalSelectTool;
            this.itemList.Size = new System.Drawing.Size(61, 4);
            // 
            // foodSelectTool
            // 
            this.foodSelectTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.foodSelectTool.DropDown = this.itemList;
            this.foodSelectTool.Image = ((System.Drawing.Image)(resources.GetObject("foodSelectTool.Image")));
            this.foodSelectTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.foodSelectTool.Name = "foodSelectTool";
            this.foodSelectTool.Size = new System.Drawing.Size(29, 22);
            this.foodSelectTool.Text = "飲食物選択";
            this.foodSelectTool.DropDownOpening += new System.EventHandler(this.foodSelectTool_DropDownOpening);
            // 
            // skillSelectSubMenu
            // 
            this.skillSelectSubMenu.DropDown = this.itemList;
            this.skillSelectSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("skillSelectSubMenu.Image")));
            this.skillSelectSubMenu.Name = "skillSelectSubMenu";
            this.skillSelectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.skillSelectSubMenu.Text = "能力(&S)";
            this.skillSelectSubMenu.DropDownOpening += new System.EventHandler(this.skillSelectSubMenu_DropDownOpening);
            // 
            // itemSelectSubMenu
            // 
            this.itemSelectSubMenu.DropDown = this.itemList;
            this.itemSelectSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("itemSelectSubMenu.Image")));
            this.itemSelectSubMenu.Name = "itemSelectSubMenu";
            this.itemSelectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.itemSelectSubMenu.Text = "アイテム(&I)";
            this.itemSelectSubMenu.DropDownOpening += new System.EventHandler(this.itemSelectSubMenu_DropDownOpening);
            // 
            // eventSelectSubMenu
            // 
            this.eventSelectSubMenu.DropDown = this.itemList;
            this.eventSelectSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("eventSelectSubMenu.Image")));
            this.eventSelectSubMenu.Name = "eventSelectSubMenu";
            this.eventSelectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.eventSelectSubMenu.Text = "イベント(&E)";
            this.eventSelectSubMenu.DropDownOpening += new System.EventHandler(this.eventSelectSubMenu_DropDownOpening);
            // 
            // placeSelectSubMenu
            // 
            this.placeSelectSubMenu.DropDown = this.itemList;
            this.placeSelectSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("placeSelectSubMenu.Image")));
            this.placeSelectSubMenu.Name = "placeSelectSubMenu";
            this.placeSelectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.placeSelectSubMenu.Text = "地名(&M)";
            this.placeSelectSubMenu.DropDownOpening += new System.EventHandler(this.placeSelectSubMenu_DropDownOpening);
            // 
            // buildingSelectSubMenu
            // 
            this.buildingSelectSubMenu.DropDown = this.itemList;
            this.buildingSelectSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("buildingSelectSubMenu.Image")));
            this.buildingSelectSubMenu.Name = "buildingSelectSubMenu";
            this.buildingSelectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.buildingSelectSubMenu.Text = "建造物(&B)";
            this.buildingSelectSubMenu.DropDownOpening += new System.EventHandler(this.buildingSelectSubMenu_DropDownOpening);
            // 
            // animalSelectSubMenu
            // 
            this.animalSelectSubMenu.DropDown = this.itemList;
            this.animalSelectSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("animalSelectSubMenu.Image")));
            this.animalSelectSubMenu.Name = "animalSelectSubMenu";
            this.animalSelectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.animalSelectSubMenu.Text = "動植物(&A)";
            this.animalSelectSubMenu.DropDownOpening += new System.EventHandler(this.animalSelectSubMenu_DropDownOpening);
            // 
            // foodSelectSubMenu
            // 
            this.foodSelectSubMenu.DropDown = this.itemList;
            this.foodSelectSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("foodSelectSubMenu.Image")));
            this.foodSelectSubMenu.Name = "foodSelectSubMenu";
            this.foodSelectSubMenu.Size = new System.Drawing.Size(150, 22);
            this.foodSelectSubMenu.Text = "飲食物(&F)";
            this.foodSelectSubMenu.DropDownOpening += new System.EventHandler(this.foodSelectSubMenu_DropDownOpening);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(147, 6);
            // 
            // kouseiSubMenu
            // 
            this.kouseiSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("kouseiSubMenu.Image")));
            this.kouseiSubMenu.Name = "kouseiSubMenu";
            this.kouseiSubMenu.Size = new System.Drawing.Size(150, 22);
            this.kouseiSubMenu.Text = "校正作業(&Y)";
            this.kouseiSubMenu.Click += new System.EventHandler(this.kouseiSubMenu_Click);
            // 
            // proofreadingSubMenu
            // 
            this.proofreadingSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("proofreadingSubMenu.Image")));
            this.proofreadingSubMenu.Name = "proofreadingSubMenu";
            this.proofreadingSubMenu.Size = new System.Drawing.Size(150, 22);
            this.proofreadingSubMenu.Text = "AI校正作業(&A)";
            this.proofreadingSubMenu.Click += new System.EventHandler(this.proofreadingSubMenu_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(147, 6);
            // 
            // wikiSubMenu
            // 
            this.wikiSubMenu.Enabled = false;
            this.wikiSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("wikiSubMenu.Image")));
            this.wikiSubMenu.Name = "wikiSubMenu";
            this.wikiSubMenu.Size = new System.Drawing.Size(150, 22);
            this.wikiSubMenu.Text = "Wikiで検索(&W)";
            this.wikiSubMenu.Click += new System.EventHandler(this.wikiSubMenu_Click);
            // 
            // dictionarySubMenu
            // 
            this.dictionarySubMenu.Enabled = false;
            this.dictionarySubMenu.Image = ((System.Drawing.Image)(resources.GetObject("dictionarySubMenu.Image")));
            this.dictionarySubMenu.Name = "dictionarySubMenu";
            this.dictionarySubMenu.Size = new System.Drawing.Size(150, 22);
            this.dictionarySubMenu.Text = "辞書で検索(&D)";
            this.dictionarySubMenu.Click += new System.EventHandler(this.dictionarySubMenu_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(147, 6);
            // 
            // createSubMenu
            // 
            this.createSubMenu.Enabled = false;
            this.createSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("createSubMenu.Image")));
            this.createSubMenu.Name = "createSubMenu";
            this.createSubMenu.Size = new System.Drawing.Size(150, 22);
            this.createSubMenu.Text = "言葉作成(&K)";
            this.createSubMenu.Click += new System.EventHandler(this.createSubMenu_Click);
            // 
            // rubySubMenu
            // 
            this.rubySubMenu.Enabled = false;
            this.rubySubMenu.Image = ((System.Drawing.Image)(resources.GetObject("rubySubMenu.Image")));
            this.rubySubMenu.Name = "rubySubMenu";
            this.rubySubMenu.Size = new System.Drawing.Size(150, 22);
            this.rubySubMenu.Text = "ルビ作成(&R)";
            this.rubySubMenu.Click += new System.EventHandler(this.rubySubMenu_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(147, 6);
            // 
            // readingSubMenu
            // 
            this.readingSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("readingSubMenu.Image")));
            this.readingSubMenu.Name = "readingSubMenu";
            this.readingSubMenu.Size = new System.Drawing.Size(150, 22);
            this.readingSubMenu.Text = "読み上げ(&S)";
            this.readingSubMenu.Click += new System.EventHandler(this.readingSubMenu_Click);
            // 
            // toolEditor
            // 
            this.toolEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoTool,
            this.redoTool,
            this.toolStripSeparator1,
            this.findTool,
            this.toolStripSeparator16,
            this.characterSelectTool,
            this.skillSelectTool,
            this.itemSelectTool,
            this.eventSelectMenu,
            this.placeSelectTool,
            this.buildingSelectTool,
            this.animalSelectTool,
            this.foodSelectTool,
            this.toolStripSeparator2,
            this.kouseiTool,
            this.proofreadingTool,
            this.toolStripSeparator5,
            this.wordTool,
            this.toolStripSeparator13,
            this.wikiTool,
            this.dictionaryTool,
            this.toolStripSeparator12,
            this.createTool,
            this.rubyTool,
            this.generatorTool,
            this.toolStripSeparator15,
            this.readingTool});
            this.toolEditor.Location = new System.Drawing.Point(0, 23);
            this.toolEditor.Name = "toolEditor";
            this.toolEditor.Size = new System.Drawing.Size(638, 25);
            this.toolEditor.TabIndex = 1;
            this.toolEditor.Text = "toolStrip2";
            // 
            // undoTool
            // 
            this.undoTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoTool.Enabled = false;
            this.undoTool.Image = ((System.Drawing.Image)(resources.GetObject("undoTool.Image")));
            this.undoTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoTool.Name = "undoTool";
            this.undoTool.Size = new System.Drawing.Size(23, 22);
            this.undoTool.Text = "元に戻す(&U)";
            this.undoTool.Click += new System.EventHandler(this.undoTool_Click);
            // 
            // redoTool
            // 
            this.redoTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.redoTool.Enabled = false;
            this.redoTool.Image = ((System.Drawing.Image)(resources.GetObject("redoTool.Image")));
            this.redoTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.redoTool.Name = "redoTool";
            this.redoTool.Size = new System.Drawing.Size(23, 22);
            this.redoTool.Text = "toolStripButton2";
            this.redoTool.Click += new System.EventHandler(this.redoTool_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // findTool
            // 
            this.findTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.findTool.Image = ((System.Drawing.Image)(resources.GetObject("findTool.Image")));
            this.findTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.findTool.Name = "findTool";
            this.findTool.Size = new System.Drawing.Size(23, 22);
            this.findTool.Text = "検索/置換";
            this.findTool.Click += new System.EventHandler(this.findTool_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // characterSelectTool
            // 
            this.characterSelectTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.characterSelectTool.DropDown = this.itemList;
            this.characterSelectTool.Image = ((System.Drawing.Image)(resources.GetObject("characterSelectTool.Image")));
            this.characterSelectTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.characterSelectTool.Name = "characterSelectTool";
            this.characterSelectTool.Size = new System.Drawing.Size(29, 22);
            this.characterSelectTool.Text = "キャラクター選択";
            this.characterSelectTool.DropDownOpening += new System.EventHandler(this.characterSelectTool_DropDownOpening);
            // 
            // skillSelectTool
            // 
            this.skillSelectTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.skillSelectTool.DropDown = this.itemList;
            this.skillSelectTool.Image = ((System.Drawing.Image)(resources.GetObject("skillSelectTool.Image")));
            this.skillSelectTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.skillSelectTool.Name = "skillSelectTool";
            this.skillSelectTool.Size = new System.Drawing.Size(29, 22);
            this.skillSelectTool.Text = "能力選択";
            this.skillSelectTool.DropDownOpening += new System.EventHandler(this.skillSelectTool_DropDownOpening);
            // 
            // itemSelectTool
            // 
            this.itemSelectTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.itemSelectTool.DropDown = this.itemList;
            this.itemSelectTool.Image = ((System.Drawing.Image)(resources.GetObject("itemSelectTool.Image")));
            this.itemSelectTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.itemSelectTool.Name = "itemSelectTool";
            this.itemSelectTool.Size = new System.Drawing.Size(29, 22);
            this.itemSelectTool.Text = "アイテム選択";
            this.itemSelectTool.DropDownOpening += new System.EventHandler(this.itemSelectTool_DropDownOpening);
            // 
            // eventSelectMenu
            // 
            this.eventSelectMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eventSelectMenu.DropDown = this.itemList;
            this.eventSelectMenu.Image = ((System.Drawing.Image)(resources.GetObject("eventSelectMenu.Image")));
            this.eventSelectMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.eventSelectMenu.Name = "eventSelectMenu";
            this.eventSelectMenu.Size = new System.Drawing.Size(29, 22);
            this.eventSelectMenu.Text = "イベント選択";
            this.eventSelectMenu.DropDownOpening += new System.EventHandler(this.eventSelectMenu_DropDownOpening);
            // 
            // placeSelectTool
            // 
            this.placeSelectTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.placeSelectTool.DropDown = this.itemList;
            this.placeSelectTool.Image = ((System.Drawing.Image)(resources.GetObject("placeSelectTool.Image")));
            this.placeSelectTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.placeSelectTool.Name = "placeSelectTool";
            this.placeSelectTool.Size = new System.Drawing.Size(29, 22);
            this.placeSelectTool.Text = "地名選択";
            this.placeSelectTool.DropDownOpening += new System.EventHandler(this.placeSelectTool_DropDownOpening);
            // 
            // buildingSelectTool
            // 
            this.buildingSelectTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buildingSelectTool.DropDown = this.itemList;
            this.buildingSelectTool.Image = ((System.Drawing.Image)(resources.GetObject("buildingSelectTool.Image")));
            this.buildingSelectTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buildingSelectTool.Name = "buildingSelectTool";
            this.buildingSelectTool.Size = new System.Drawing.Size(29, 22);
            this.buildingSelectTool.Text = "建造物選択";
            this.buildingSelectTool.DropDownOpening += new System.EventHandler(this.buildingSelectTool_DropDownOpening);
            // 
            // animalSelectTool
            // 
            this.animalSelectTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.animalSelectTool.DropDown = this.itemList;
            this.animalSelectTool.Image = ((System.Drawing.Image)(resources.GetObject("animalSelectTool.Image")));
            this.animalSelectTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.animalSelectTool.Name = "animalSelectTool";
            this.animalSelectTool.Size = new System.Drawing.Size(29, 22);
            this.animalSelectTool.Text = "動植物選択";
            this.animalSelectTool.DropDownOpening += new System.EventHandler(this.animalSelectTool_DropDownOpening);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // kouseiTool
            // 
            this.kouseiTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.kouseiTool.Image = ((System.Drawing.Image)(resources.GetObject("kouseiTool.Image")));
            this.kouseiTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.kouseiTool.Name = "kouseiTool";
            this.kouseiTool.Size = new System.Drawing.Size(23, 22);
            this.kouseiTool.Text = "校正作業(&Y)";
            this.kouseiTool.Click += new System.EventHandler(this.kouseiTool_Click);
            // 
            // proofreadingTool
            // 
            this.proofreadingTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.proofreadingTool.Image = ((System.Drawing.Image)(resources.GetObject("proofreadingTool.Image")));
            this.proofreadingTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.proofreadingTool.Name = "proofreadingTool";
            this.proofreadingTool.Size = new System.Drawing.Size(23, 22);
            this.proofreadingTool.Text = "AI校正作業(&A)";
            this.proofreadingTool.Click += new System.EventHandler(this.proofreadingTool_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // wordTool
            // 
            this.wordTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.wordTool.Image = ((System.Drawing.Image)(resources.GetObject("wordTool.Image")));
            this.wordTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wordTool.Name = "wordTool";
            this.wordTool.Size = new System.Drawing.Size(23, 22);
            this.wordTool.Text = "Wordで開く(&W)";
            this.wordTool.Click += new System.EventHandler(this.wordTool_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // wikiTool
            // 
            this.wikiTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.wikiTool.Enabled = false;
            this.wikiTool.Image = ((System.Drawing.Image)(resources.GetObject("wikiTool.Image")));
            this.wikiTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wikiTool.Name = "wikiTool";
            this.wikiTool.Size = new System.Drawing.Size(23, 22);
            this.wikiTool.Text = "Wiki検索(&K)";
            this.wikiTool.Click += new System.EventHandler(this.wikiTool_Click);
            // 
            // dictionaryTool
            // 
            this.dictionaryTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dictionaryTool.Enabled = false;
            this.dictionaryTool.Image = ((System.Drawing.Image)(resources.GetObject("dictionaryTool.Image")));
            this.dictionaryTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dictionaryTool.Name = "dictionaryTool";
            this.dictionaryTool.Size = new System.Drawing.Size(23, 22);
            this.dictionaryTool.Text = "辞書検索(&D)";
            this.dictionaryTool.Click += new System.EventHandler(this.dictionaryTool_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // createTool
            // 
            this.createTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.createTool.Enabled = false;
            this.createTool.Image = ((System.Drawing.Image)(resources.GetObject("createTool.Image")));
            this.createTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.createTool.Name = "createTool";
            this.createTool.Size = new System.Drawing.Size(23, 22);
            this.createTool.Text = "言葉作成(&K)";
            this.createTool.Click += new System.EventHandler(this.createTool_Click);
            // 
            // rubyTool
            // 
            this.rubyTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rubyTool.Enabled = false;
            this.rubyTool.Image = ((System.Drawing.Image)(resources.GetObject("rubyTool.Image")));
            this.rubyTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rubyTool.Name = "rubyTool";
            this.rubyTool.Size = new System.Drawing.Size(23, 22);
            this.rubyTool.Text = "ルビ作成(&R)";
            this.rubyTool.Click += new System.EventHandler(this.rubyTool_Click);
            // 
            // generatorTool
            // 
            this.generatorTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.generatorTool.Image = ((System.Drawing.Image)(resources.GetObject("generatorTool.Image")));
            this.generatorTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.generatorTool.Name = "generatorTool";
            this.generatorTool.Size = new System.Drawing.Size(23, 22);
            this.generatorTool.Text = "っぽい名前ジェネレータ";
            this.generatorTool.Click += new System.EventHandler(this.generatorTool_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // readingTool
            // 
            this.readingTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.readingTool.Image = ((System.Drawing.Image)(resources.GetObject("readingTool.Image")));
            this.readingTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.readingTool.Name = "readingTool";
            this.readingTool.Size = new System.Drawing.Size(23, 22);
            this.readingTool.Text = "読み上げ";
            this.readingTool.Click += new System.EventHandler(this.readingTool_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTitle.Location = new System.Drawing.Point(0, 0);
            this.txtTitle.MaxLength = 128;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(638, 23);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            // 
            // timer
            // 
            this.timer.Interval = 60000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // iconList
            // 
            this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconList.ImageStream")));
            this.iconList.TransparentColor = System.Drawing.Color.Transparent;
            this.iconList.Images.SetKeyName(0, "black.png");
            this.iconList.Images.SetKeyName(1, "blue.png");
            this.iconList.Images.SetKeyName(2, "red.png");
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 561);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "Story Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.iconMenu.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.contextMenuStory.ResumeLayout(false);
            this.contextMenuAzuki.ResumeLayout(false);
            this.toolEditor.ResumeLayout(false);
            this.toolEditor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
