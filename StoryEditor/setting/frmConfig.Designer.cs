namespace StoryEditor.setting
{
    partial class frmConfig
    {
        /// <summary>
        /// frmConfig
        /// </summary>
        public frmConfig()
        {
            InitializeComponent();
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("第1話");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("第2話");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("ストーリー", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tabControl = new System.Windows.Forms.TabControl();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabIppan = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtSaveFolder = new System.Windows.Forms.TextBox();
            this.btnSaveFolder = new System.Windows.Forms.Button();
            this.cbSaveRootFolder = new System.Windows.Forms.CheckBox();
            this.cbAutoSave = new System.Windows.Forms.CheckBox();
            this.numAutoSave = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.cbAutoBackup = new System.Windows.Forms.CheckBox();
            this.numBackupTime = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBackupFolder = new System.Windows.Forms.TextBox();
            this.btnBackupFolder = new System.Windows.Forms.Button();
            this.cbSaveAutoBackup = new System.Windows.Forms.CheckBox();
            this.cbLoadBackup = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.treeView = new System.Windows.Forms.TreeView();
            this.btnTreeFont = new System.Windows.Forms.Button();
            this.btnTreeFore = new System.Windows.Forms.Button();
            this.btnTreeBack = new System.Windows.Forms.Button();
            this.btnTreeLine = new System.Windows.Forms.Button();
            this.azukiBody = new Sgry.Azuki.WinForms.AzukiControl();
            this.btnAzukiFont = new System.Windows.Forms.Button();
            this.btnAzukiFore = new System.Windows.Forms.Button();
            this.btnAzukiBack = new System.Windows.Forms.Button();
            this.tabSousa = new System.Windows.Forms.TabPage();
            this.cbNodeDoubleClick = new System.Windows.Forms.CheckBox();
            this.cbAutoNewNode = new System.Windows.Forms.CheckBox();
            this.cbParentLevel = new System.Windows.Forms.CheckBox();
            this.cbLastOpenFile = new System.Windows.Forms.CheckBox();
            this.cbSaveLine = new System.Windows.Forms.CheckBox();
            this.cbSaveLineFile = new System.Windows.Forms.CheckBox();
            this.cbStringComment = new System.Windows.Forms.CheckBox();
            this.cbToolTip = new System.Windows.Forms.CheckBox();
            this.gbToolTip = new System.Windows.Forms.GroupBox();
            this.rbToolTip01 = new System.Windows.Forms.RadioButton();
            this.rbToolTip02 = new System.Windows.Forms.RadioButton();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.cbCountSpace1 = new System.Windows.Forms.CheckBox();
            this.cbCountSpace2 = new System.Windows.Forms.CheckBox();
            this.cbStatusRowLineView = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.numCountCol = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.numCountRow = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.tabKeyword = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.btnAddKeyword1 = new System.Windows.Forms.Button();
            this.btnEditKeyword1 = new System.Windows.Forms.Button();
            this.btnDelKeyword1 = new System.Windows.Forms.Button();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.listView2 = new System.Windows.Forms.ListView();
            this.btnAddKeyword2 = new System.Windows.Forms.Button();
            this.btnEditKeyword2 = new System.Windows.Forms.Button();
            this.btnDelKeyword2 = new System.Windows.Forms.Button();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.listView3 = new System.Windows.Forms.ListView();
            this.btnAddKeyword3 = new System.Windows.Forms.Button();
            this.btnEditKeyword3 = new System.Windows.Forms.Button();
            this.btnDelKeyword3 = new System.Windows.Forms.Button();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.listView4 = new System.Windows.Forms.ListView();
            this.btnAddKeyword4 = new System.Windows.Forms.Button();
            this.btnEditKeyword4 = new System.Windows.Forms.Button();
            this.btnDelKeyword4 = new System.Windows.Forms.Button();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabInit = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cbTopToolBar = new System.Windows.Forms.CheckBox();
            this.cbAzukiToolBar = new System.Windows.Forms.CheckBox();
            this.cbStatusBar = new System.Windows.Forms.CheckBox();
            this.cbStartIME = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtNoTitle = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.shortcut01 = new System.Windows.Forms.ComboBox();
            this.btnShortcut01 = new System.Windows.Forms.Button();
            this.cbShortcutCtrl01 = new System.Windows.Forms.CheckBox();
            this.cbShortcutShift01 = new System.Windows.Forms.CheckBox();
            this.cbShortcutAlt01 = new System.Windows.Forms.CheckBox();
            this.cbShortcutKeyCode01 = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.shortcut02 = new System.Windows.Forms.ComboBox();
            this.btnShortcut02 = new System.Windows.Forms.Button();
            this.cbShortcutCtrl02 = new System.Windows.Forms.CheckBox();
            this.cbShortcutShift02 = new System.Windows.Forms.CheckBox();
            this.cbShortcutAlt02 = new System.Windows.Forms.CheckBox();
            this.cbShortcutKeyCode02 = new System.Windows.Forms.ComboBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.shortcut03 = new System.Windows.Forms.ComboBox();
            this.btnShortcut03 = new System.Windows.Forms.Button();
            this.cbShortcutCtrl03 = new System.Windows.Forms.CheckBox();
            this.cbShortcutShift03 = new System.Windows.Forms.CheckBox();
            this.cbShortcutAlt03 = new System.Windows.Forms.CheckBox();
            this.cbShortcutKeyCode03 = new System.Windows.Forms.ComboBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.shortcut04 = new System.Windows.Forms.ComboBox();
            this.btnShortcut04 = new System.Windows.Forms.Button();
            this.cbShortcutCtrl04 = new System.Windows.Forms.CheckBox();
            this.cbShortcutShift04 = new System.Windows.Forms.CheckBox();
            this.cbShortcutAlt04 = new System.Windows.Forms.CheckBox();
            this.cbShortcutKeyCode04 = new System.Windows.Forms.ComboBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.shortcut05 = new System.Windows.Forms.ComboBox();
            this.btnShortcut05 = new System.Windows.Forms.Button();
            this.cbShortcutCtrl05 = new System.Windows.Forms.CheckBox();
            this.cbShortcutShift05 = new System.Windows.Forms.CheckBox();
            this.cbShortcutAlt05 = new System.Windows.Forms.CheckBox();
            this.cbShortcutKeyCode05 = new System.Windows.Forms.ComboBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.shortcut06 = new System.Windows.Forms.ComboBox();
            this.btnShortcut06 = new System.Windows.Forms.Button();
            this.cbShortcutCtrl06 = new System.Windows.Forms.CheckBox();
            this.cbShortcutShift06 = new System.Windows.Forms.CheckBox();
            this.cbShortcutAlt06 = new System.Windows.Forms.CheckBox();
            this.cbShortcutKeyCode06 = new System.Windows.Forms.ComboBox();
            this.tabYKousei = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAppid = new System.Windows.Forms.TextBox();
            this.btnAppid = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbExclusion01 = new System.Windows.Forms.CheckBox();
            this.cbExclusion02 = new System.Windows.Forms.CheckBox();
            this.cbExclusion03 = new System.Windows.Forms.CheckBox();
            this.cbExclusion04 = new System.Windows.Forms.CheckBox();
            this.cbExclusion05 = new System.Windows.Forms.CheckBox();
            this.cbExclusion06 = new System.Windows.Forms.CheckBox();
            this.cbExclusion07 = new System.Windows.Forms.CheckBox();
            this.cbExclusion08 = new System.Windows.Forms.CheckBox();
            this.cbExclusion09 = new System.Windows.Forms.CheckBox();
            this.cbExclusion10 = new System.Windows.Forms.CheckBox();
            this.cbExclusion11 = new System.Windows.Forms.CheckBox();
            this.cbExclusion12 = new System.Windows.Forms.CheckBox();
            this.cbExclusion13 = new System.Windows.Forms.CheckBox();
            this.cbExclusion14 = new System.Windows.Forms.CheckBox();
            this.cbExclusion15 = new System.Windows.Forms.CheckBox();
            this.cbExclusion16 = new System.Windows.Forms.CheckBox();
            this.cbExclusion17 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbFilter1 = new System.Windows.Forms.CheckBox();
            this.cbFilter2 = new System.Windows.Forms.CheckBox();
            this.cbFilter3 = new System.Windows.Forms.CheckBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.tabTool01 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtWordFile = new System.Windows.Forms.TextBox();
            this.btnWordFile = new System.Windows.Forms.Button();
            this.cbWord = new System.Windows.Forms.CheckBox();
            this.linkOffice = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTomarigiFile = new System.Windows.Forms.TextBox();
            this.btnTomarigiFile = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.cbStoryDeadline = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtStoryDeadline = new System.Windows.Forms.TextBox();
            this.btnDeadlineApp = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.txtDeadlineFile = new System.Windows.Forms.TextBox();
            this.btnDeadlineFile = new System.Windows.Forms.Button();
            this.linkStoryDeadline = new System.Windows.Forms.LinkLabel();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.cbStoryDiagram = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtStoryDiagram = new System.Windows.Forms.TextBox();
            this.btnStoryDiagram = new System.Windows.Forms.Button();
            this.tabProofreading = new System.Windows.Forms.TabPage();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtProofreadingApiKey = new System.Windows.Forms.TextBox();
            this.btnGetApiKey = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.webProofreading = new System.Windows.Forms.WebBrowser();
            this.tabAzuki = new System.Windows.Forms.TabPage();
            this.cbDrawsEofMark = new System.Windows.Forms.CheckBox();
            this.cbDrawsEolCode = new System.Windows.Forms.CheckBox();
            this.cbDrawsFullWidthSpace = new System.Windows.Forms.CheckBox();
            this.cbDrawsSpace = new System.Windows.Forms.CheckBox();
            this.cbDrawsTab = new System.Windows.Forms.CheckBox();
            this.cbHighlightsCurrentLine = new System.Windows.Forms.CheckBox();
            this.cbShowDirtBar = new System.Windows.Forms.CheckBox();
            this.cbShowLineNumber = new System.Windows.Forms.CheckBox();
            this.cbShowRuler = new System.Windows.Forms.CheckBox();
            this.cbHScrollbarShow = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.numLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.numTopMargin = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.numLinePadding = new System.Windows.Forms.NumericUpDown();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.cbViewClientSize = new System.Windows.Forms.CheckBox();
            this.cbViewType = new System.Windows.Forms.CheckBox();
            this.lblViewWidth = new System.Windows.Forms.Label();
            this.numViewWidth = new System.Windows.Forms.NumericUpDown();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.azukiControl = new Sgry.Azuki.WinForms.AzukiControl();
            this.tabAPI = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAuthTicket = new System.Windows.Forms.TextBox();
            this.linkSoap = new System.Windows.Forms.LinkLabel();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.cbSimpleAPI = new System.Windows.Forms.CheckBox();
            this.linkSimpleAPI = new System.Windows.Forms.LinkLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtWordInfo1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtWord1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtWordInfo2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtWord2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtWordInfo3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtWord3 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtWordInfo4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtWord4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtWordInfo5 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtWord5 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.linkSupport = new System.Windows.Forms.LinkLabel();
            this.label38 = new System.Windows.Forms.Label();
            this.tabApp = new System.Windows.Forms.TabPage();
            this.cbAppEnable = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtAppName01 = new System.Windows.Forms.TextBox();
            this.cbAppRunAs01 = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtAppFilePath01 = new System.Windows.Forms.TextBox();
            this.btnAppFile01 = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtAppName02 = new System.Windows.Forms.TextBox();
            this.cbAppRunAs02 = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtAppFilePath02 = new System.Windows.Forms.TextBox();
            this.btnAppFile02 = new System.Windows.Forms.Button();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtAppName03 = new System.Windows.Forms.TextBox();
            this.cbAppRunAs03 = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtAppFilePath03 = new System.Windows.Forms.TextBox();
            this.btnAppFile03 = new System.Windows.Forms.Button();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtAppName04 = new System.Windows.Forms.TextBox();
            this.cbAppRunAs04 = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtAppFilePath04 = new System.Windows.Forms.TextBox();
            this.btnAppFile04 = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.tabIppan.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBackupTime)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabSousa.SuspendLayout();
            this.gbToolTip.SuspendLayout();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCountCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountRow)).BeginInit();
            this.tabKeyword.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabInit.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabYKousei.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabTool01.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tabProofreading.SuspendLayout();
            this.tabAzuki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLinePadding)).BeginInit();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numViewWidth)).BeginInit();
            this.groupBox21.SuspendLayout();
            this.tabAPI.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabApp.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabIppan);
            this.tabControl.Controls.Add(this.tabSousa);
            this.tabControl.Controls.Add(this.tabKeyword);
            this.tabControl.Controls.Add(this.tabInit);
            this.tabControl.Controls.Add(this.tabYKousei);
            this.tabControl.Controls.Add(this.tabTool01);
            this.tabControl.Controls.Add(this.tabProofreading);
            this.tabControl.Controls.Add(this.tabAzuki);
            this.tabControl.Controls.Add(this.tabAPI);
            this.tabControl.Controls.Add(this.tabApp);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(660, 476);
            this.tabControl.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnClose);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 476);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(660, 44);
            this.panelBottom.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(460, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(560, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabIppan
            // 
            this.tabIppan.Controls.Add(this.groupBox5);
            this.tabIppan.Controls.Add(this.groupBox4);
            this.tabIppan.Location = new System.Drawing.Point(4, 22);
            this.tabIppan.Name = "tabIppan";
            this.tabIppan.Padding = new System.Windows.Forms.Padding(3);
            this.tabIppan.Size = new System.Drawing.Size(652, 450);
            this.tabIppan.TabIndex = 0;
            this.tabIppan.Text = "一般";
            this.tabIppan.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbLoadBackup);
            this.groupBox4.Controls.Add(this.cbSaveAutoBackup);
            this.groupBox4.Controls.Add(this.btnBackupFolder);
            this.groupBox4.Controls.Add(this.txtBackupFolder);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.numBackupTime);
            this.groupBox4.Controls.Add(this.cbAutoBackup);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.numAutoSave);
            this.groupBox4.Controls.Add(this.cbAutoSave);
            this.groupBox4.Controls.Add(this.cbSaveRootFolder);
            this.groupBox4.Controls.Add(this.btnSaveFolder);
            this.groupBox4.Controls.Add(this.txtSaveFolder);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Location = new System.Drawing.Point(8, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(636, 200);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "保存";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "作業フォルダ";
            // 
            // txtSaveFolder
            // 
            this.txtSaveFolder.Location = new System.Drawing.Point(130, 20);
            this.txtSaveFolder.Name = "txtSaveFolder";
            this.txtSaveFolder.Size = new System.Drawing.Size(400, 19);
            this.txtSaveFolder.TabIndex = 1;
            this.txtSaveFolder.TextChanged += new System.EventHandler(this.txtSaveFolder_TextChanged);
            // 
            // btnSaveFolder
            // 
            this.btnSaveFolder.Location = new System.Drawing.Point(540, 18);
            this.btnSaveFolder.Name = "btnSaveFolder";
            this.btnSaveFolder.Size = new System.Drawing.Size(80, 23);
            this.btnSaveFolder.TabIndex = 2;
            this.btnSaveFolder.Text = "参照...";
            this.btnSaveFolder.UseVisualStyleBackColor = true;
            this.btnSaveFolder.Click += new System.EventHandler(this.btnSaveFolder_Click);
            // 
            // cbSaveRootFolder
            // 
            this.cbSaveRootFolder.AutoSize = true;
            this.cbSaveRootFolder.Location = new System.Drawing.Point(130, 46);
            this.cbSaveRootFolder.Name = "cbSaveRootFolder";
            this.cbSaveRootFolder.Size = new System.Drawing.Size(400, 16);
            this.cbSaveRootFolder.TabIndex = 3;
            this.cbSaveRootFolder.Text = "新規保存時にタイトルのフォルダを作成して関連ファイルをまとめる";
            this.cbSaveRootFolder.UseVisualStyleBackColor = true;
            this.cbSaveRootFolder.CheckStateChanged += new System.EventHandler(this.cbSaveRootFolder_CheckStateChanged);
            // 
            // cbAutoSave
            // 
            this.cbAutoSave.AutoSize = true;
            this.cbAutoSave.Location = new System.Drawing.Point(12, 74);
            this.cbAutoSave.Name = "cbAutoSave";
            this.cbAutoSave.Size = new System.Drawing.Size(110, 16);
            this.cbAutoSave.TabIndex = 4;
            this.cbAutoSave.Text = "自動保存する";
            this.cbAutoSave.UseVisualStyleBackColor = true;
            this.cbAutoSave.CheckStateChanged += new System.EventHandler(this.cbAutoSave_CheckStateChanged);
            // 
            // numAutoSave
            // 
            this.numAutoSave.Location = new System.Drawing.Point(130, 72);
            this.numAutoSave.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.numAutoSave.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAutoSave.Name = "numAutoSave";
            this.numAutoSave.Size = new System.Drawing.Size(60, 19);
            this.numAutoSave.TabIndex = 5;
            this.numAutoSave.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numAutoSave.ValueChanged += new System.EventHandler(this.numAutoSave_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(196, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "分おき";
            // 
            // cbAutoBackup
            // 
            this.cbAutoBackup.AutoSize = true;
            this.cbAutoBackup.Location = new System.Drawing.Point(12, 102);
            this.cbAutoBackup.Name = "cbAutoBackup";
            this.cbAutoBackup.Size = new System.Drawing.Size(110, 16);
            this.cbAutoBackup.TabIndex = 7;
            this.cbAutoBackup.Text = "自動バックアップ";
            this.cbAutoBackup.UseVisualStyleBackColor = true;
            this.cbAutoBackup.CheckStateChanged += new System.EventHandler(this.cbAutoBackup_CheckStateChanged);
            // 
            // numBackupTime
            // 
            this.numBackupTime.Location = new System.Drawing.Point(130, 100);
            this.numBackupTime.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.numBackupTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBackupTime.Name = "numBackupTime";
            this.numBackupTime.Size = new System.Drawing.Size(60, 19);
            this.numBackupTime.TabIndex = 8;
            this.numBackupTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numBackupTime.ValueChanged += new System.EventHandler(this.numBackupTime_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(196, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "分おき";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 12);
            this.label10.TabIndex = 10;
            this.label10.Text = "バックアップ先";
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.Location = new System.Drawing.Point(130, 128);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.Size = new System.Drawing.Size(400, 19);
            this.txtBackupFolder.TabIndex = 11;
            this.txtBackupFolder.TextChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnBackupFolder
            // 
            this.btnBackupFolder.Location = new System.Drawing.Point(540, 126);
            this.btnBackupFolder.Name = "btnBackupFolder";
            this.btnBackupFolder.Size = new System.Drawing.Size(80, 23);
            this.btnBackupFolder.TabIndex = 12;
            this.btnBackupFolder.Text = "参照...";
            this.btnBackupFolder.UseVisualStyleBackColor = true;
            this.btnBackupFolder.Click += new System.EventHandler(this.btnBackupFolder_Click);
            // 
            // cbSaveAutoBackup
            // 
            this.cbSaveAutoBackup.AutoSize = true;
            this.cbSaveAutoBackup.Location = new System.Drawing.Point(12, 162);
            this.cbSaveAutoBackup.Name = "cbSaveAutoBackup";
            this.cbSaveAutoBackup.Size = new System.Drawing.Size(250, 16);
            this.cbSaveAutoBackup.TabIndex = 13;
            this.cbSaveAutoBackup.Text = "保存時にバックアップを作成する";
            this.cbSaveAutoBackup.UseVisualStyleBackColor = true;
            this.cbSaveAutoBackup.CheckedChanged += new System.EventHandler(this.cbSaveBackup_CheckedChanged);
            // 
            // cbLoadBackup
            // 
            this.cbLoadBackup.AutoSize = true;
            this.cbLoadBackup.Location = new System.Drawing.Point(300, 162);
            this.cbLoadBackup.Name = "cbLoadBackup";
            this.cbLoadBackup.Size = new System.Drawing.Size(250, 16);
            this.cbLoadBackup.TabIndex = 14;
            this.cbLoadBackup.Text = "読み込み時にバックアップを作成する";
            this.cbLoadBackup.UseVisualStyleBackColor = true;
            this.cbLoadBackup.CheckedChanged += new System.EventHandler(this.cbLoadBackup_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnAzukiBack);
            this.groupBox5.Controls.Add(this.btnAzukiFore);
            this.groupBox5.Controls.Add(this.btnAzukiFont);
            this.groupBox5.Controls.Add(this.azukiBody);
            this.groupBox5.Controls.Add(this.btnTreeLine);
            this.groupBox5.Controls.Add(this.btnTreeBack);
            this.groupBox5.Controls.Add(this.btnTreeFore);
            this.groupBox5.Controls.Add(this.btnTreeFont);
            this.groupBox5.Controls.Add(this.treeView);
            this.groupBox5.Location = new System.Drawing.Point(8, 212);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(636, 200);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "フォントと色（左：ツリー、右：本文）";
            // 
            // treeView
            // 
            treeNode1.Name = "ノード1";
            treeNode1.Text = "第1話";
            treeNode2.Name = "ノード2";
            treeNode2.Text = "第2話";
            treeNode3.Name = "ノード0";
            treeNode3.Text = "ストーリー";
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(12, 20);
            this.treeView.Name = "treeView";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.treeView.Size = new System.Drawing.Size(200, 168);
            this.treeView.TabIndex = 0;
            // 
            // btnTreeFont
            // 
            this.btnTreeFont.Location = new System.Drawing.Point(220, 20);
            this.btnTreeFont.Name = "btnTreeFont";
            this.btnTreeFont.Size = new System.Drawing.Size(90, 23);
            this.btnTreeFont.TabIndex = 1;
            this.btnTreeFont.Text = "フォント...";
            this.btnTreeFont.UseVisualStyleBackColor = true;
            this.btnTreeFont.Click += new System.EventHandler(this.btnTreeFont_Click);
            // 
            // btnTreeFore
            // 
            this.btnTreeFore.Location = new System.Drawing.Point(220, 50);
            this.btnTreeFore.Name = "btnTreeFore";
            this.btnTreeFore.Size = new System.Drawing.Size(90, 23);
            this.btnTreeFore.TabIndex = 2;
            this.btnTreeFore.Text = "文字色...";
            this.btnTreeFore.UseVisualStyleBackColor = true;
            this.btnTreeFore.Click += new System.EventHandler(this.btnTreeFore_Click);
            // 
            // btnTreeBack
            // 
            this.btnTreeBack.Location = new System.Drawing.Point(220, 80);
            this.btnTreeBack.Name = "btnTreeBack";
            this.btnTreeBack.Size = new System.Drawing.Size(90, 23);
            this.btnTreeBack.TabIndex = 3;
            this.btnTreeBack.Text = "背景色...";
            this.btnTreeBack.UseVisualStyleBackColor = true;
            this.btnTreeBack.Click += new System.EventHandler(this.btnTreeBack_Click);
            // 
            // btnTreeLine
            // 
            this.btnTreeLine.Location = new System.Drawing.Point(220, 110);
            this.btnTreeLine.Name = "btnTreeLine";
            this.btnTreeLine.Size = new System.Drawing.Size(90, 23);
            this.btnTreeLine.TabIndex = 4;
            this.btnTreeLine.Text = "線の色...";
            this.btnTreeLine.UseVisualStyleBackColor = true;
            this.btnTreeLine.Click += new System.EventHandler(this.btnTreeLine_Click);
            // 
            // azukiBody
            // 
            this.azukiBody.Location = new System.Drawing.Point(326, 20);
            this.azukiBody.Name = "azukiBody";
            this.azukiBody.Size = new System.Drawing.Size(200, 168);
            this.azukiBody.TabIndex = 5;
            // 
            // btnAzukiFont
            // 
            this.btnAzukiFont.Location = new System.Drawing.Point(534, 20);
            this.btnAzukiFont.Name = "btnAzukiFont";
            this.btnAzukiFont.Size = new System.Drawing.Size(90, 23);
            this.btnAzukiFont.TabIndex = 6;
            this.btnAzukiFont.Text = "フォント...";
            this.btnAzukiFont.UseVisualStyleBackColor = true;
            this.btnAzukiFont.Click += new System.EventHandler(this.btnAzukiFont_Click);
            // 
            // btnAzukiFore
            // 
            this.btnAzukiFore.Location = new System.Drawing.Point(534, 50);
            this.btnAzukiFore.Name = "btnAzukiFore";
            this.btnAzukiFore.Size = new System.Drawing.Size(90, 23);
            this.btnAzukiFore.TabIndex = 7;
            this.btnAzukiFore.Text = "文字色...";
            this.btnAzukiFore.UseVisualStyleBackColor = true;
            this.btnAzukiFore.Click += new System.EventHandler(this.btnAzukiFore_Click);
            // 
            // btnAzukiBack
            // 
            this.btnAzukiBack.Location = new System.Drawing.Point(534, 80);
            this.btnAzukiBack.Name = "btnAzukiBack";
            this.btnAzukiBack.Size = new System.Drawing.Size(90, 23);
            this.btnAzukiBack.TabIndex = 8;
            this.btnAzukiBack.Text = "背景色...";
            this.btnAzukiBack.UseVisualStyleBackColor = true;
            this.btnAzukiBack.Click += new System.EventHandler(this.btnAzukiBack_Click);
            // 
            // tabSousa
            // 
            this.tabSousa.Controls.Add(this.groupBox26);
            this.tabSousa.Controls.Add(this.gbToolTip);
            this.tabSousa.Controls.Add(this.cbToolTip);
            this.tabSousa.Controls.Add(this.cbStringComment);
            this.tabSousa.Controls.Add(this.cbSaveLineFile);
            this.tabSousa.Controls.Add(this.cbSaveLine);
            this.tabSousa.Controls.Add(this.cbLastOpenFile);
            this.tabSousa.Controls.Add(this.cbParentLevel);
            this.tabSousa.Controls.Add(this.cbAutoNewNode);
            this.tabSousa.Controls.Add(this.cbNodeDoubleClick);
            this.tabSousa.Location = new System.Drawing.Point(4, 22);
            this.tabSousa.Name = "tabSousa";
            this.tabSousa.Padding = new System.Windows.Forms.Padding(3);
            this.tabSousa.Size = new System.Drawing.Size(652, 450);
            this.tabSousa.TabIndex = 1;
            this.tabSousa.Text = "操作";
            this.tabSousa.UseVisualStyleBackColor = true;
            // 
            // cbNodeDoubleClick
            // 
            this.cbNodeDoubleClick.AutoSize = true;
            this.cbNodeDoubleClick.Location = new System.Drawing.Point(12, 12);
            this.cbNodeDoubleClick.Name = "cbNodeDoubleClick";
            this.cbNodeDoubleClick.Size = new System.Drawing.Size(400, 16);
            this.cbNodeDoubleClick.TabIndex = 0;
            this.cbNodeDoubleClick.Text = "ノードのダブルクリックでアイコンを切り替える";
            this.cbNodeDoubleClick.UseVisualStyleBackColor = true;
            this.cbNodeDoubleClick.CheckedChanged += new System.EventHandler(this.cbNodeDoubleClick_CheckedChanged);
            // 
            // cbAutoNewNode
            // 
            this.cbAutoNewNode.AutoSize = true;
            this.cbAutoNewNode.Location = new System.Drawing.Point(12, 36);
            this.cbAutoNewNode.Name = "cbAutoNewNode";
            this.cbAutoNewNode.Size = new System.Drawing.Size(400, 16);
            this.cbAutoNewNode.TabIndex = 1;
            this.cbAutoNewNode.Text = "追加したノードを選択する";
            this.cbAutoNewNode.UseVisualStyleBackColor = true;
            this.cbAutoNewNode.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbParentLevel
            // 
            this.cbParentLevel.AutoSize = true;
            this.cbParentLevel.Location = new System.Drawing.Point(12, 60);
            this.cbParentLevel.Name = "cbParentLevel";
            this.cbParentLevel.Size = new System.Drawing.Size(400, 16);
            this.cbParentLevel.TabIndex = 2;
            this.cbParentLevel.Text = "右クリックメニューでシーンNoの代わりに親を表示する";
            this.cbParentLevel.UseVisualStyleBackColor = true;
            this.cbParentLevel.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbLastOpenFile
            // 
            this.cbLastOpenFile.AutoSize = true;
            this.cbLastOpenFile.Location = new System.Drawing.Point(12, 84);
            this.cbLastOpenFile.Name = "cbLastOpenFile";
            this.cbLastOpenFile.Size = new System.Drawing.Size(400, 16);
            this.cbLastOpenFile.TabIndex = 3;
            this.cbLastOpenFile.Text = "起動時に前回のファイルを開く";
            this.cbLastOpenFile.UseVisualStyleBackColor = true;
            this.cbLastOpenFile.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbSaveLine
            // 
            this.cbSaveLine.AutoSize = true;
            this.cbSaveLine.Location = new System.Drawing.Point(12, 108);
            this.cbSaveLine.Name = "cbSaveLine";
            this.cbSaveLine.Size = new System.Drawing.Size(400, 16);
            this.cbSaveLine.TabIndex = 4;
            this.cbSaveLine.Text = "ノードを開いた時に最後に編集した行へジャンプする";
            this.cbSaveLine.UseVisualStyleBackColor = true;
            this.cbSaveLine.CheckedChanged += new System.EventHandler(this.cbSaveLine_CheckedChanged);
            // 
            // cbSaveLineFile
            // 
            this.cbSaveLineFile.AutoSize = true;
            this.cbSaveLineFile.Location = new System.Drawing.Point(12, 132);
            this.cbSaveLineFile.Name = "cbSaveLineFile";
            this.cbSaveLineFile.Size = new System.Drawing.Size(400, 16);
            this.cbSaveLineFile.TabIndex = 5;
            this.cbSaveLineFile.Text = "編集した行をファイルに保存する";
            this.cbSaveLineFile.UseVisualStyleBackColor = true;
            this.cbSaveLineFile.CheckedChanged += new System.EventHandler(this.cbSaveLineFile_CheckedChanged);
            // 
            // cbStringComment
            // 
            this.cbStringComment.AutoSize = true;
            this.cbStringComment.Location = new System.Drawing.Point(12, 156);
            this.cbStringComment.Name = "cbStringComment";
            this.cbStringComment.Size = new System.Drawing.Size(400, 16);
            this.cbStringComment.TabIndex = 6;
            this.cbStringComment.Text = "引用符で囲まれた文字列を色付けする";
            this.cbStringComment.UseVisualStyleBackColor = true;
            this.cbStringComment.CheckedChanged += new System.EventHandler(this.cbStringComment_CheckedChanged);
            // 
            // cbToolTip
            // 
            this.cbToolTip.AutoSize = true;
            this.cbToolTip.Location = new System.Drawing.Point(12, 180);
            this.cbToolTip.Name = "cbToolTip";
            this.cbToolTip.Size = new System.Drawing.Size(400, 16);
            this.cbToolTip.TabIndex = 7;
            this.cbToolTip.Text = "ツリーにツールチップを表示する";
            this.cbToolTip.UseVisualStyleBackColor = true;
            this.cbToolTip.CheckedChanged += new System.EventHandler(this.cbToolTip_CheckedChanged);
            // 
            // gbToolTip
            // 
            this.gbToolTip.Controls.Add(this.rbToolTip02);
            this.gbToolTip.Controls.Add(this.rbToolTip01);
            this.gbToolTip.Location = new System.Drawing.Point(30, 204);
            this.gbToolTip.Name = "gbToolTip";
            this.gbToolTip.Size = new System.Drawing.Size(300, 48);
            this.gbToolTip.TabIndex = 8;
            this.gbToolTip.TabStop = false;
            this.gbToolTip.Text = "ツールチップの内容";
            // 
            // rbToolTip01
            // 
            this.rbToolTip01.AutoSize = true;
            this.rbToolTip01.Location = new System.Drawing.Point(12, 20);
            this.rbToolTip01.Name = "rbToolTip01";
            this.rbToolTip01.Size = new System.Drawing.Size(120, 16);
            this.rbToolTip01.TabIndex = 0;
            this.rbToolTip01.TabStop = true;
            this.rbToolTip01.Text = "保存日時";
            this.rbToolTip01.UseVisualStyleBackColor = true;
            this.rbToolTip01.CheckedChanged += new System.EventHandler(this.rbToolTip01_CheckedChanged);
            // 
            // rbToolTip02
            // 
            this.rbToolTip02.AutoSize = true;
            this.rbToolTip02.Location = new System.Drawing.Point(140, 20);
            this.rbToolTip02.Name = "rbToolTip02";
            this.rbToolTip02.Size = new System.Drawing.Size(140, 16);
            this.rbToolTip02.TabIndex = 1;
            this.rbToolTip02.TabStop = true;
            this.rbToolTip02.Text = "本文の1行目";
            this.rbToolTip02.UseVisualStyleBackColor = true;
            this.rbToolTip02.CheckedChanged += new System.EventHandler(this.rbToolTip02_CheckedChanged);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label43);
            this.groupBox26.Controls.Add(this.numCountRow);
            this.groupBox26.Controls.Add(this.label42);
            this.groupBox26.Controls.Add(this.numCountCol);
            this.groupBox26.Controls.Add(this.label41);
            this.groupBox26.Controls.Add(this.label40);
            this.groupBox26.Controls.Add(this.cbStatusRowLineView);
            this.groupBox26.Controls.Add(this.cbCountSpace2);
            this.groupBox26.Controls.Add(this.cbCountSpace1);
            this.groupBox26.Location = new System.Drawing.Point(8, 262);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(636, 150);
            this.groupBox26.TabIndex = 9;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "文字数";
            // 
            // cbCountSpace1
            // 
            this.cbCountSpace1.AutoSize = true;
            this.cbCountSpace1.Location = new System.Drawing.Point(12, 20);
            this.cbCountSpace1.Name = "cbCountSpace1";
            this.cbCountSpace1.Size = new System.Drawing.Size(400, 16);
            this.cbCountSpace1.TabIndex = 0;
            this.cbCountSpace1.Text = "行頭・行末の半角空白を数えない";
            this.cbCountSpace1.UseVisualStyleBackColor = true;
            this.cbCountSpace1.CheckStateChanged += new System.EventHandler(this.cbCountSpace1_CheckStateChanged);
            // 
            // cbCountSpace2
            // 
            this.cbCountSpace2.AutoSize = true;
            this.cbCountSpace2.Location = new System.Drawing.Point(12, 44);
            this.cbCountSpace2.Name = "cbCountSpace2";
            this.cbCountSpace2.Size = new System.Drawing.Size(400, 16);
            this.cbCountSpace2.TabIndex = 1;
            this.cbCountSpace2.Text = "行頭・行末の空白（全角を含む）を数えない";
            this.cbCountSpace2.UseVisualStyleBackColor = true;
            this.cbCountSpace2.CheckStateChanged += new System.EventHandler(this.cbCountSpace2_CheckStateChanged);
            // 
            // cbStatusRowLineView
            // 
            this.cbStatusRowLineView.AutoSize = true;
            this.cbStatusRowLineView.Location = new System.Drawing.Point(12, 68);
            this.cbStatusRowLineView.Name = "cbStatusRowLineView";
            this.cbStatusRowLineView.Size = new System.Drawing.Size(400, 16);
            this.cbStatusRowLineView.TabIndex = 2;
            this.cbStatusRowLineView.Text = "状態バーに行数も表示する";
            this.cbStatusRowLineView.UseVisualStyleBackColor = true;
            this.cbStatusRowLineView.CheckStateChanged += new System.EventHandler(this.cbStatusRowLineView_CheckStateChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 98);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 12);
            this.label40.TabIndex = 3;
            this.label40.Text = "原稿用紙換算：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(110, 98);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 12);
            this.label41.TabIndex = 4;
            this.label41.Text = "1行の文字数";
            // 
            // numCountCol
            // 
            this.numCountCol.Location = new System.Drawing.Point(186, 94);
            this.numCountCol.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numCountCol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCountCol.Name = "numCountCol";
            this.numCountCol.Size = new System.Drawing.Size(60, 19);
            this.numCountCol.TabIndex = 5;
            this.numCountCol.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numCountCol.ValueChanged += new System.EventHandler(this.numCountCol_ValueChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(266, 98);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(60, 12);
            this.label42.TabIndex = 6;
            this.label42.Text = "1枚の行数";
            // 
            // numCountRow
            // 
            this.numCountRow.Location = new System.Drawing.Point(332, 94);
            this.numCountRow.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numCountRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCountRow.Name = "numCountRow";
            this.numCountRow.Size = new System.Drawing.Size(60, 19);
            this.numCountRow.TabIndex = 7;
            this.numCountRow.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numCountRow.ValueChanged += new System.EventHandler(this.numCountRow_ValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 124);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(400, 12);
            this.label43.TabIndex = 8;
            this.label43.Text = "※文字数は状態バーに表示されます。";
            // 
            // tabKeyword
            // 
            this.tabKeyword.Controls.Add(this.groupBox8);
            this.tabKeyword.Controls.Add(this.groupBox11);
            this.tabKeyword.Controls.Add(this.groupBox10);
            this.tabKeyword.Controls.Add(this.groupBox9);
            this.tabKeyword.Controls.Add(this.panel1);
            this.tabKeyword.Location = new System.Drawing.Point(4, 22);
            this.tabKeyword.Name = "tabKeyword";
            this.tabKeyword.Padding = new System.Windows.Forms.Padding(3);
            this.tabKeyword.Size = new System.Drawing.Size(652, 450);
            this.tabKeyword.TabIndex = 2;
            this.tabKeyword.Text = "キーワード";
            this.tabKeyword.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label55);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 28);
            this.panel1.TabIndex = 0;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(8, 8);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(500, 12);
            this.label55.TabIndex = 0;
            this.label55.Text = "本文で色付けする言葉です（すべてのストーリーで使われます）。「修正」で選択した言葉を編集します。";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnDelKeyword1);
            this.groupBox9.Controls.Add(this.btnEditKeyword1);
            this.groupBox9.Controls.Add(this.btnAddKeyword1);
            this.groupBox9.Controls.Add(this.listView1);
            this.groupBox9.Location = new System.Drawing.Point(8, 36);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(152, 380);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "一般ワード";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.LabelEdit = true;
            this.listView1.Location = new System.Drawing.Point(4, 18);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(144, 300);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // btnAddKeyword1
            // 
            this.btnAddKeyword1.Location = new System.Drawing.Point(4, 324);
            this.btnAddKeyword1.Name = "btnAddKeyword1";
            this.btnAddKeyword1.Size = new System.Drawing.Size(70, 23);
            this.btnAddKeyword1.TabIndex = 1;
            this.btnAddKeyword1.Text = "追加";
            this.btnAddKeyword1.UseVisualStyleBackColor = true;
            this.btnAddKeyword1.Click += new System.EventHandler(this.btnAddKeyword1_Click);
            // 
            // btnEditKeyword1
            // 
            this.btnEditKeyword1.Location = new System.Drawing.Point(78, 324);
            this.btnEditKeyword1.Name = "btnEditKeyword1";
            this.btnEditKeyword1.Size = new System.Drawing.Size(70, 23);
            this.btnEditKeyword1.TabIndex = 2;
            this.btnEditKeyword1.Text = "修正";
            this.btnEditKeyword1.UseVisualStyleBackColor = true;
            this.btnEditKeyword1.Click += new System.EventHandler(this.btnEditKeyword1_Click);
            // 
            // btnDelKeyword1
            // 
            this.btnDelKeyword1.Location = new System.Drawing.Point(4, 352);
            this.btnDelKeyword1.Name = "btnDelKeyword1";
            this.btnDelKeyword1.Size = new System.Drawing.Size(70, 23);
            this.btnDelKeyword1.TabIndex = 3;
            this.btnDelKeyword1.Text = "削除";
            this.btnDelKeyword1.UseVisualStyleBackColor = true;
            this.btnDelKeyword1.Click += new System.EventHandler(this.btnDelKeyword1_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文字列";
            this.columnHeader1.Width = 120;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnDelKeyword2);
            this.groupBox10.Controls.Add(this.btnEditKeyword2);
            this.groupBox10.Controls.Add(this.btnAddKeyword2);
            this.groupBox10.Controls.Add(this.listView2);
            this.groupBox10.Location = new System.Drawing.Point(168, 36);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(152, 380);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "注意ワード";
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.LabelEdit = true;
            this.listView2.Location = new System.Drawing.Point(4, 18);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(144, 300);
            this.listView2.TabIndex = 0;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // btnAddKeyword2
            // 
            this.btnAddKeyword2.Location = new System.Drawing.Point(4, 324);
            this.btnAddKeyword2.Name = "btnAddKeyword2";
            this.btnAddKeyword2.Size = new System.Drawing.Size(70, 23);
            this.btnAddKeyword2.TabIndex = 1;
            this.btnAddKeyword2.Text = "追加";
            this.btnAddKeyword2.UseVisualStyleBackColor = true;
            this.btnAddKeyword2.Click += new System.EventHandler(this.btnAddKeyword2_Click);
            // 
            // btnEditKeyword2
            // 
            this.btnEditKeyword2.Location = new System.Drawing.Point(78, 324);
            this.btnEditKeyword2.Name = "btnEditKeyword2";
            this.btnEditKeyword2.Size = new System.Drawing.Size(70, 23);
            this.btnEditKeyword2.TabIndex = 2;
            this.btnEditKeyword2.Text = "修正";
            this.btnEditKeyword2.UseVisualStyleBackColor = true;
            this.btnEditKeyword2.Click += new System.EventHandler(this.btnEditKeyword2_Click);
            // 
            // btnDelKeyword2
            // 
            this.btnDelKeyword2.Location = new System.Drawing.Point(4, 352);
            this.btnDelKeyword2.Name = "btnDelKeyword2";
            this.btnDelKeyword2.Size = new System.Drawing.Size(70, 23);
            this.btnDelKeyword2.TabIndex = 3;
            this.btnDelKeyword2.Text = "削除";
            this.btnDelKeyword2.UseVisualStyleBackColor = true;
            this.btnDelKeyword2.Click += new System.EventHandler(this.btnDelKeyword2_Click);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文字列";
            this.columnHeader2.Width = 120;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.btnDelKeyword3);
            this.groupBox11.Controls.Add(this.btnEditKeyword3);
            this.groupBox11.Controls.Add(this.btnAddKeyword3);
            this.groupBox11.Controls.Add(this.listView3);
            this.groupBox11.Location = new System.Drawing.Point(328, 36);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(152, 380);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "強調ワード";
            // 
            // listView3
            // 
            this.listView3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listView3.FullRowSelect = true;
            this.listView3.GridLines = true;
            this.listView3.HideSelection = false;
            this.listView3.LabelEdit = true;
            this.listView3.Location = new System.Drawing.Point(4, 18);
            this.listView3.MultiSelect = false;
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(144, 300);
            this.listView3.TabIndex = 0;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            // 
            // btnAddKeyword3
            // 
            this.btnAddKeyword3.Location = new System.Drawing.Point(4, 324);
            this.btnAddKeyword3.Name = "btnAddKeyword3";
            this.btnAddKeyword3.Size = new System.Drawing.Size(70, 23);
            this.btnAddKeyword3.TabIndex = 1;
            this.btnAddKeyword3.Text = "追加";
            this.btnAddKeyword3.UseVisualStyleBackColor = true;
            this.btnAddKeyword3.Click += new System.EventHandler(this.btnAddKeyword3_Click);
            // 
            // btnEditKeyword3
            // 
            this.btnEditKeyword3.Location = new System.Drawing.Point(78, 324);
            this.btnEditKeyword3.Name = "btnEditKeyword3";
            this.btnEditKeyword3.Size = new System.Drawing.Size(70, 23);
            this.btnEditKeyword3.TabIndex = 2;
            this.btnEditKeyword3.Text = "修正";
            this.btnEditKeyword3.UseVisualStyleBackColor = true;
            this.btnEditKeyword3.Click += new System.EventHandler(this.btnEditKeyword3_Click);
            // 
            // btnDelKeyword3
            // 
            this.btnDelKeyword3.Location = new System.Drawing.Point(4, 352);
            this.btnDelKeyword3.Name = "btnDelKeyword3";
            this.btnDelKeyword3.Size = new System.Drawing.Size(70, 23);
            this.btnDelKeyword3.TabIndex = 3;
            this.btnDelKeyword3.Text = "削除";
            this.btnDelKeyword3.UseVisualStyleBackColor = true;
            this.btnDelKeyword3.Click += new System.EventHandler(this.btnDelKeyword3_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "文字列";
            this.columnHeader3.Width = 120;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnDelKeyword4);
            this.groupBox8.Controls.Add(this.btnEditKeyword4);
            this.groupBox8.Controls.Add(this.btnAddKeyword4);
            this.groupBox8.Controls.Add(this.listView4);
            this.groupBox8.Location = new System.Drawing.Point(488, 36);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(152, 380);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "コメント行";
            // 
            // listView4
            // 
            this.listView4.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.listView4.FullRowSelect = true;
            this.listView4.GridLines = true;
            this.listView4.HideSelection = false;
            this.listView4.LabelEdit = true;
            this.listView4.Location = new System.Drawing.Point(4, 18);
            this.listView4.MultiSelect = false;
            this.listView4.Name = "listView4";
            this.listView4.Size = new System.Drawing.Size(144, 300);
            this.listView4.TabIndex = 0;
            this.listView4.UseCompatibleStateImageBehavior = false;
            this.listView4.View = System.Windows.Forms.View.Details;
            // 
            // btnAddKeyword4
            // 
            this.btnAddKeyword4.Location = new System.Drawing.Point(4, 324);
            this.btnAddKeyword4.Name = "btnAddKeyword4";
            this.btnAddKeyword4.Size = new System.Drawing.Size(70, 23);
            this.btnAddKeyword4.TabIndex = 1;
            this.btnAddKeyword4.Text = "追加";
            this.btnAddKeyword4.UseVisualStyleBackColor = true;
            this.btnAddKeyword4.Click += new System.EventHandler(this.btnAddKeyword4_Click);
            // 
            // btnEditKeyword4
            // 
            this.btnEditKeyword4.Location = new System.Drawing.Point(78, 324);
            this.btnEditKeyword4.Name = "btnEditKeyword4";
            this.btnEditKeyword4.Size = new System.Drawing.Size(70, 23);
            this.btnEditKeyword4.TabIndex = 2;
            this.btnEditKeyword4.Text = "修正";
            this.btnEditKeyword4.UseVisualStyleBackColor = true;
            this.btnEditKeyword4.Click += new System.EventHandler(this.btnEditKeyword4_Click);
            // 
            // btnDelKeyword4
            // 
            this.btnDelKeyword4.Location = new System.Drawing.Point(4, 352);
            this.btnDelKeyword4.Name = "btnDelKeyword4";
            this.btnDelKeyword4.Size = new System.Drawing.Size(70, 23);
            this.btnDelKeyword4.TabIndex = 3;
            this.btnDelKeyword4.Text = "削除";
            this.btnDelKeyword4.UseVisualStyleBackColor = true;
            this.btnDelKeyword4.Click += new System.EventHandler(this.btnDelKeyword4_Click);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "文字列";
            this.columnHeader4.Width = 120;
            // 
            // tabInit
            // 
            this.tabInit.Controls.Add(this.groupBox14);
            this.tabInit.Controls.Add(this.groupBox13);
            this.tabInit.Controls.Add(this.groupBox12);
            this.tabInit.Location = new System.Drawing.Point(4, 22);
            this.tabInit.Name = "tabInit";
            this.tabInit.Padding = new System.Windows.Forms.Padding(3);
            this.tabInit.Size = new System.Drawing.Size(652, 450);
            this.tabInit.TabIndex = 3;
            this.tabInit.Text = "初期設定";
            this.tabInit.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cbStartIME);
            this.groupBox12.Controls.Add(this.cbStatusBar);
            this.groupBox12.Controls.Add(this.cbAzukiToolBar);
            this.groupBox12.Controls.Add(this.cbTopToolBar);
            this.groupBox12.Location = new System.Drawing.Point(8, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(340, 120);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "表示";
            // 
            // cbTopToolBar
            // 
            this.cbTopToolBar.AutoSize = true;
            this.cbTopToolBar.Location = new System.Drawing.Point(12, 20);
            this.cbTopToolBar.Name = "cbTopToolBar";
            this.cbTopToolBar.Size = new System.Drawing.Size(300, 16);
            this.cbTopToolBar.TabIndex = 0;
            this.cbTopToolBar.Text = "ツリー操作（上部のツールバー）を表示する";
            this.cbTopToolBar.UseVisualStyleBackColor = true;
            this.cbTopToolBar.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbAzukiToolBar
            // 
            this.cbAzukiToolBar.AutoSize = true;
            this.cbAzukiToolBar.Location = new System.Drawing.Point(12, 44);
            this.cbAzukiToolBar.Name = "cbAzukiToolBar";
            this.cbAzukiToolBar.Size = new System.Drawing.Size(300, 16);
            this.cbAzukiToolBar.TabIndex = 1;
            this.cbAzukiToolBar.Text = "本文操作（下部のツールバー）を表示する";
            this.cbAzukiToolBar.UseVisualStyleBackColor = true;
            this.cbAzukiToolBar.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbStatusBar
            // 
            this.cbStatusBar.AutoSize = true;
            this.cbStatusBar.Location = new System.Drawing.Point(12, 68);
            this.cbStatusBar.Name = "cbStatusBar";
            this.cbStatusBar.Size = new System.Drawing.Size(300, 16);
            this.cbStatusBar.TabIndex = 2;
            this.cbStatusBar.Text = "状態バーを表示する";
            this.cbStatusBar.UseVisualStyleBackColor = true;
            this.cbStatusBar.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbStartIME
            // 
            this.cbStartIME.AutoSize = true;
            this.cbStartIME.Location = new System.Drawing.Point(12, 92);
            this.cbStartIME.Name = "cbStartIME";
            this.cbStartIME.Size = new System.Drawing.Size(300, 16);
            this.cbStartIME.TabIndex = 3;
            this.cbStartIME.Text = "起動時にIMEを日本語入力にする";
            this.cbStartIME.UseVisualStyleBackColor = true;
            this.cbStartIME.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.txtNoTitle);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Location = new System.Drawing.Point(356, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(288, 120);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "新規";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(200, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "新規ノードのタイトル";
            // 
            // txtNoTitle
            // 
            this.txtNoTitle.Location = new System.Drawing.Point(12, 42);
            this.txtNoTitle.Name = "txtNoTitle";
            this.txtNoTitle.Size = new System.Drawing.Size(260, 19);
            this.txtNoTitle.TabIndex = 1;
            this.txtNoTitle.TextChanged += new System.EventHandler(this.config_Changed);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.groupBox20);
            this.groupBox14.Controls.Add(this.groupBox19);
            this.groupBox14.Controls.Add(this.groupBox18);
            this.groupBox14.Controls.Add(this.groupBox17);
            this.groupBox14.Controls.Add(this.groupBox16);
            this.groupBox14.Controls.Add(this.groupBox15);
            this.groupBox14.Location = new System.Drawing.Point(8, 132);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(636, 280);
            this.groupBox14.TabIndex = 2;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "短縮キー";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.cbShortcutKeyCode01);
            this.groupBox15.Controls.Add(this.cbShortcutAlt01);
            this.groupBox15.Controls.Add(this.cbShortcutShift01);
            this.groupBox15.Controls.Add(this.cbShortcutCtrl01);
            this.groupBox15.Controls.Add(this.btnShortcut01);
            this.groupBox15.Controls.Add(this.shortcut01);
            this.groupBox15.Controls.Add(this.label27);
            this.groupBox15.Location = new System.Drawing.Point(10, 18);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(302, 78);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "短縮キー1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "機能";
            // 
            // shortcut01
            // 
            this.shortcut01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortcut01.FormattingEnabled = true;
            this.shortcut01.Location = new System.Drawing.Point(50, 20);
            this.shortcut01.Name = "shortcut01";
            this.shortcut01.Size = new System.Drawing.Size(170, 20);
            this.shortcut01.TabIndex = 1;
            this.shortcut01.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnShortcut01
            // 
            this.btnShortcut01.Location = new System.Drawing.Point(226, 18);
            this.btnShortcut01.Name = "btnShortcut01";
            this.btnShortcut01.Size = new System.Drawing.Size(66, 23);
            this.btnShortcut01.TabIndex = 2;
            this.btnShortcut01.Text = "クリア";
            this.btnShortcut01.UseVisualStyleBackColor = true;
            this.btnShortcut01.Click += new System.EventHandler(this.btnShortcut01_Click);
            // 
            // cbShortcutCtrl01
            // 
            this.cbShortcutCtrl01.AutoSize = true;
            this.cbShortcutCtrl01.Location = new System.Drawing.Point(50, 50);
            this.cbShortcutCtrl01.Name = "cbShortcutCtrl01";
            this.cbShortcutCtrl01.Size = new System.Drawing.Size(48, 16);
            this.cbShortcutCtrl01.TabIndex = 3;
            this.cbShortcutCtrl01.Text = "Ctrl";
            this.cbShortcutCtrl01.UseVisualStyleBackColor = true;
            this.cbShortcutCtrl01.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutShift01
            // 
            this.cbShortcutShift01.AutoSize = true;
            this.cbShortcutShift01.Location = new System.Drawing.Point(102, 50);
            this.cbShortcutShift01.Name = "cbShortcutShift01";
            this.cbShortcutShift01.Size = new System.Drawing.Size(52, 16);
            this.cbShortcutShift01.TabIndex = 4;
            this.cbShortcutShift01.Text = "Shift";
            this.cbShortcutShift01.UseVisualStyleBackColor = true;
            this.cbShortcutShift01.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutAlt01
            // 
            this.cbShortcutAlt01.AutoSize = true;
            this.cbShortcutAlt01.Location = new System.Drawing.Point(158, 50);
            this.cbShortcutAlt01.Name = "cbShortcutAlt01";
            this.cbShortcutAlt01.Size = new System.Drawing.Size(42, 16);
            this.cbShortcutAlt01.TabIndex = 5;
            this.cbShortcutAlt01.Text = "Alt";
            this.cbShortcutAlt01.UseVisualStyleBackColor = true;
            this.cbShortcutAlt01.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutKeyCode01
            // 
            this.cbShortcutKeyCode01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortcutKeyCode01.FormattingEnabled = true;
            this.cbShortcutKeyCode01.Location = new System.Drawing.Point(212, 48);
            this.cbShortcutKeyCode01.Name = "cbShortcutKeyCode01";
            this.cbShortcutKeyCode01.Size = new System.Drawing.Size(80, 20);
            this.cbShortcutKeyCode01.TabIndex = 6;
            this.cbShortcutKeyCode01.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cbShortcutKeyCode02);
            this.groupBox16.Controls.Add(this.cbShortcutAlt02);
            this.groupBox16.Controls.Add(this.cbShortcutShift02);
            this.groupBox16.Controls.Add(this.cbShortcutCtrl02);
            this.groupBox16.Controls.Add(this.btnShortcut02);
            this.groupBox16.Controls.Add(this.shortcut02);
            this.groupBox16.Controls.Add(this.label28);
            this.groupBox16.Location = new System.Drawing.Point(322, 18);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(302, 78);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "短縮キー2";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "機能";
            // 
            // shortcut02
            // 
            this.shortcut02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortcut02.FormattingEnabled = true;
            this.shortcut02.Location = new System.Drawing.Point(50, 20);
            this.shortcut02.Name = "shortcut02";
            this.shortcut02.Size = new System.Drawing.Size(170, 20);
            this.shortcut02.TabIndex = 1;
            this.shortcut02.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnShortcut02
            // 
            this.btnShortcut02.Location = new System.Drawing.Point(226, 18);
            this.btnShortcut02.Name = "btnShortcut02";
            this.btnShortcut02.Size = new System.Drawing.Size(66, 23);
            this.btnShortcut02.TabIndex = 2;
            this.btnShortcut02.Text = "クリア";
            this.btnShortcut02.UseVisualStyleBackColor = true;
            this.btnShortcut02.Click += new System.EventHandler(this.btnShortcut02_Click);
            // 
            // cbShortcutCtrl02
            // 
            this.cbShortcutCtrl02.AutoSize = true;
            this.cbShortcutCtrl02.Location = new System.Drawing.Point(50, 50);
            this.cbShortcutCtrl02.Name = "cbShortcutCtrl02";
            this.cbShortcutCtrl02.Size = new System.Drawing.Size(48, 16);
            this.cbShortcutCtrl02.TabIndex = 3;
            this.cbShortcutCtrl02.Text = "Ctrl";
            this.cbShortcutCtrl02.UseVisualStyleBackColor = true;
            this.cbShortcutCtrl02.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutShift02
            // 
            this.cbShortcutShift02.AutoSize = true;
            this.cbShortcutShift02.Location = new System.Drawing.Point(102, 50);
            this.cbShortcutShift02.Name = "cbShortcutShift02";
            this.cbShortcutShift02.Size = new System.Drawing.Size(52, 16);
            this.cbShortcutShift02.TabIndex = 4;
            this.cbShortcutShift02.Text = "Shift";
            this.cbShortcutShift02.UseVisualStyleBackColor = true;
            this.cbShortcutShift02.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutAlt02
            // 
            this.cbShortcutAlt02.AutoSize = true;
            this.cbShortcutAlt02.Location = new System.Drawing.Point(158, 50);
            this.cbShortcutAlt02.Name = "cbShortcutAlt02";
            this.cbShortcutAlt02.Size = new System.Drawing.Size(42, 16);
            this.cbShortcutAlt02.TabIndex = 5;
            this.cbShortcutAlt02.Text = "Alt";
            this.cbShortcutAlt02.UseVisualStyleBackColor = true;
            this.cbShortcutAlt02.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutKeyCode02
            // 
            this.cbShortcutKeyCode02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortcutKeyCode02.FormattingEnabled = true;
            this.cbShortcutKeyCode02.Location = new System.Drawing.Point(212, 48);
            this.cbShortcutKeyCode02.Name = "cbShortcutKeyCode02";
            this.cbShortcutKeyCode02.Size = new System.Drawing.Size(80, 20);
            this.cbShortcutKeyCode02.TabIndex = 6;
            this.cbShortcutKeyCode02.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.cbShortcutKeyCode03);
            this.groupBox17.Controls.Add(this.cbShortcutAlt03);
            this.groupBox17.Controls.Add(this.cbShortcutShift03);
            this.groupBox17.Controls.Add(this.cbShortcutCtrl03);
            this.groupBox17.Controls.Add(this.btnShortcut03);
            this.groupBox17.Controls.Add(this.shortcut03);
            this.groupBox17.Controls.Add(this.label29);
            this.groupBox17.Location = new System.Drawing.Point(10, 102);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(302, 78);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "短縮キー3";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "機能";
            // 
            // shortcut03
            // 
            this.shortcut03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortcut03.FormattingEnabled = true;
            this.shortcut03.Location = new System.Drawing.Point(50, 20);
            this.shortcut03.Name = "shortcut03";
            this.shortcut03.Size = new System.Drawing.Size(170, 20);
            this.shortcut03.TabIndex = 1;
            this.shortcut03.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnShortcut03
            // 
            this.btnShortcut03.Location = new System.Drawing.Point(226, 18);
            this.btnShortcut03.Name = "btnShortcut03";
            this.btnShortcut03.Size = new System.Drawing.Size(66, 23);
            this.btnShortcut03.TabIndex = 2;
            this.btnShortcut03.Text = "クリア";
            this.btnShortcut03.UseVisualStyleBackColor = true;
            this.btnShortcut03.Click += new System.EventHandler(this.btnShortcut03_Click);
            // 
            // cbShortcutCtrl03
            // 
            this.cbShortcutCtrl03.AutoSize = true;
            this.cbShortcutCtrl03.Location = new System.Drawing.Point(50, 50);
            this.cbShortcutCtrl03.Name = "cbShortcutCtrl03";
            this.cbShortcutCtrl03.Size = new System.Drawing.Size(48, 16);
            this.cbShortcutCtrl03.TabIndex = 3;
            this.cbShortcutCtrl03.Text = "Ctrl";
            this.cbShortcutCtrl03.UseVisualStyleBackColor = true;
            this.cbShortcutCtrl03.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutShift03
            // 
            this.cbShortcutShift03.AutoSize = true;
            this.cbShortcutShift03.Location = new System.Drawing.Point(102, 50);
            this.cbShortcutShift03.Name = "cbShortcutShift03";
            this.cbShortcutShift03.Size = new System.Drawing.Size(52, 16);
            this.cbShortcutShift03.TabIndex = 4;
            this.cbShortcutShift03.Text = "Shift";
            this.cbShortcutShift03.UseVisualStyleBackColor = true;
            this.cbShortcutShift03.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutAlt03
            // 
            this.cbShortcutAlt03.AutoSize = true;
            this.cbShortcutAlt03.Location = new System.Drawing.Point(158, 50);
            this.cbShortcutAlt03.Name = "cbShortcutAlt03";
            this.cbShortcutAlt03.Size = new System.Drawing.Size(42, 16);
            this.cbShortcutAlt03.TabIndex = 5;
            this.cbShortcutAlt03.Text = "Alt";
            this.cbShortcutAlt03.UseVisualStyleBackColor = true;
            this.cbShortcutAlt03.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutKeyCode03
            // 
            this.cbShortcutKeyCode03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortcutKeyCode03.FormattingEnabled = true;
            this.cbShortcutKeyCode03.Location = new System.Drawing.Point(212, 48);
            this.cbShortcutKeyCode03.Name = "cbShortcutKeyCode03";
            this.cbShortcutKeyCode03.Size = new System.Drawing.Size(80, 20);
            this.cbShortcutKeyCode03.TabIndex = 6;
            this.cbShortcutKeyCode03.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cbShortcutKeyCode04);
            this.groupBox18.Controls.Add(this.cbShortcutAlt04);
            this.groupBox18.Controls.Add(this.cbShortcutShift04);
            this.groupBox18.Controls.Add(this.cbShortcutCtrl04);
            this.groupBox18.Controls.Add(this.btnShortcut04);
            this.groupBox18.Controls.Add(this.shortcut04);
            this.groupBox18.Controls.Add(this.label30);
            this.groupBox18.Location = new System.Drawing.Point(322, 102);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(302, 78);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "短縮キー4";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "機能";
            // 
            // shortcut04
            // 
            this.shortcut04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortcut04.FormattingEnabled = true;
            this.shortcut04.Location = new System.Drawing.Point(50, 20);
            this.shortcut04.Name = "shortcut04";
            this.shortcut04.Size = new System.Drawing.Size(170, 20);
            this.shortcut04.TabIndex = 1;
            this.shortcut04.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnShortcut04
            // 
            this.btnShortcut04.Location = new System.Drawing.Point(226, 18);
            this.btnShortcut04.Name = "btnShortcut04";
            this.btnShortcut04.Size = new System.Drawing.Size(66, 23);
            this.btnShortcut04.TabIndex = 2;
            this.btnShortcut04.Text = "クリア";
            this.btnShortcut04.UseVisualStyleBackColor = true;
            this.btnShortcut04.Click += new System.EventHandler(this.btnShortcut04_Click);
            // 
            // cbShortcutCtrl04
            // 
            this.cbShortcutCtrl04.AutoSize = true;
            this.cbShortcutCtrl04.Location = new System.Drawing.Point(50, 50);
            this.cbShortcutCtrl04.Name = "cbShortcutCtrl04";
            this.cbShortcutCtrl04.Size = new System.Drawing.Size(48, 16);
            this.cbShortcutCtrl04.TabIndex = 3;
            this.cbShortcutCtrl04.Text = "Ctrl";
            this.cbShortcutCtrl04.UseVisualStyleBackColor = true;
            this.cbShortcutCtrl04.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutShift04
            // 
            this.cbShortcutShift04.AutoSize = true;
            this.cbShortcutShift04.Location = new System.Drawing.Point(102, 50);
            this.cbShortcutShift04.Name = "cbShortcutShift04";
            this.cbShortcutShift04.Size = new System.Drawing.Size(52, 16);
            this.cbShortcutShift04.TabIndex = 4;
            this.cbShortcutShift04.Text = "Shift";
            this.cbShortcutShift04.UseVisualStyleBackColor = true;
            this.cbShortcutShift04.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutAlt04
            // 
            this.cbShortcutAlt04.AutoSize = true;
            this.cbShortcutAlt04.Location = new System.Drawing.Point(158, 50);
            this.cbShortcutAlt04.Name = "cbShortcutAlt04";
            this.cbShortcutAlt04.Size = new System.Drawing.Size(42, 16);
            this.cbShortcutAlt04.TabIndex = 5;
            this.cbShortcutAlt04.Text = "Alt";
            this.cbShortcutAlt04.UseVisualStyleBackColor = true;
            this.cbShortcutAlt04.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutKeyCode04
            // 
            this.cbShortcutKeyCode04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortcutKeyCode04.FormattingEnabled = true;
            this.cbShortcutKeyCode04.Location = new System.Drawing.Point(212, 48);
            this.cbShortcutKeyCode04.Name = "cbShortcutKeyCode04";
            this.cbShortcutKeyCode04.Size = new System.Drawing.Size(80, 20);
            this.cbShortcutKeyCode04.TabIndex = 6;
            this.cbShortcutKeyCode04.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.cbShortcutKeyCode05);
            this.groupBox19.Controls.Add(this.cbShortcutAlt05);
            this.groupBox19.Controls.Add(this.cbShortcutShift05);
            this.groupBox19.Controls.Add(this.cbShortcutCtrl05);
            this.groupBox19.Controls.Add(this.btnShortcut05);
            this.groupBox19.Controls.Add(this.shortcut05);
            this.groupBox19.Controls.Add(this.label31);
            this.groupBox19.Location = new System.Drawing.Point(10, 186);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(302, 78);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "短縮キー5";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(40, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "機能";
            // 
            // shortcut05
            // 
            this.shortcut05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortcut05.FormattingEnabled = true;
            this.shortcut05.Location = new System.Drawing.Point(50, 20);
            this.shortcut05.Name = "shortcut05";
            this.shortcut05.Size = new System.Drawing.Size(170, 20);
            this.shortcut05.TabIndex = 1;
            this.shortcut05.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnShortcut05
            // 
            this.btnShortcut05.Location = new System.Drawing.Point(226, 18);
            this.btnShortcut05.Name = "btnShortcut05";
            this.btnShortcut05.Size = new System.Drawing.Size(66, 23);
            this.btnShortcut05.TabIndex = 2;
            this.btnShortcut05.Text = "クリア";
            this.btnShortcut05.UseVisualStyleBackColor = true;
            this.btnShortcut05.Click += new System.EventHandler(this.btnShortcut05_Click);
            // 
            // cbShortcutCtrl05
            // 
            this.cbShortcutCtrl05.AutoSize = true;
            this.cbShortcutCtrl05.Location = new System.Drawing.Point(50, 50);
            this.cbShortcutCtrl05.Name = "cbShortcutCtrl05";
            this.cbShortcutCtrl05.Size = new System.Drawing.Size(48, 16);
            this.cbShortcutCtrl05.TabIndex = 3;
            this.cbShortcutCtrl05.Text = "Ctrl";
            this.cbShortcutCtrl05.UseVisualStyleBackColor = true;
            this.cbShortcutCtrl05.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutShift05
            // 
            this.cbShortcutShift05.AutoSize = true;
            this.cbShortcutShift05.Location = new System.Drawing.Point(102, 50);
            this.cbShortcutShift05.Name = "cbShortcutShift05";
            this.cbShortcutShift05.Size = new System.Drawing.Size(52, 16);
            this.cbShortcutShift05.TabIndex = 4;
            this.cbShortcutShift05.Text = "Shift";
            this.cbShortcutShift05.UseVisualStyleBackColor = true;
            this.cbShortcutShift05.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutAlt05
            // 
            this.cbShortcutAlt05.AutoSize = true;
            this.cbShortcutAlt05.Location = new System.Drawing.Point(158, 50);
            this.cbShortcutAlt05.Name = "cbShortcutAlt05";
            this.cbShortcutAlt05.Size = new System.Drawing.Size(42, 16);
            this.cbShortcutAlt05.TabIndex = 5;
            this.cbShortcutAlt05.Text = "Alt";
            this.cbShortcutAlt05.UseVisualStyleBackColor = true;
            this.cbShortcutAlt05.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutKeyCode05
            // 
            this.cbShortcutKeyCode05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortcutKeyCode05.FormattingEnabled = true;
            this.cbShortcutKeyCode05.Location = new System.Drawing.Point(212, 48);
            this.cbShortcutKeyCode05.Name = "cbShortcutKeyCode05";
            this.cbShortcutKeyCode05.Size = new System.Drawing.Size(80, 20);
            this.cbShortcutKeyCode05.TabIndex = 6;
            this.cbShortcutKeyCode05.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.cbShortcutKeyCode06);
            this.groupBox20.Controls.Add(this.cbShortcutAlt06);
            this.groupBox20.Controls.Add(this.cbShortcutShift06);
            this.groupBox20.Controls.Add(this.cbShortcutCtrl06);
            this.groupBox20.Controls.Add(this.btnShortcut06);
            this.groupBox20.Controls.Add(this.shortcut06);
            this.groupBox20.Controls.Add(this.label32);
            this.groupBox20.Location = new System.Drawing.Point(322, 186);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(302, 78);
            this.groupBox20.TabIndex = 5;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "短縮キー6";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 12);
            this.label32.TabIndex = 0;
            this.label32.Text = "機能";
            // 
            // shortcut06
            // 
            this.shortcut06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shortcut06.FormattingEnabled = true;
            this.shortcut06.Location = new System.Drawing.Point(50, 20);
            this.shortcut06.Name = "shortcut06";
            this.shortcut06.Size = new System.Drawing.Size(170, 20);
            this.shortcut06.TabIndex = 1;
            this.shortcut06.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnShortcut06
            // 
            this.btnShortcut06.Location = new System.Drawing.Point(226, 18);
            this.btnShortcut06.Name = "btnShortcut06";
            this.btnShortcut06.Size = new System.Drawing.Size(66, 23);
            this.btnShortcut06.TabIndex = 2;
            this.btnShortcut06.Text = "クリア";
            this.btnShortcut06.UseVisualStyleBackColor = true;
            this.btnShortcut06.Click += new System.EventHandler(this.btnShortcut06_Click);
            // 
            // cbShortcutCtrl06
            // 
            this.cbShortcutCtrl06.AutoSize = true;
            this.cbShortcutCtrl06.Location = new System.Drawing.Point(50, 50);
            this.cbShortcutCtrl06.Name = "cbShortcutCtrl06";
            this.cbShortcutCtrl06.Size = new System.Drawing.Size(48, 16);
            this.cbShortcutCtrl06.TabIndex = 3;
            this.cbShortcutCtrl06.Text = "Ctrl";
            this.cbShortcutCtrl06.UseVisualStyleBackColor = true;
            this.cbShortcutCtrl06.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutShift06
            // 
            this.cbShortcutShift06.AutoSize = true;
            this.cbShortcutShift06.Location = new System.Drawing.Point(102, 50);
            this.cbShortcutShift06.Name = "cbShortcutShift06";
            this.cbShortcutShift06.Size = new System.Drawing.Size(52, 16);
            this.cbShortcutShift06.TabIndex = 4;
            this.cbShortcutShift06.Text = "Shift";
            this.cbShortcutShift06.UseVisualStyleBackColor = true;
            this.cbShortcutShift06.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutAlt06
            // 
            this.cbShortcutAlt06.AutoSize = true;
            this.cbShortcutAlt06.Location = new System.Drawing.Point(158, 50);
            this.cbShortcutAlt06.Name = "cbShortcutAlt06";
            this.cbShortcutAlt06.Size = new System.Drawing.Size(42, 16);
            this.cbShortcutAlt06.TabIndex = 5;
            this.cbShortcutAlt06.Text = "Alt";
            this.cbShortcutAlt06.UseVisualStyleBackColor = true;
            this.cbShortcutAlt06.CheckedChanged += new System.EventHandler(this.config_Changed);
            // 
            // cbShortcutKeyCode06
            // 
            this.cbShortcutKeyCode06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortcutKeyCode06.FormattingEnabled = true;
            this.cbShortcutKeyCode06.Location = new System.Drawing.Point(212, 48);
            this.cbShortcutKeyCode06.Name = "cbShortcutKeyCode06";
            this.cbShortcutKeyCode06.Size = new System.Drawing.Size(80, 20);
            this.cbShortcutKeyCode06.TabIndex = 6;
            this.cbShortcutKeyCode06.SelectedIndexChanged += new System.EventHandler(this.config_Changed);
            // 
            // tabYKousei
            // 
            this.tabYKousei.Controls.Add(this.groupBox3);
            this.tabYKousei.Controls.Add(this.groupBox1);
            this.tabYKousei.Controls.Add(this.groupBox2);
            this.tabYKousei.Location = new System.Drawing.Point(4, 22);
            this.tabYKousei.Name = "tabYKousei";
            this.tabYKousei.Padding = new System.Windows.Forms.Padding(3);
            this.tabYKousei.Size = new System.Drawing.Size(652, 450);
            this.tabYKousei.TabIndex = 4;
            this.tabYKousei.Text = "Yahoo校正";
            this.tabYKousei.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnAppid);
            this.groupBox2.Controls.Add(this.txtAppid);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(636, 76);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Yahoo! JAPAN 校正支援";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "アプリケーションID";
            // 
            // txtAppid
            // 
            this.txtAppid.Location = new System.Drawing.Point(130, 20);
            this.txtAppid.Name = "txtAppid";
            this.txtAppid.Size = new System.Drawing.Size(400, 19);
            this.txtAppid.TabIndex = 1;
            this.txtAppid.TextChanged += new System.EventHandler(this.txtAppid_TextChanged);
            // 
            // btnAppid
            // 
            this.btnAppid.Location = new System.Drawing.Point(540, 18);
            this.btnAppid.Name = "btnAppid";
            this.btnAppid.Size = new System.Drawing.Size(80, 23);
            this.btnAppid.TabIndex = 2;
            this.btnAppid.Text = "ID取得...";
            this.btnAppid.UseVisualStyleBackColor = true;
            this.btnAppid.Click += new System.EventHandler(this.btnAppid_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(500, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "校正にはYahoo! JAPANのアプリケーションIDが必要です。";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbExclusion17);
            this.groupBox1.Controls.Add(this.cbExclusion16);
            this.groupBox1.Controls.Add(this.cbExclusion15);
            this.groupBox1.Controls.Add(this.cbExclusion14);
            this.groupBox1.Controls.Add(this.cbExclusion13);
            this.groupBox1.Controls.Add(this.cbExclusion12);
            this.groupBox1.Controls.Add(this.cbExclusion11);
            this.groupBox1.Controls.Add(this.cbExclusion10);
            this.groupBox1.Controls.Add(this.cbExclusion09);
            this.groupBox1.Controls.Add(this.cbExclusion08);
            this.groupBox1.Controls.Add(this.cbExclusion07);
            this.groupBox1.Controls.Add(this.cbExclusion06);
            this.groupBox1.Controls.Add(this.cbExclusion05);
            this.groupBox1.Controls.Add(this.cbExclusion04);
            this.groupBox1.Controls.Add(this.cbExclusion03);
            this.groupBox1.Controls.Add(this.cbExclusion02);
            this.groupBox1.Controls.Add(this.cbExclusion01);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(8, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 326);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "指摘から除外する項目";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(300, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "チェックした項目は指摘しません。";
            // 
            // cbExclusion01
            // 
            this.cbExclusion01.AutoSize = true;
            this.cbExclusion01.Location = new System.Drawing.Point(12, 42);
            this.cbExclusion01.Name = "cbExclusion01";
            this.cbExclusion01.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion01.TabIndex = 1;
            this.cbExclusion01.Text = "誤変換";
            this.cbExclusion01.UseVisualStyleBackColor = true;
            this.cbExclusion01.CheckStateChanged += new System.EventHandler(this.cbExclusion01_CheckStateChanged);
            // 
            // cbExclusion02
            // 
            this.cbExclusion02.AutoSize = true;
            this.cbExclusion02.Location = new System.Drawing.Point(12, 72);
            this.cbExclusion02.Name = "cbExclusion02";
            this.cbExclusion02.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion02.TabIndex = 2;
            this.cbExclusion02.Text = "誤用";
            this.cbExclusion02.UseVisualStyleBackColor = true;
            this.cbExclusion02.CheckStateChanged += new System.EventHandler(this.cbExclusion02_CheckStateChanged);
            // 
            // cbExclusion03
            // 
            this.cbExclusion03.AutoSize = true;
            this.cbExclusion03.Location = new System.Drawing.Point(12, 102);
            this.cbExclusion03.Name = "cbExclusion03";
            this.cbExclusion03.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion03.TabIndex = 3;
            this.cbExclusion03.Text = "使用注意";
            this.cbExclusion03.UseVisualStyleBackColor = true;
            this.cbExclusion03.CheckStateChanged += new System.EventHandler(this.cbExclusion03_CheckStateChanged);
            // 
            // cbExclusion04
            // 
            this.cbExclusion04.AutoSize = true;
            this.cbExclusion04.Location = new System.Drawing.Point(12, 132);
            this.cbExclusion04.Name = "cbExclusion04";
            this.cbExclusion04.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion04.TabIndex = 4;
            this.cbExclusion04.Text = "不快語";
            this.cbExclusion04.UseVisualStyleBackColor = true;
            this.cbExclusion04.CheckStateChanged += new System.EventHandler(this.cbExclusion04_CheckStateChanged);
            // 
            // cbExclusion05
            // 
            this.cbExclusion05.AutoSize = true;
            this.cbExclusion05.Location = new System.Drawing.Point(12, 162);
            this.cbExclusion05.Name = "cbExclusion05";
            this.cbExclusion05.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion05.TabIndex = 5;
            this.cbExclusion05.Text = "機種依存または拡張文字";
            this.cbExclusion05.UseVisualStyleBackColor = true;
            this.cbExclusion05.CheckStateChanged += new System.EventHandler(this.cbExclusion05_CheckStateChanged);
            // 
            // cbExclusion06
            // 
            this.cbExclusion06.AutoSize = true;
            this.cbExclusion06.Location = new System.Drawing.Point(12, 192);
            this.cbExclusion06.Name = "cbExclusion06";
            this.cbExclusion06.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion06.TabIndex = 6;
            this.cbExclusion06.Text = "外国地名";
            this.cbExclusion06.UseVisualStyleBackColor = true;
            this.cbExclusion06.CheckStateChanged += new System.EventHandler(this.cbExclusion06_CheckStateChanged);
            // 
            // cbExclusion07
            // 
            this.cbExclusion07.AutoSize = true;
            this.cbExclusion07.Location = new System.Drawing.Point(12, 222);
            this.cbExclusion07.Name = "cbExclusion07";
            this.cbExclusion07.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion07.TabIndex = 7;
            this.cbExclusion07.Text = "固有名詞";
            this.cbExclusion07.UseVisualStyleBackColor = true;
            this.cbExclusion07.CheckStateChanged += new System.EventHandler(this.cbExclusion07_CheckStateChanged);
            // 
            // cbExclusion08
            // 
            this.cbExclusion08.AutoSize = true;
            this.cbExclusion08.Location = new System.Drawing.Point(12, 252);
            this.cbExclusion08.Name = "cbExclusion08";
            this.cbExclusion08.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion08.TabIndex = 8;
            this.cbExclusion08.Text = "人名";
            this.cbExclusion08.UseVisualStyleBackColor = true;
            this.cbExclusion08.CheckStateChanged += new System.EventHandler(this.cbExclusion08_CheckStateChanged);
            // 
            // cbExclusion09
            // 
            this.cbExclusion09.AutoSize = true;
            this.cbExclusion09.Location = new System.Drawing.Point(12, 282);
            this.cbExclusion09.Name = "cbExclusion09";
            this.cbExclusion09.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion09.TabIndex = 9;
            this.cbExclusion09.Text = "ら抜き";
            this.cbExclusion09.UseVisualStyleBackColor = true;
            this.cbExclusion09.CheckStateChanged += new System.EventHandler(this.cbExclusion09_CheckStateChanged);
            // 
            // cbExclusion10
            // 
            this.cbExclusion10.AutoSize = true;
            this.cbExclusion10.Location = new System.Drawing.Point(202, 42);
            this.cbExclusion10.Name = "cbExclusion10";
            this.cbExclusion10.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion10.TabIndex = 10;
            this.cbExclusion10.Text = "当て字";
            this.cbExclusion10.UseVisualStyleBackColor = true;
            this.cbExclusion10.CheckStateChanged += new System.EventHandler(this.cbExclusion10_CheckStateChanged);
            // 
            // cbExclusion11
            // 
            this.cbExclusion11.AutoSize = true;
            this.cbExclusion11.Location = new System.Drawing.Point(202, 72);
            this.cbExclusion11.Name = "cbExclusion11";
            this.cbExclusion11.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion11.TabIndex = 11;
            this.cbExclusion11.Text = "表外漢字あり";
            this.cbExclusion11.UseVisualStyleBackColor = true;
            this.cbExclusion11.CheckStateChanged += new System.EventHandler(this.cbExclusion11_CheckStateChanged);
            // 
            // cbExclusion12
            // 
            this.cbExclusion12.AutoSize = true;
            this.cbExclusion12.Location = new System.Drawing.Point(202, 102);
            this.cbExclusion12.Name = "cbExclusion12";
            this.cbExclusion12.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion12.TabIndex = 12;
            this.cbExclusion12.Text = "用字";
            this.cbExclusion12.UseVisualStyleBackColor = true;
            this.cbExclusion12.CheckStateChanged += new System.EventHandler(this.cbExclusion12_CheckStateChanged);
            // 
            // cbExclusion13
            // 
            this.cbExclusion13.AutoSize = true;
            this.cbExclusion13.Location = new System.Drawing.Point(202, 132);
            this.cbExclusion13.Name = "cbExclusion13";
            this.cbExclusion13.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion13.TabIndex = 13;
            this.cbExclusion13.Text = "用語言い換え";
            this.cbExclusion13.UseVisualStyleBackColor = true;
            this.cbExclusion13.CheckStateChanged += new System.EventHandler(this.cbExclusion13_CheckStateChanged);
            // 
            // cbExclusion14
            // 
            this.cbExclusion14.AutoSize = true;
            this.cbExclusion14.Location = new System.Drawing.Point(202, 162);
            this.cbExclusion14.Name = "cbExclusion14";
            this.cbExclusion14.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion14.TabIndex = 14;
            this.cbExclusion14.Text = "二重否定";
            this.cbExclusion14.UseVisualStyleBackColor = true;
            this.cbExclusion14.CheckStateChanged += new System.EventHandler(this.cbExclusion14_CheckStateChanged);
            // 
            // cbExclusion15
            // 
            this.cbExclusion15.AutoSize = true;
            this.cbExclusion15.Location = new System.Drawing.Point(202, 192);
            this.cbExclusion15.Name = "cbExclusion15";
            this.cbExclusion15.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion15.TabIndex = 15;
            this.cbExclusion15.Text = "助詞不足の可能性あり";
            this.cbExclusion15.UseVisualStyleBackColor = true;
            this.cbExclusion15.CheckStateChanged += new System.EventHandler(this.cbExclusion15_CheckStateChanged);
            // 
            // cbExclusion16
            // 
            this.cbExclusion16.AutoSize = true;
            this.cbExclusion16.Location = new System.Drawing.Point(202, 222);
            this.cbExclusion16.Name = "cbExclusion16";
            this.cbExclusion16.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion16.TabIndex = 16;
            this.cbExclusion16.Text = "冗長表現";
            this.cbExclusion16.UseVisualStyleBackColor = true;
            this.cbExclusion16.CheckStateChanged += new System.EventHandler(this.cbExclusion16_CheckStateChanged);
            // 
            // cbExclusion17
            // 
            this.cbExclusion17.AutoSize = true;
            this.cbExclusion17.Location = new System.Drawing.Point(202, 252);
            this.cbExclusion17.Name = "cbExclusion17";
            this.cbExclusion17.Size = new System.Drawing.Size(180, 16);
            this.cbExclusion17.TabIndex = 17;
            this.cbExclusion17.Text = "略語";
            this.cbExclusion17.UseVisualStyleBackColor = true;
            this.cbExclusion17.CheckStateChanged += new System.EventHandler(this.cbExclusion17_CheckStateChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtFilter);
            this.groupBox3.Controls.Add(this.cbFilter3);
            this.groupBox3.Controls.Add(this.cbFilter2);
            this.groupBox3.Controls.Add(this.cbFilter1);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(416, 88);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(228, 326);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "指摘する範囲（フィルタ）";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(210, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "マウスを合わせると内容を表示します。";
            // 
            // cbFilter1
            // 
            this.cbFilter1.AutoSize = true;
            this.cbFilter1.Location = new System.Drawing.Point(10, 42);
            this.cbFilter1.Name = "cbFilter1";
            this.cbFilter1.Size = new System.Drawing.Size(210, 16);
            this.cbFilter1.TabIndex = 1;
            this.cbFilter1.Text = "フィルタ1（誤変換など）";
            this.cbFilter1.UseVisualStyleBackColor = true;
            this.cbFilter1.CheckStateChanged += new System.EventHandler(this.cbFilter1_CheckStateChanged);
            this.cbFilter1.MouseHover += new System.EventHandler(this.cbFilter1_MouseHover);
            // 
            // cbFilter2
            // 
            this.cbFilter2.AutoSize = true;
            this.cbFilter2.Location = new System.Drawing.Point(10, 66);
            this.cbFilter2.Name = "cbFilter2";
            this.cbFilter2.Size = new System.Drawing.Size(210, 16);
            this.cbFilter2.TabIndex = 2;
            this.cbFilter2.Text = "フィルタ2（当て字など）";
            this.cbFilter2.UseVisualStyleBackColor = true;
            this.cbFilter2.CheckStateChanged += new System.EventHandler(this.cbFilter2_CheckStateChanged);
            this.cbFilter2.MouseHover += new System.EventHandler(this.cbFilter2_MouseHover);
            // 
            // cbFilter3
            // 
            this.cbFilter3.AutoSize = true;
            this.cbFilter3.Location = new System.Drawing.Point(10, 90);
            this.cbFilter3.Name = "cbFilter3";
            this.cbFilter3.Size = new System.Drawing.Size(210, 16);
            this.cbFilter3.TabIndex = 3;
            this.cbFilter3.Text = "フィルタ3（用語言い換えなど）";
            this.cbFilter3.UseVisualStyleBackColor = true;
            this.cbFilter3.CheckStateChanged += new System.EventHandler(this.cbFilter3_CheckStateChanged);
            this.cbFilter3.MouseHover += new System.EventHandler(this.cbFilter3_MouseHover);
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(10, 116);
            this.txtFilter.Multiline = true;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.ReadOnly = true;
            this.txtFilter.Size = new System.Drawing.Size(208, 200);
            this.txtFilter.TabIndex = 4;
            // 
            // tabTool01
            // 
            this.tabTool01.Controls.Add(this.groupBox31);
            this.tabTool01.Controls.Add(this.groupBox24);
            this.tabTool01.Controls.Add(this.btnTomarigiFile);
            this.tabTool01.Controls.Add(this.txtTomarigiFile);
            this.tabTool01.Controls.Add(this.label4);
            this.tabTool01.Controls.Add(this.groupBox7);
            this.tabTool01.Location = new System.Drawing.Point(4, 22);
            this.tabTool01.Name = "tabTool01";
            this.tabTool01.Padding = new System.Windows.Forms.Padding(3);
            this.tabTool01.Size = new System.Drawing.Size(652, 450);
            this.tabTool01.TabIndex = 5;
            this.tabTool01.Text = "ツール";
            this.tabTool01.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.linkOffice);
            this.groupBox7.Controls.Add(this.cbWord);
            this.groupBox7.Controls.Add(this.btnWordFile);
            this.groupBox7.Controls.Add(this.txtWordFile);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Location = new System.Drawing.Point(8, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(636, 96);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Microsoft Word";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 24);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "WINWORD.EXE";
            // 
            // txtWordFile
            // 
            this.txtWordFile.Location = new System.Drawing.Point(130, 20);
            this.txtWordFile.Name = "txtWordFile";
            this.txtWordFile.Size = new System.Drawing.Size(400, 19);
            this.txtWordFile.TabIndex = 1;
            this.txtWordFile.TextChanged += new System.EventHandler(this.txtWordFile_TextChanged);
            // 
            // btnWordFile
            // 
            this.btnWordFile.Location = new System.Drawing.Point(540, 18);
            this.btnWordFile.Name = "btnWordFile";
            this.btnWordFile.Size = new System.Drawing.Size(80, 23);
            this.btnWordFile.TabIndex = 2;
            this.btnWordFile.Text = "参照...";
            this.btnWordFile.UseVisualStyleBackColor = true;
            this.btnWordFile.Click += new System.EventHandler(this.btnWordFile_Click);
            // 
            // cbWord
            // 
            this.cbWord.AutoSize = true;
            this.cbWord.Location = new System.Drawing.Point(130, 46);
            this.cbWord.Name = "cbWord";
            this.cbWord.Size = new System.Drawing.Size(400, 16);
            this.cbWord.TabIndex = 3;
            this.cbWord.Text = "本文ファイルを直接Wordで開く";
            this.cbWord.UseVisualStyleBackColor = true;
            this.cbWord.CheckStateChanged += new System.EventHandler(this.cbWord_CheckStateChanged);
            // 
            // linkOffice
            // 
            this.linkOffice.AutoSize = true;
            this.linkOffice.Location = new System.Drawing.Point(130, 72);
            this.linkOffice.Name = "linkOffice";
            this.linkOffice.Size = new System.Drawing.Size(200, 12);
            this.linkOffice.TabIndex = 4;
            this.linkOffice.TabStop = true;
            this.linkOffice.Text = "Microsoft Office";
            this.linkOffice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOffice_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "Tomarigi3.exe";
            // 
            // txtTomarigiFile
            // 
            this.txtTomarigiFile.Location = new System.Drawing.Point(138, 112);
            this.txtTomarigiFile.Name = "txtTomarigiFile";
            this.txtTomarigiFile.Size = new System.Drawing.Size(400, 19);
            this.txtTomarigiFile.TabIndex = 2;
            this.txtTomarigiFile.TextChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnTomarigiFile
            // 
            this.btnTomarigiFile.Location = new System.Drawing.Point(548, 110);
            this.btnTomarigiFile.Name = "btnTomarigiFile";
            this.btnTomarigiFile.Size = new System.Drawing.Size(80, 23);
            this.btnTomarigiFile.TabIndex = 3;
            this.btnTomarigiFile.Text = "参照...";
            this.btnTomarigiFile.UseVisualStyleBackColor = true;
            this.btnTomarigiFile.Click += new System.EventHandler(this.btnTomarigiFile_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.linkStoryDeadline);
            this.groupBox24.Controls.Add(this.btnDeadlineFile);
            this.groupBox24.Controls.Add(this.txtDeadlineFile);
            this.groupBox24.Controls.Add(this.label44);
            this.groupBox24.Controls.Add(this.btnDeadlineApp);
            this.groupBox24.Controls.Add(this.txtStoryDeadline);
            this.groupBox24.Controls.Add(this.label11);
            this.groupBox24.Controls.Add(this.cbStoryDeadline);
            this.groupBox24.Location = new System.Drawing.Point(8, 142);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(636, 130);
            this.groupBox24.TabIndex = 4;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Story Deadline（締め切り管理）";
            // 
            // cbStoryDeadline
            // 
            this.cbStoryDeadline.AutoSize = true;
            this.cbStoryDeadline.Location = new System.Drawing.Point(12, 20);
            this.cbStoryDeadline.Name = "cbStoryDeadline";
            this.cbStoryDeadline.Size = new System.Drawing.Size(300, 16);
            this.cbStoryDeadline.TabIndex = 0;
            this.cbStoryDeadline.Text = "StoryDeadlineを使用する";
            this.cbStoryDeadline.UseVisualStyleBackColor = true;
            this.cbStoryDeadline.CheckStateChanged += new System.EventHandler(this.cbStoryDeadline_CheckStateChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "プログラム";
            // 
            // txtStoryDeadline
            // 
            this.txtStoryDeadline.Location = new System.Drawing.Point(130, 44);
            this.txtStoryDeadline.Name = "txtStoryDeadline";
            this.txtStoryDeadline.Size = new System.Drawing.Size(400, 19);
            this.txtStoryDeadline.TabIndex = 2;
            this.txtStoryDeadline.TextChanged += new System.EventHandler(this.txtStoryDeadline_TextChanged);
            // 
            // btnDeadlineApp
            // 
            this.btnDeadlineApp.Location = new System.Drawing.Point(540, 42);
            this.btnDeadlineApp.Name = "btnDeadlineApp";
            this.btnDeadlineApp.Size = new System.Drawing.Size(80, 23);
            this.btnDeadlineApp.TabIndex = 3;
            this.btnDeadlineApp.Text = "参照...";
            this.btnDeadlineApp.UseVisualStyleBackColor = true;
            this.btnDeadlineApp.Click += new System.EventHandler(this.btnDeadlineApp_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(12, 76);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 12);
            this.label44.TabIndex = 4;
            this.label44.Text = "データファイル";
            // 
            // txtDeadlineFile
            // 
            this.txtDeadlineFile.Location = new System.Drawing.Point(130, 72);
            this.txtDeadlineFile.Name = "txtDeadlineFile";
            this.txtDeadlineFile.Size = new System.Drawing.Size(400, 19);
            this.txtDeadlineFile.TabIndex = 5;
            this.txtDeadlineFile.TextChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnDeadlineFile
            // 
            this.btnDeadlineFile.Location = new System.Drawing.Point(540, 70);
            this.btnDeadlineFile.Name = "btnDeadlineFile";
            this.btnDeadlineFile.Size = new System.Drawing.Size(80, 23);
            this.btnDeadlineFile.TabIndex = 6;
            this.btnDeadlineFile.Text = "参照...";
            this.btnDeadlineFile.UseVisualStyleBackColor = true;
            this.btnDeadlineFile.Click += new System.EventHandler(this.btnDeadlineFile_Click);
            // 
            // linkStoryDeadline
            // 
            this.linkStoryDeadline.AutoSize = true;
            this.linkStoryDeadline.Location = new System.Drawing.Point(130, 104);
            this.linkStoryDeadline.Name = "linkStoryDeadline";
            this.linkStoryDeadline.Size = new System.Drawing.Size(200, 12);
            this.linkStoryDeadline.TabIndex = 7;
            this.linkStoryDeadline.TabStop = true;
            this.linkStoryDeadline.Text = "Story Deadlineについて";
            this.linkStoryDeadline.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkStoryDeadline_LinkClicked);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.btnStoryDiagram);
            this.groupBox31.Controls.Add(this.txtStoryDiagram);
            this.groupBox31.Controls.Add(this.label54);
            this.groupBox31.Controls.Add(this.cbStoryDiagram);
            this.groupBox31.Enabled = false;
            this.groupBox31.Location = new System.Drawing.Point(8, 280);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(636, 76);
            this.groupBox31.TabIndex = 5;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Story Diagram（準備中）";
            // 
            // cbStoryDiagram
            // 
            this.cbStoryDiagram.AutoSize = true;
            this.cbStoryDiagram.Location = new System.Drawing.Point(12, 20);
            this.cbStoryDiagram.Name = "cbStoryDiagram";
            this.cbStoryDiagram.Size = new System.Drawing.Size(300, 16);
            this.cbStoryDiagram.TabIndex = 0;
            this.cbStoryDiagram.Text = "StoryDiagramを使用する";
            this.cbStoryDiagram.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(12, 48);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(110, 12);
            this.label54.TabIndex = 1;
            this.label54.Text = "プログラム";
            // 
            // txtStoryDiagram
            // 
            this.txtStoryDiagram.Location = new System.Drawing.Point(130, 44);
            this.txtStoryDiagram.Name = "txtStoryDiagram";
            this.txtStoryDiagram.Size = new System.Drawing.Size(400, 19);
            this.txtStoryDiagram.TabIndex = 2;
            // 
            // btnStoryDiagram
            // 
            this.btnStoryDiagram.Location = new System.Drawing.Point(540, 42);
            this.btnStoryDiagram.Name = "btnStoryDiagram";
            this.btnStoryDiagram.Size = new System.Drawing.Size(80, 23);
            this.btnStoryDiagram.TabIndex = 3;
            this.btnStoryDiagram.Text = "参照...";
            this.btnStoryDiagram.UseVisualStyleBackColor = true;
            // 
            // tabProofreading
            // 
            this.tabProofreading.Controls.Add(this.webProofreading);
            this.tabProofreading.Controls.Add(this.label36);
            this.tabProofreading.Controls.Add(this.label35);
            this.tabProofreading.Controls.Add(this.btnGetApiKey);
            this.tabProofreading.Controls.Add(this.txtProofreadingApiKey);
            this.tabProofreading.Controls.Add(this.label33);
            this.tabProofreading.Controls.Add(this.label34);
            this.tabProofreading.Location = new System.Drawing.Point(4, 22);
            this.tabProofreading.Name = "tabProofreading";
            this.tabProofreading.Padding = new System.Windows.Forms.Padding(3);
            this.tabProofreading.Size = new System.Drawing.Size(652, 450);
            this.tabProofreading.TabIndex = 6;
            this.tabProofreading.Text = "AI校正";
            this.tabProofreading.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 12);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(600, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "AI校正は A3RT Proofreading API を使って文章の誤りを指摘します。";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 40);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 12);
            this.label33.TabIndex = 1;
            this.label33.Text = "APIキー";
            // 
            // txtProofreadingApiKey
            // 
            this.txtProofreadingApiKey.Location = new System.Drawing.Point(100, 36);
            this.txtProofreadingApiKey.Name = "txtProofreadingApiKey";
            this.txtProofreadingApiKey.Size = new System.Drawing.Size(420, 19);
            this.txtProofreadingApiKey.TabIndex = 2;
            this.txtProofreadingApiKey.TextChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnGetApiKey
            // 
            this.btnGetApiKey.Location = new System.Drawing.Point(530, 34);
            this.btnGetApiKey.Name = "btnGetApiKey";
            this.btnGetApiKey.Size = new System.Drawing.Size(110, 23);
            this.btnGetApiKey.TabIndex = 3;
            this.btnGetApiKey.Text = "APIキー取得...";
            this.btnGetApiKey.UseVisualStyleBackColor = true;
            this.btnGetApiKey.Click += new System.EventHandler(this.btnGetApiKey_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 66);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(600, 12);
            this.label35.TabIndex = 4;
            this.label35.Text = "「APIキー取得...」で発行したAPIキーを入力してください。";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 86);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(600, 12);
            this.label36.TabIndex = 5;
            this.label36.Text = "※サポーター登録されている場合は入力不要です。";
            // 
            // webProofreading
            // 
            this.webProofreading.Location = new System.Drawing.Point(12, 108);
            this.webProofreading.MinimumSize = new System.Drawing.Size(20, 20);
            this.webProofreading.Name = "webProofreading";
            this.webProofreading.Size = new System.Drawing.Size(628, 330);
            this.webProofreading.TabIndex = 6;
            // 
            // tabAzuki
            // 
            this.tabAzuki.Controls.Add(this.groupBox21);
            this.tabAzuki.Controls.Add(this.groupBox25);
            this.tabAzuki.Controls.Add(this.numLinePadding);
            this.tabAzuki.Controls.Add(this.label25);
            this.tabAzuki.Controls.Add(this.numTopMargin);
            this.tabAzuki.Controls.Add(this.label24);
            this.tabAzuki.Controls.Add(this.numLeftMargin);
            this.tabAzuki.Controls.Add(this.label22);
            this.tabAzuki.Controls.Add(this.cbHScrollbarShow);
            this.tabAzuki.Controls.Add(this.cbShowRuler);
            this.tabAzuki.Controls.Add(this.cbShowLineNumber);
            this.tabAzuki.Controls.Add(this.cbShowDirtBar);
            this.tabAzuki.Controls.Add(this.cbHighlightsCurrentLine);
            this.tabAzuki.Controls.Add(this.cbDrawsTab);
            this.tabAzuki.Controls.Add(this.cbDrawsSpace);
            this.tabAzuki.Controls.Add(this.cbDrawsFullWidthSpace);
            this.tabAzuki.Controls.Add(this.cbDrawsEolCode);
            this.tabAzuki.Controls.Add(this.cbDrawsEofMark);
            this.tabAzuki.Location = new System.Drawing.Point(4, 22);
            this.tabAzuki.Name = "tabAzuki";
            this.tabAzuki.Padding = new System.Windows.Forms.Padding(3);
            this.tabAzuki.Size = new System.Drawing.Size(652, 450);
            this.tabAzuki.TabIndex = 7;
            this.tabAzuki.Text = "エディタ";
            this.tabAzuki.UseVisualStyleBackColor = true;
            // 
            // cbDrawsEofMark
            // 
            this.cbDrawsEofMark.AutoSize = true;
            this.cbDrawsEofMark.Location = new System.Drawing.Point(12, 10);
            this.cbDrawsEofMark.Name = "cbDrawsEofMark";
            this.cbDrawsEofMark.Size = new System.Drawing.Size(290, 16);
            this.cbDrawsEofMark.TabIndex = 0;
            this.cbDrawsEofMark.Text = "EOFマークを表示する";
            this.cbDrawsEofMark.UseVisualStyleBackColor = true;
            this.cbDrawsEofMark.CheckStateChanged += new System.EventHandler(this.cbDrawsEofMark_CheckStateChanged);
            // 
            // cbDrawsEolCode
            // 
            this.cbDrawsEolCode.AutoSize = true;
            this.cbDrawsEolCode.Location = new System.Drawing.Point(12, 32);
            this.cbDrawsEolCode.Name = "cbDrawsEolCode";
            this.cbDrawsEolCode.Size = new System.Drawing.Size(290, 16);
            this.cbDrawsEolCode.TabIndex = 1;
            this.cbDrawsEolCode.Text = "改行コードを表示する";
            this.cbDrawsEolCode.UseVisualStyleBackColor = true;
            this.cbDrawsEolCode.CheckStateChanged += new System.EventHandler(this.cbDrawsEolCode_CheckStateChanged);
            // 
            // cbDrawsFullWidthSpace
            // 
            this.cbDrawsFullWidthSpace.AutoSize = true;
            this.cbDrawsFullWidthSpace.Location = new System.Drawing.Point(12, 54);
            this.cbDrawsFullWidthSpace.Name = "cbDrawsFullWidthSpace";
            this.cbDrawsFullWidthSpace.Size = new System.Drawing.Size(290, 16);
            this.cbDrawsFullWidthSpace.TabIndex = 2;
            this.cbDrawsFullWidthSpace.Text = "全角スペースを表示する";
            this.cbDrawsFullWidthSpace.UseVisualStyleBackColor = true;
            this.cbDrawsFullWidthSpace.CheckStateChanged += new System.EventHandler(this.cbDrawsFullWidthSpace_CheckStateChanged);
            // 
            // cbDrawsSpace
            // 
            this.cbDrawsSpace.AutoSize = true;
            this.cbDrawsSpace.Location = new System.Drawing.Point(12, 76);
            this.cbDrawsSpace.Name = "cbDrawsSpace";
            this.cbDrawsSpace.Size = new System.Drawing.Size(290, 16);
            this.cbDrawsSpace.TabIndex = 3;
            this.cbDrawsSpace.Text = "半角スペースを表示する";
            this.cbDrawsSpace.UseVisualStyleBackColor = true;
            this.cbDrawsSpace.CheckStateChanged += new System.EventHandler(this.cbDrawsSpace_CheckStateChanged);
            // 
            // cbDrawsTab
            // 
            this.cbDrawsTab.AutoSize = true;
            this.cbDrawsTab.Location = new System.Drawing.Point(12, 98);
            this.cbDrawsTab.Name = "cbDrawsTab";
            this.cbDrawsTab.Size = new System.Drawing.Size(290, 16);
            this.cbDrawsTab.TabIndex = 4;
            this.cbDrawsTab.Text = "タブを表示する";
            this.cbDrawsTab.UseVisualStyleBackColor = true;
            this.cbDrawsTab.CheckStateChanged += new System.EventHandler(this.cbDrawsTab_CheckStateChanged);
            // 
            // cbHighlightsCurrentLine
            // 
            this.cbHighlightsCurrentLine.AutoSize = true;
            this.cbHighlightsCurrentLine.Location = new System.Drawing.Point(12, 120);
            this.cbHighlightsCurrentLine.Name = "cbHighlightsCurrentLine";
            this.cbHighlightsCurrentLine.Size = new System.Drawing.Size(290, 16);
            this.cbHighlightsCurrentLine.TabIndex = 5;
            this.cbHighlightsCurrentLine.Text = "カーソル行を強調する";
            this.cbHighlightsCurrentLine.UseVisualStyleBackColor = true;
            this.cbHighlightsCurrentLine.CheckStateChanged += new System.EventHandler(this.cbHighlightsCurrentLine_CheckStateChanged);
            // 
            // cbShowDirtBar
            // 
            this.cbShowDirtBar.AutoSize = true;
            this.cbShowDirtBar.Location = new System.Drawing.Point(12, 142);
            this.cbShowDirtBar.Name = "cbShowDirtBar";
            this.cbShowDirtBar.Size = new System.Drawing.Size(290, 16);
            this.cbShowDirtBar.TabIndex = 6;
            this.cbShowDirtBar.Text = "変更行マークを表示する";
            this.cbShowDirtBar.UseVisualStyleBackColor = true;
            this.cbShowDirtBar.CheckStateChanged += new System.EventHandler(this.cbShowDirtBar_CheckStateChanged);
            // 
            // cbShowLineNumber
            // 
            this.cbShowLineNumber.AutoSize = true;
            this.cbShowLineNumber.Location = new System.Drawing.Point(12, 164);
            this.cbShowLineNumber.Name = "cbShowLineNumber";
            this.cbShowLineNumber.Size = new System.Drawing.Size(290, 16);
            this.cbShowLineNumber.TabIndex = 7;
            this.cbShowLineNumber.Text = "行番号を表示する";
            this.cbShowLineNumber.UseVisualStyleBackColor = true;
            this.cbShowLineNumber.CheckStateChanged += new System.EventHandler(this.cbShowLineNumber_CheckStateChanged);
            // 
            // cbShowRuler
            // 
            this.cbShowRuler.AutoSize = true;
            this.cbShowRuler.Location = new System.Drawing.Point(12, 186);
            this.cbShowRuler.Name = "cbShowRuler";
            this.cbShowRuler.Size = new System.Drawing.Size(290, 16);
            this.cbShowRuler.TabIndex = 8;
            this.cbShowRuler.Text = "ルーラーを表示する";
            this.cbShowRuler.UseVisualStyleBackColor = true;
            this.cbShowRuler.CheckStateChanged += new System.EventHandler(this.cbShowRuler_CheckStateChanged);
            // 
            // cbHScrollbarShow
            // 
            this.cbHScrollbarShow.AutoSize = true;
            this.cbHScrollbarShow.Location = new System.Drawing.Point(12, 208);
            this.cbHScrollbarShow.Name = "cbHScrollbarShow";
            this.cbHScrollbarShow.Size = new System.Drawing.Size(290, 16);
            this.cbHScrollbarShow.TabIndex = 9;
            this.cbHScrollbarShow.Text = "横スクロールバーを表示する";
            this.cbHScrollbarShow.UseVisualStyleBackColor = true;
            this.cbHScrollbarShow.CheckStateChanged += new System.EventHandler(this.cbHScrollbarShow_CheckStateChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 234);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 12);
            this.label22.TabIndex = 10;
            this.label22.Text = "左余白";
            // 
            // numLeftMargin
            // 
            this.numLeftMargin.Location = new System.Drawing.Point(80, 230);
            this.numLeftMargin.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numLeftMargin.Name = "numLeftMargin";
            this.numLeftMargin.Size = new System.Drawing.Size(60, 19);
            this.numLeftMargin.TabIndex = 11;
            this.numLeftMargin.ValueChanged += new System.EventHandler(this.numLeftMargin_ValueChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(150, 234);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 12);
            this.label24.TabIndex = 12;
            this.label24.Text = "上余白";
            // 
            // numTopMargin
            // 
            this.numTopMargin.Location = new System.Drawing.Point(210, 230);
            this.numTopMargin.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numTopMargin.Name = "numTopMargin";
            this.numTopMargin.Size = new System.Drawing.Size(60, 19);
            this.numTopMargin.TabIndex = 13;
            this.numTopMargin.ValueChanged += new System.EventHandler(this.numTopMargin_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 262);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 12);
            this.label25.TabIndex = 14;
            this.label25.Text = "行間";
            // 
            // numLinePadding
            // 
            this.numLinePadding.Location = new System.Drawing.Point(80, 258);
            this.numLinePadding.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numLinePadding.Name = "numLinePadding";
            this.numLinePadding.Size = new System.Drawing.Size(60, 19);
            this.numLinePadding.TabIndex = 15;
            this.numLinePadding.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numLinePadding.ValueChanged += new System.EventHandler(this.numLinePadding_ValueChanged);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.numViewWidth);
            this.groupBox25.Controls.Add(this.lblViewWidth);
            this.groupBox25.Controls.Add(this.cbViewType);
            this.groupBox25.Controls.Add(this.cbViewClientSize);
            this.groupBox25.Location = new System.Drawing.Point(8, 290);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(300, 110);
            this.groupBox25.TabIndex = 16;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "折り返し";
            // 
            // cbViewClientSize
            // 
            this.cbViewClientSize.AutoSize = true;
            this.cbViewClientSize.Location = new System.Drawing.Point(12, 20);
            this.cbViewClientSize.Name = "cbViewClientSize";
            this.cbViewClientSize.Size = new System.Drawing.Size(280, 16);
            this.cbViewClientSize.TabIndex = 0;
            this.cbViewClientSize.Text = "画面の幅で折り返す";
            this.cbViewClientSize.UseVisualStyleBackColor = true;
            this.cbViewClientSize.CheckStateChanged += new System.EventHandler(this.cbViewClientSize_CheckStateChanged);
            // 
            // cbViewType
            // 
            this.cbViewType.AutoSize = true;
            this.cbViewType.Location = new System.Drawing.Point(12, 44);
            this.cbViewType.Name = "cbViewType";
            this.cbViewType.Size = new System.Drawing.Size(280, 16);
            this.cbViewType.TabIndex = 1;
            this.cbViewType.Text = "指定した幅で折り返す";
            this.cbViewType.UseVisualStyleBackColor = true;
            this.cbViewType.CheckStateChanged += new System.EventHandler(this.cbViewType_CheckStateChanged);
            // 
            // lblViewWidth
            // 
            this.lblViewWidth.AutoSize = true;
            this.lblViewWidth.Location = new System.Drawing.Point(30, 74);
            this.lblViewWidth.Name = "lblViewWidth";
            this.lblViewWidth.Size = new System.Drawing.Size(90, 12);
            this.lblViewWidth.TabIndex = 2;
            this.lblViewWidth.Text = "折り返し文字数";
            // 
            // numViewWidth
            // 
            this.numViewWidth.Location = new System.Drawing.Point(126, 70);
            this.numViewWidth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numViewWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numViewWidth.Name = "numViewWidth";
            this.numViewWidth.Size = new System.Drawing.Size(60, 19);
            this.numViewWidth.TabIndex = 3;
            this.numViewWidth.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numViewWidth.ValueChanged += new System.EventHandler(this.numViewWidth_ValueChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.azukiControl);
            this.groupBox21.Location = new System.Drawing.Point(316, 6);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(328, 410);
            this.groupBox21.TabIndex = 17;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "プレビュー";
            // 
            // azukiControl
            // 
            this.azukiControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.azukiControl.Name = "azukiControl";
            this.azukiControl.Size = new System.Drawing.Size(322, 392);
            this.azukiControl.TabIndex = 0;
            // 
            // tabAPI
            // 
            this.tabAPI.Controls.Add(this.label38);
            this.tabAPI.Controls.Add(this.linkSupport);
            this.tabAPI.Controls.Add(this.btnCheck);
            this.tabAPI.Controls.Add(this.txtAccount);
            this.tabAPI.Controls.Add(this.lblName);
            this.tabAPI.Controls.Add(this.label2);
            this.tabAPI.Controls.Add(this.groupBox6);
            this.tabAPI.Controls.Add(this.groupBox23);
            this.tabAPI.Controls.Add(this.groupBox22);
            this.tabAPI.Location = new System.Drawing.Point(4, 22);
            this.tabAPI.Name = "tabAPI";
            this.tabAPI.Padding = new System.Windows.Forms.Padding(3);
            this.tabAPI.Size = new System.Drawing.Size(652, 450);
            this.tabAPI.TabIndex = 8;
            this.tabAPI.Text = "API";
            this.tabAPI.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.linkSoap);
            this.groupBox22.Controls.Add(this.txtAuthTicket);
            this.groupBox22.Controls.Add(this.label3);
            this.groupBox22.Location = new System.Drawing.Point(8, 6);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(636, 70);
            this.groupBox22.TabIndex = 0;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "辞書検索（Dejizo SOAP）";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "AuthTicket";
            // 
            // txtAuthTicket
            // 
            this.txtAuthTicket.Location = new System.Drawing.Point(130, 20);
            this.txtAuthTicket.Name = "txtAuthTicket";
            this.txtAuthTicket.Size = new System.Drawing.Size(400, 19);
            this.txtAuthTicket.TabIndex = 1;
            this.txtAuthTicket.TextChanged += new System.EventHandler(this.txtAuthTicket_TextChanged);
            // 
            // linkSoap
            // 
            this.linkSoap.AutoSize = true;
            this.linkSoap.Location = new System.Drawing.Point(130, 48);
            this.linkSoap.Name = "linkSoap";
            this.linkSoap.Size = new System.Drawing.Size(200, 12);
            this.linkSoap.TabIndex = 2;
            this.linkSoap.TabStop = true;
            this.linkSoap.Text = "Dejizo について";
            this.linkSoap.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSoap_LinkClicked);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.linkSimpleAPI);
            this.groupBox23.Controls.Add(this.cbSimpleAPI);
            this.groupBox23.Location = new System.Drawing.Point(8, 82);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(636, 48);
            this.groupBox23.TabIndex = 1;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Wiki 検索";
            // 
            // cbSimpleAPI
            // 
            this.cbSimpleAPI.AutoSize = true;
            this.cbSimpleAPI.Location = new System.Drawing.Point(12, 20);
            this.cbSimpleAPI.Name = "cbSimpleAPI";
            this.cbSimpleAPI.Size = new System.Drawing.Size(300, 16);
            this.cbSimpleAPI.TabIndex = 0;
            this.cbSimpleAPI.Text = "Wikipedia SimpleAPI を使用する";
            this.cbSimpleAPI.UseVisualStyleBackColor = true;
            this.cbSimpleAPI.CheckStateChanged += new System.EventHandler(this.cbSimpleAPI_CheckStateChanged);
            // 
            // linkSimpleAPI
            // 
            this.linkSimpleAPI.AutoSize = true;
            this.linkSimpleAPI.Location = new System.Drawing.Point(330, 22);
            this.linkSimpleAPI.Name = "linkSimpleAPI";
            this.linkSimpleAPI.Size = new System.Drawing.Size(200, 12);
            this.linkSimpleAPI.TabIndex = 1;
            this.linkSimpleAPI.TabStop = true;
            this.linkSimpleAPI.Text = "Wikipedia SimpleAPI について";
            this.linkSimpleAPI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSimpleAPI_LinkClicked);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtWord5);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.txtWordInfo5);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.txtWord4);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.txtWordInfo4);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.txtWord3);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.txtWordInfo3);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.txtWord2);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.txtWordInfo2);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.txtWord1);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.txtWordInfo1);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Location = new System.Drawing.Point(8, 136);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(636, 184);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "言葉作成の変換（SOAP辞書の登録）";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(600, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "名前と辞書の両方を入れた変換が言葉作成で選べます。";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "名前1";
            // 
            // txtWordInfo1
            // 
            this.txtWordInfo1.Location = new System.Drawing.Point(64, 42);
            this.txtWordInfo1.Name = "txtWordInfo1";
            this.txtWordInfo1.Size = new System.Drawing.Size(200, 19);
            this.txtWordInfo1.TabIndex = 2;
            this.txtWordInfo1.TextChanged += new System.EventHandler(this.txtWordInfo1_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(280, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "辞書1";
            // 
            // txtWord1
            // 
            this.txtWord1.Location = new System.Drawing.Point(332, 42);
            this.txtWord1.Name = "txtWord1";
            this.txtWord1.Size = new System.Drawing.Size(290, 19);
            this.txtWord1.TabIndex = 4;
            this.txtWord1.TextChanged += new System.EventHandler(this.txtWord1_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "名前2";
            // 
            // txtWordInfo2
            // 
            this.txtWordInfo2.Location = new System.Drawing.Point(64, 69);
            this.txtWordInfo2.Name = "txtWordInfo2";
            this.txtWordInfo2.Size = new System.Drawing.Size(200, 19);
            this.txtWordInfo2.TabIndex = 6;
            this.txtWordInfo2.TextChanged += new System.EventHandler(this.txtWordInfo2_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(280, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 12);
            this.label15.TabIndex = 7;
            this.label15.Text = "辞書2";
            // 
            // txtWord2
            // 
            this.txtWord2.Location = new System.Drawing.Point(332, 69);
            this.txtWord2.Name = "txtWord2";
            this.txtWord2.Size = new System.Drawing.Size(290, 19);
            this.txtWord2.TabIndex = 8;
            this.txtWord2.TextChanged += new System.EventHandler(this.txtWord2_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 12);
            this.label16.TabIndex = 9;
            this.label16.Text = "名前3";
            // 
            // txtWordInfo3
            // 
            this.txtWordInfo3.Location = new System.Drawing.Point(64, 96);
            this.txtWordInfo3.Name = "txtWordInfo3";
            this.txtWordInfo3.Size = new System.Drawing.Size(200, 19);
            this.txtWordInfo3.TabIndex = 10;
            this.txtWordInfo3.TextChanged += new System.EventHandler(this.txtWordInfo3_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(280, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "辞書3";
            // 
            // txtWord3
            // 
            this.txtWord3.Location = new System.Drawing.Point(332, 96);
            this.txtWord3.Name = "txtWord3";
            this.txtWord3.Size = new System.Drawing.Size(290, 19);
            this.txtWord3.TabIndex = 12;
            this.txtWord3.TextChanged += new System.EventHandler(this.txtWord3_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 127);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "名前4";
            // 
            // txtWordInfo4
            // 
            this.txtWordInfo4.Location = new System.Drawing.Point(64, 123);
            this.txtWordInfo4.Name = "txtWordInfo4";
            this.txtWordInfo4.Size = new System.Drawing.Size(200, 19);
            this.txtWordInfo4.TabIndex = 14;
            this.txtWordInfo4.TextChanged += new System.EventHandler(this.txtWordInfo4_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(280, 127);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 12);
            this.label19.TabIndex = 15;
            this.label19.Text = "辞書4";
            // 
            // txtWord4
            // 
            this.txtWord4.Location = new System.Drawing.Point(332, 123);
            this.txtWord4.Name = "txtWord4";
            this.txtWord4.Size = new System.Drawing.Size(290, 19);
            this.txtWord4.TabIndex = 16;
            this.txtWord4.TextChanged += new System.EventHandler(this.txtWord4_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 154);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 12);
            this.label21.TabIndex = 17;
            this.label21.Text = "名前5";
            // 
            // txtWordInfo5
            // 
            this.txtWordInfo5.Location = new System.Drawing.Point(64, 150);
            this.txtWordInfo5.Name = "txtWordInfo5";
            this.txtWordInfo5.Size = new System.Drawing.Size(200, 19);
            this.txtWordInfo5.TabIndex = 18;
            this.txtWordInfo5.TextChanged += new System.EventHandler(this.txtWordInfo5_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(280, 154);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 12);
            this.label20.TabIndex = 19;
            this.label20.Text = "辞書5";
            // 
            // txtWord5
            // 
            this.txtWord5.Location = new System.Drawing.Point(332, 150);
            this.txtWord5.Name = "txtWord5";
            this.txtWord5.Size = new System.Drawing.Size(290, 19);
            this.txtWord5.TabIndex = 20;
            this.txtWord5.TextChanged += new System.EventHandler(this.txtWord5_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 334);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "サポーター";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(16, 358);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 12);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "アカウント";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(100, 354);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(300, 19);
            this.txtAccount.TabIndex = 5;
            this.txtAccount.TextChanged += new System.EventHandler(this.config_Changed);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(410, 352);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(80, 23);
            this.btnCheck.TabIndex = 6;
            this.btnCheck.Text = "確認";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // linkSupport
            // 
            this.linkSupport.AutoSize = true;
            this.linkSupport.Location = new System.Drawing.Point(500, 358);
            this.linkSupport.Name = "linkSupport";
            this.linkSupport.Size = new System.Drawing.Size(140, 12);
            this.linkSupport.TabIndex = 7;
            this.linkSupport.TabStop = true;
            this.linkSupport.Text = "サポーター登録について";
            this.linkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSupport_LinkClicked);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(16, 384);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(620, 12);
            this.label38.TabIndex = 8;
            this.label38.Text = "サポーターは、Yahoo!校正のアプリケーションIDとAI校正のAPIキーの入力が不要になります。";
            // 
            // tabApp
            // 
            this.tabApp.Controls.Add(this.groupBox30);
            this.tabApp.Controls.Add(this.groupBox29);
            this.tabApp.Controls.Add(this.groupBox28);
            this.tabApp.Controls.Add(this.groupBox27);
            this.tabApp.Controls.Add(this.label53);
            this.tabApp.Controls.Add(this.cbAppEnable);
            this.tabApp.Location = new System.Drawing.Point(4, 22);
            this.tabApp.Name = "tabApp";
            this.tabApp.Padding = new System.Windows.Forms.Padding(3);
            this.tabApp.Size = new System.Drawing.Size(652, 450);
            this.tabApp.TabIndex = 9;
            this.tabApp.Text = "アプリ";
            this.tabApp.UseVisualStyleBackColor = true;
            // 
            // cbAppEnable
            // 
            this.cbAppEnable.AutoSize = true;
            this.cbAppEnable.Location = new System.Drawing.Point(12, 12);
            this.cbAppEnable.Name = "cbAppEnable";
            this.cbAppEnable.Size = new System.Drawing.Size(400, 16);
            this.cbAppEnable.TabIndex = 0;
            this.cbAppEnable.Text = "アプリメニューを有効にする";
            this.cbAppEnable.UseVisualStyleBackColor = true;
            this.cbAppEnable.CheckStateChanged += new System.EventHandler(this.cbAppEnable_CheckStateChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(12, 36);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(600, 12);
            this.label53.TabIndex = 1;
            this.label53.Text = "ツールメニューから起動する外部アプリケーションを4つまで登録できます。";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.btnAppFile01);
            this.groupBox27.Controls.Add(this.txtAppFilePath01);
            this.groupBox27.Controls.Add(this.label46);
            this.groupBox27.Controls.Add(this.cbAppRunAs01);
            this.groupBox27.Controls.Add(this.txtAppName01);
            this.groupBox27.Controls.Add(this.label45);
            this.groupBox27.Location = new System.Drawing.Point(8, 56);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(636, 82);
            this.groupBox27.TabIndex = 2;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "アプリ1";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 24);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(50, 12);
            this.label45.TabIndex = 0;
            this.label45.Text = "名前";
            // 
            // txtAppName01
            // 
            this.txtAppName01.Location = new System.Drawing.Point(70, 20);
            this.txtAppName01.Name = "txtAppName01";
            this.txtAppName01.Size = new System.Drawing.Size(250, 19);
            this.txtAppName01.TabIndex = 1;
            this.txtAppName01.TextChanged += new System.EventHandler(this.txtAppName01_TextChanged);
            // 
            // cbAppRunAs01
            // 
            this.cbAppRunAs01.AutoSize = true;
            this.cbAppRunAs01.Location = new System.Drawing.Point(340, 22);
            this.cbAppRunAs01.Name = "cbAppRunAs01";
            this.cbAppRunAs01.Size = new System.Drawing.Size(200, 16);
            this.cbAppRunAs01.TabIndex = 2;
            this.cbAppRunAs01.Text = "管理者として実行する";
            this.cbAppRunAs01.UseVisualStyleBackColor = true;
            this.cbAppRunAs01.CheckStateChanged += new System.EventHandler(this.cbAppRunAs01_CheckStateChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 52);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(50, 12);
            this.label46.TabIndex = 3;
            this.label46.Text = "ファイル";
            // 
            // txtAppFilePath01
            // 
            this.txtAppFilePath01.Location = new System.Drawing.Point(70, 48);
            this.txtAppFilePath01.Name = "txtAppFilePath01";
            this.txtAppFilePath01.Size = new System.Drawing.Size(460, 19);
            this.txtAppFilePath01.TabIndex = 4;
            this.txtAppFilePath01.TextChanged += new System.EventHandler(this.txtAppFilePath01_TextChanged);
            // 
            // btnAppFile01
            // 
            this.btnAppFile01.Location = new System.Drawing.Point(540, 46);
            this.btnAppFile01.Name = "btnAppFile01";
            this.btnAppFile01.Size = new System.Drawing.Size(80, 23);
            this.btnAppFile01.TabIndex = 5;
            this.btnAppFile01.Text = "参照...";
            this.btnAppFile01.UseVisualStyleBackColor = true;
            this.btnAppFile01.Click += new System.EventHandler(this.btnAppFile01_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.btnAppFile02);
            this.groupBox28.Controls.Add(this.txtAppFilePath02);
            this.groupBox28.Controls.Add(this.label48);
            this.groupBox28.Controls.Add(this.cbAppRunAs02);
            this.groupBox28.Controls.Add(this.txtAppName02);
            this.groupBox28.Controls.Add(this.label47);
            this.groupBox28.Location = new System.Drawing.Point(8, 144);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(636, 82);
            this.groupBox28.TabIndex = 3;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "アプリ2";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 24);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(50, 12);
            this.label47.TabIndex = 0;
            this.label47.Text = "名前";
            // 
            // txtAppName02
            // 
            this.txtAppName02.Location = new System.Drawing.Point(70, 20);
            this.txtAppName02.Name = "txtAppName02";
            this.txtAppName02.Size = new System.Drawing.Size(250, 19);
            this.txtAppName02.TabIndex = 1;
            this.txtAppName02.TextChanged += new System.EventHandler(this.txtAppName02_TextChanged);
            // 
            // cbAppRunAs02
            // 
            this.cbAppRunAs02.AutoSize = true;
            this.cbAppRunAs02.Location = new System.Drawing.Point(340, 22);
            this.cbAppRunAs02.Name = "cbAppRunAs02";
            this.cbAppRunAs02.Size = new System.Drawing.Size(200, 16);
            this.cbAppRunAs02.TabIndex = 2;
            this.cbAppRunAs02.Text = "管理者として実行する";
            this.cbAppRunAs02.UseVisualStyleBackColor = true;
            this.cbAppRunAs02.CheckStateChanged += new System.EventHandler(this.cbAppRunAs02_CheckStateChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 52);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(50, 12);
            this.label48.TabIndex = 3;
            this.label48.Text = "ファイル";
            // 
            // txtAppFilePath02
            // 
            this.txtAppFilePath02.Location = new System.Drawing.Point(70, 48);
            this.txtAppFilePath02.Name = "txtAppFilePath02";
            this.txtAppFilePath02.Size = new System.Drawing.Size(460, 19);
            this.txtAppFilePath02.TabIndex = 4;
            this.txtAppFilePath02.TextChanged += new System.EventHandler(this.txtAppFilePath02_TextChanged);
            // 
            // btnAppFile02
            // 
            this.btnAppFile02.Location = new System.Drawing.Point(540, 46);
            this.btnAppFile02.Name = "btnAppFile02";
            this.btnAppFile02.Size = new System.Drawing.Size(80, 23);
            this.btnAppFile02.TabIndex = 5;
            this.btnAppFile02.Text = "参照...";
            this.btnAppFile02.UseVisualStyleBackColor = true;
            this.btnAppFile02.Click += new System.EventHandler(this.btnAppFile02_Click);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.btnAppFile03);
            this.groupBox29.Controls.Add(this.txtAppFilePath03);
            this.groupBox29.Controls.Add(this.label50);
            this.groupBox29.Controls.Add(this.cbAppRunAs03);
            this.groupBox29.Controls.Add(this.txtAppName03);
            this.groupBox29.Controls.Add(this.label49);
            this.groupBox29.Location = new System.Drawing.Point(8, 232);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(636, 82);
            this.groupBox29.TabIndex = 4;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "アプリ3";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(12, 24);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(50, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "名前";
            // 
            // txtAppName03
            // 
            this.txtAppName03.Location = new System.Drawing.Point(70, 20);
            this.txtAppName03.Name = "txtAppName03";
            this.txtAppName03.Size = new System.Drawing.Size(250, 19);
            this.txtAppName03.TabIndex = 1;
            this.txtAppName03.TextChanged += new System.EventHandler(this.txtAppName03_TextChanged);
            // 
            // cbAppRunAs03
            // 
            this.cbAppRunAs03.AutoSize = true;
            this.cbAppRunAs03.Location = new System.Drawing.Point(340, 22);
            this.cbAppRunAs03.Name = "cbAppRunAs03";
            this.cbAppRunAs03.Size = new System.Drawing.Size(200, 16);
            this.cbAppRunAs03.TabIndex = 2;
            this.cbAppRunAs03.Text = "管理者として実行する";
            this.cbAppRunAs03.UseVisualStyleBackColor = true;
            this.cbAppRunAs03.CheckStateChanged += new System.EventHandler(this.cbAppRunAs03_CheckStateChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(12, 52);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(50, 12);
            this.label50.TabIndex = 3;
            this.label50.Text = "ファイル";
            // 
            // txtAppFilePath03
            // 
            this.txtAppFilePath03.Location = new System.Drawing.Point(70, 48);
            this.txtAppFilePath03.Name = "txtAppFilePath03";
            this.txtAppFilePath03.Size = new System.Drawing.Size(460, 19);
            this.txtAppFilePath03.TabIndex = 4;
            this.txtAppFilePath03.TextChanged += new System.EventHandler(this.txtAppFilePath03_TextChanged);
            // 
            // btnAppFile03
            // 
            this.btnAppFile03.Location = new System.Drawing.Point(540, 46);
            this.btnAppFile03.Name = "btnAppFile03";
            this.btnAppFile03.Size = new System.Drawing.Size(80, 23);
            this.btnAppFile03.TabIndex = 5;
            this.btnAppFile03.Text = "参照...";
            this.btnAppFile03.UseVisualStyleBackColor = true;
            this.btnAppFile03.Click += new System.EventHandler(this.btnAppFile03_Click);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.btnAppFile04);
            this.groupBox30.Controls.Add(this.txtAppFilePath04);
            this.groupBox30.Controls.Add(this.label52);
            this.groupBox30.Controls.Add(this.cbAppRunAs04);
            this.groupBox30.Controls.Add(this.txtAppName04);
            this.groupBox30.Controls.Add(this.label51);
            this.groupBox30.Location = new System.Drawing.Point(8, 320);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(636, 82);
            this.groupBox30.TabIndex = 5;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "アプリ4";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(12, 24);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(50, 12);
            this.label51.TabIndex = 0;
            this.label51.Text = "名前";
            // 
            // txtAppName04
            // 
            this.txtAppName04.Location = new System.Drawing.Point(70, 20);
            this.txtAppName04.Name = "txtAppName04";
            this.txtAppName04.Size = new System.Drawing.Size(250, 19);
            this.txtAppName04.TabIndex = 1;
            this.txtAppName04.TextChanged += new System.EventHandler(this.txtAppName04_TextChanged);
            // 
            // cbAppRunAs04
            // 
            this.cbAppRunAs04.AutoSize = true;
            this.cbAppRunAs04.Location = new System.Drawing.Point(340, 22);
            this.cbAppRunAs04.Name = "cbAppRunAs04";
            this.cbAppRunAs04.Size = new System.Drawing.Size(200, 16);
            this.cbAppRunAs04.TabIndex = 2;
            this.cbAppRunAs04.Text = "管理者として実行する";
            this.cbAppRunAs04.UseVisualStyleBackColor = true;
            this.cbAppRunAs04.CheckStateChanged += new System.EventHandler(this.cbAppRunAs04_CheckStateChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(12, 52);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(50, 12);
            this.label52.TabIndex = 3;
            this.label52.Text = "ファイル";
            // 
            // txtAppFilePath04
            // 
            this.txtAppFilePath04.Location = new System.Drawing.Point(70, 48);
            this.txtAppFilePath04.Name = "txtAppFilePath04";
            this.txtAppFilePath04.Size = new System.Drawing.Size(460, 19);
            this.txtAppFilePath04.TabIndex = 4;
            this.txtAppFilePath04.TextChanged += new System.EventHandler(this.txtAppFilePath04_TextChanged);
            // 
            // btnAppFile04
            // 
            this.btnAppFile04.Location = new System.Drawing.Point(540, 46);
            this.btnAppFile04.Name = "btnAppFile04";
            this.btnAppFile04.Size = new System.Drawing.Size(80, 23);
            this.btnAppFile04.TabIndex = 5;
            this.btnAppFile04.Text = "参照...";
            this.btnAppFile04.UseVisualStyleBackColor = true;
            this.btnAppFile04.Click += new System.EventHandler(this.btnAppFile04_Click);
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(660, 520);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panelBottom);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmConfig_Load);
            this.tabControl.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.tabIppan.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBackupTime)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.tabSousa.ResumeLayout(false);
            this.tabSousa.PerformLayout();
            this.gbToolTip.ResumeLayout(false);
            this.gbToolTip.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCountCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCountRow)).EndInit();
            this.tabKeyword.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabInit.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabYKousei.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabTool01.ResumeLayout(false);
            this.tabTool01.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tabProofreading.ResumeLayout(false);
            this.tabProofreading.PerformLayout();
            this.tabAzuki.ResumeLayout(false);
            this.tabAzuki.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLinePadding)).EndInit();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numViewWidth)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.tabAPI.ResumeLayout(false);
            this.tabAPI.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabApp.ResumeLayout(false);
            this.tabApp.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
