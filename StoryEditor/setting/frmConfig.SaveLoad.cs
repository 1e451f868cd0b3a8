/*
 * Keeps the application settings and the settings form in step. frmConfig_Load first fills the
 * shortcut combo boxes and preview samples through frmInit, then copies each stored value from
 * Settings.Default into its control through frmInitData. btnSave_Click copies the controls back
 * and persists them with Settings.Default.Save(). The shared isSave flag tracks unsaved edits:
 * nearly every change handler sets it to false, loading and saving set it to true, and
 * frmConfig_FormClosing asks before discarding edits while it is false. Display options are
 * mirrored live onto the azukiControl preview by setAzuki, and the exclusion and filter check
 * boxes travel as comma-separated 1-based numbers.
 */
using CodePack;
using StoryEditor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace StoryEditor.setting
{
    /// <summary>
    /// frmConfig
    /// </summary>
    public partial class frmConfig : Form
    {
        #region button Click

        /// <summary>
        /// btnSave_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // 除外文字
            String strExclusion = this.mkExclusionString();

            // 表示維
            String strFilter = this.mkFilterString();

            // バックアップ
            Settings.Default.SaveAutoBackup = cbSaveAutoBackup.Checked;
            // Each assignment in this method only changes the in-memory Settings.Default value;
            // nothing is written to the settings store until Save() near the end, so every field
            // must be copied before that call for it to persist.
            Settings.Default.loadBackup = cbLoadBackup.Checked;

            // 作業パス
            Settings.Default.saveFolder = txtSaveFolder.Text;

            // オートセーブ
            Settings.Default.AutoSave = cbAutoSave.Checked;
            // NumericUpDown.Value is a decimal and the cast drops any fraction, so a value of 2.9
            // would be stored as 2; the margin, padding and width values further down are stored
            // as decimals without a cast.
            Settings.Default.AutoSaveTime = (Int32)numAutoSave.Value;
            // The backup folder text is stored exactly as shown, including an empty string;
            // btnBackupFolder_Click substitutes CCodePack.tempPath only as the dialog's starting
            // point, never here.
            Settings.Default.backupFolder = this.txtBackupFolder.Text;

            // バックアップ
            Settings.Default.AutoBackup = this.cbAutoBackup.Checked;
            // The interval is stored even when the box is disabled because cbAutoBackup is off, so
            // re-enabling backup later brings back the previous interval.
            Settings.Default.AutoBackupTime = (Int32)this.numBackupTime.Value;

            // 行保存
            Settings.Default.SaveLine = this.cbSaveLine.Checked;
            // Both line-saving flags are independent booleans read straight from their check
            // boxes; neither depends on the other here.
            Settings.Default.SaveLineFile = this.cbSaveLineFile.Checked;

            // コメント保存
            Settings.Default.StringComment = this.cbStringComment.Checked;

            // 登場人物
            Settings.Default.TreeFont = treeView.Font;
            // The tree font and colours are read back from the sample treeView, which the font and
            // colour buttons edit directly, so the sample control is the only holder of the user's
            // choice until this save runs.
            Settings.Default.TreeForeColor = treeView.ForeColor;
            Settings.Default.TreeBackColor = treeView.BackColor;
            Settings.Default.TreeLineColor = treeView.LineColor;

            // 本文
            Settings.Default.AzukiFont = this.azukiBody.Font;
            // The body font and colours come from azukiBody only; azukiControl carries copies of
            // the same values for the layout preview and is not read here.
            Settings.Default.AzukiForeColor = this.azukiBody.ForeColor;
            Settings.Default.AzukiBackColor = this.azukiBody.BackColor;

            // File paths are stored as typed with no existence check at this point; the browse
            // buttons only check that a file exists when they are used.
            Settings.Default.wordFile = this.txtWordFile.Text;
            Settings.Default.tomarigiFile = this.txtTomarigiFile.Text;
            // The ticket text is stored as typed, including an empty string.
            Settings.Default.dicAuthTicket = this.txtAuthTicket.Text;

            // SOAP辞書の登録
            Settings.Default.convWord01 = this.txtWord1.Text;
            Settings.Default.convWord02 = this.txtWord2.Text;
            Settings.Default.convWord03 = this.txtWord3.Text;
            Settings.Default.convWord04 = this.txtWord4.Text;
            Settings.Default.convWord05 = this.txtWord5.Text;

            // Info fields follow the same 1 to 5 numbering as the word fields above.
            Settings.Default.convWordInfo01 = this.txtWordInfo1.Text;
            Settings.Default.convWordInfo02 = this.txtWordInfo2.Text;
            Settings.Default.convWordInfo03 = this.txtWordInfo3.Text;
            Settings.Default.convWordInfo04 = this.txtWordInfo4.Text;
            Settings.Default.convWordInfo05 = this.txtWordInfo5.Text;

            // These strings were built at the top of the method by mkExclusionString and
            // mkFilterString, for example "1,5,17" when those exclusion boxes are checked, or an
            // empty string when none are.
            Settings.Default.Exclusion = strExclusion;
            Settings.Default.Filter = strFilter;
            // The app id is stored even when frmInitData has disabled its box for a supporter
            // account.
            Settings.Default.appid = this.txtAppid.Text;

            // 本文
            Settings.Default.NodeDoubleClick = this.cbNodeDoubleClick.Checked;
            // The drawing flags below are the same ones setAzuki applies to the preview, so the
            // saved values match what the user saw in azukiControl.
            Settings.Default.DrawsEofMark = this.cbDrawsEofMark.Checked;
            Settings.Default.DrawsEolCode = this.cbDrawsEolCode.Checked;
            Settings.Default.DrawsFullWidthSpace = this.cbDrawsFullWidthSpace.Checked;
            Settings.Default.DrawsSpace = this.cbDrawsSpace.Checked;
            Settings.Default.DrawsTab = this.cbDrawsTab.Checked;
            // Margin and padding are stored as decimals straight from the numeric boxes; setAzuki
            // truncates them to int only when applying them to the preview.
            Settings.Default.LeftMargin = this.numLeftMargin.Value;
            Settings.Default.TopMargin = this.numTopMargin.Value;
            Settings.Default.LinePadding = this.numLinePadding.Value;
            Settings.Default.HighlightsCurrentLine = this.cbHighlightsCurrentLine.Checked;
            Settings.Default.ShowDirtBar = this.cbShowDirtBar.Checked;
            Settings.Default.ShowLineNumber = this.cbShowLineNumber.Checked;
            Settings.Default.ShowsHRuler = this.cbShowRuler.Checked;
            // ViewType is stored as the check box's boolean, not as an Azuki view type; setAzuki
            // turns it into Proportional or WrappedProportional together with ViewClientSize.
            Settings.Default.ViewType = this.cbViewType.Checked;
            // The width counts ruler units rather than pixels; setAzuki multiplies it by the
            // view's HRulerUnitWidth to get pixels.
            Settings.Default.ViewWidth = this.numViewWidth.Value;
            Settings.Default.ShowsHScrollBar = this.cbHScrollbarShow.Checked;
            // When ViewClientSize is set, setAzuki wraps at the client width and ignores both
            // ViewType and ViewWidth, though all three are still saved.
            Settings.Default.ViewClientSize = this.cbViewClientSize.Checked;

            // 単語の色付け
            Settings.Default.Keyword1 = this.saveKeyword(listView1);
            Settings.Default.Keyword2 = this.saveKeyword(listView2);
            Settings.Default.Keyword3 = this.saveKeyword(listView3);
            // The fourth list, filled by btnAddKeyword4_Click, is stored under CommentLine rather
            // than as a fourth keyword entry.
            Settings.Default.CommentLine = this.saveKeyword(listView4);

            // FileOpenを変更する
            Settings.Default.lastFileOpen = this.cbLastOpenFile.Checked;

            // 右クリックメニューでシーンNoの代わりに親を表示する
            Settings.Default.menuParentLevel = this.cbParentLevel.Checked;

            // ToolTipを表示する
            Settings.Default.ShowToolTip = this.cbToolTip.Checked;

            // ToolTipに全体の流れを表示する
            if (this.rbToolTip01.Checked)
            {
                // The two radio buttons are reduced to a number: 0 when the first is checked.
                Settings.Default.ToolTipData = 0;
            }
            else
            {
                // Any other state, including neither button checked, stores 1; frmInitData
                // likewise treats every non-zero value as the second button.
                Settings.Default.ToolTipData = 1;
            }

            // 起動時にIMEを日本語入力に変更する
            Settings.Default.StartIME = this.cbStartIME.Checked;

            // 新規ファイル名を変更
            Settings.Default.NoTitle = txtNoTitle.Text; //  新規の文字

            // 全体の流れに表示するツール
            Settings.Default.TopToolBar = this.cbTopToolBar.Checked;      // ツリー操作（上部のツールバー）
            // The three toolbar and status bar flags are stored independently of each other.
            Settings.Default.AzukiToolBar = this.cbAzukiToolBar.Checked;   // 本文操作（下部のツールバー）
            Settings.Default.StatusBar = this.cbStatusBar.Checked;       // 状態バー

            // 短縮キー
            Settings.Default.shortcut01 = this.shortcut01.SelectedIndex;
            // Shift, Ctrl and Alt are three separate booleans for the slot, combined with the key
            // letter index on the next lines.
            Settings.Default.ShortcutShift01 = this.cbShortcutShift01.Checked;
            Settings.Default.ShortcutCtrl01 = this.cbShortcutCtrl01.Checked;
            Settings.Default.ShortcutAlt01 = this.cbShortcutAlt01.Checked;
            // The key is also stored as an index, into frmInit's strKey list, so index 2 means "E"
            // and index 15 means "W".
            Settings.Default.ShortcutKeyCode01 = this.cbShortcutKeyCode01.SelectedIndex;

            // Slots 02 to 06 repeat the five fields of slot 01 with their own controls; a slot is
            // only consistent when all five of its fields are copied together.
            Settings.Default.shortcut02 = this.shortcut02.SelectedIndex;
            Settings.Default.ShortcutShift02 = this.cbShortcutShift02.Checked;
            Settings.Default.ShortcutCtrl02 = this.cbShortcutCtrl02.Checked;
            Settings.Default.ShortcutAlt02 = this.cbShortcutAlt02.Checked;
            Settings.Default.ShortcutKeyCode02 = this.cbShortcutKeyCode02.SelectedIndex;

            Settings.Default.shortcut03 = this.shortcut03.SelectedIndex;
            Settings.Default.ShortcutShift03 = this.cbShortcutShift03.Checked;
            Settings.Default.ShortcutCtrl03 = this.cbShortcutCtrl03.Checked;
            Settings.Default.ShortcutAlt03 = this.cbShortcutAlt03.Checked;
            Settings.Default.ShortcutKeyCode03 = this.cbShortcutKeyCode03.SelectedIndex;

            Settings.Default.shortcut04 = this.shortcut04.SelectedIndex;
            Settings.Default.ShortcutShift04 = this.cbShortcutShift04.Checked;
            Settings.Default.ShortcutCtrl04 = this.cbShortcutCtrl04.Checked;
            Settings.Default.ShortcutAlt04 = this.cbShortcutAlt04.Checked;
            Settings.Default.ShortcutKeyCode04 = this.cbShortcutKeyCode04.SelectedIndex;

            Settings.Default.shortcut05 = this.shortcut05.SelectedIndex;
            Settings.Default.ShortcutShift05 = this.cbShortcutShift05.Checked;
            Settings.Default.ShortcutCtrl05 = this.cbShortcutCtrl05.Checked;
            Settings.Default.ShortcutAlt05 = this.cbShortcutAlt05.Checked;
            Settings.Default.ShortcutKeyCode05 = this.cbShortcutKeyCode05.SelectedIndex;

            Settings.Default.shortcut06 = this.shortcut06.SelectedIndex;
            Settings.Default.ShortcutShift06 = this.cbShortcutShift06.Checked;
            Settings.Default.ShortcutCtrl06 = this.cbShortcutCtrl06.Checked;
            Settings.Default.ShortcutAlt06 = this.cbShortcutAlt06.Checked;
            Settings.Default.ShortcutKeyCode06 = this.cbShortcutKeyCode06.SelectedIndex;

            // 新規にノードを生成する
            Settings.Default.AutoNewNode = this.cbAutoNewNode.Checked;

            // 校正や文章評価を日本語テキスト解析サービス（β版）を利用する
            Settings.Default.ProofreadingApiKey = this.txtProofreadingApiKey.Text;
            // TextToWord comes from cbWord, whose handler cbWord_CheckStateChanged only marks the
            // form as changed.
            Settings.Default.TextToWord = cbWord.Checked;
            // SimpleAPI is a plain boolean read from its check box, stored next to the API key it
            // sits with on the form.
            Settings.Default.SimpleAPI = cbSimpleAPI.Checked;

            // StoryDeadline
            Settings.Default.StoryDeadline = cbStoryDeadline.Checked;               // StoryDeadlineを使用する
            // The folder and file boxes are saved whether or not cbStoryDeadline is checked.
            Settings.Default.StoryDeadlinePath = txtStoryDeadline.Text;             // Story Deadline（フォルダ）
            Settings.Default.StoryDeadlineFile = txtDeadlineFile.Text;              // Story Deadline（ファイル）

            // SaveRootFolder
            Settings.Default.SaveRootFolder = cbSaveRootFolder.Checked;
            // The two space-count flags are separate booleans; both are saved regardless of each
            // other.
            Settings.Default.CountSpace1 = cbCountSpace1.Checked;                   // 原稿用紙換算の小数点切り捨て
            Settings.Default.CountSpace2 = cbCountSpace2.Checked;
            Settings.Default.StatusRowLineView = cbStatusRowLineView.Checked;       // 原稿用紙換算を「縦にタテ変える｝
            // Column and row counts are stored as decimals straight from their numeric boxes.
            Settings.Default.CountCol = numCountCol.Value;                          // 原稿用紙換算の行文字数（削除）
            Settings.Default.CountRow = numCountRow.Value;                          // 原稿用紙換算の段組数（削除）

            // 追加アプリ
            Settings.Default.appEnable = cbAppEnable.Checked;                       // Appメニューの有効

            // Each of the four extra application slots stores a name, a path and a run-as flag
            // from controls with the same number suffix.
            Settings.Default.appName01 = txtAppName01.Text;                         // 追加アプリケーション（名前）01
            Settings.Default.appFilePath01 = txtAppFilePath01.Text;                 // 追加アプリケーションパス01
            // The run-as flag is a boolean per slot, saved even when the slot's name and path are
            // empty.
            Settings.Default.appFileRun01 = cbAppRunAs01.Checked;                   // 追加アプリ１を管理者権限で実行する

            // Slot 02 mirrors slot 01 with its own controls.
            Settings.Default.appName02 = txtAppName02.Text;                         // 追加アプリケーション（名前）02
            Settings.Default.appFilePath02 = txtAppFilePath02.Text;                 // 追加アプリケーションパス02
            Settings.Default.appFileRun02 = cbAppRunAs02.Checked;                   // 追加アプリ２を管理者権限で実行する

            // Slot 03 mirrors slot 01 with its own controls.
            Settings.Default.appName03 = txtAppName03.Text;                         // 追加アプリケーション（名前）03
            Settings.Default.appFilePath03 = txtAppFilePath03.Text;                 // 追加アプリケーションパス03
            Settings.Default.appFileRun03 = cbAppRunAs03.Checked;                   // 追加アプリ３を管理者権限で実行する

            // Slot 04 mirrors slot 01 with its own controls.
            Settings.Default.appName04 = txtAppName04.Text;                         // 追加アプリケーション（名前）04
            Settings.Default.appFilePath04 = txtAppFilePath04.Text;                 // 追加アプリケーションパス04
            Settings.Default.appFileRun04 = cbAppRunAs04.Checked;                   // 追加アプリ４を管理者権限で実行する

            // 寄付
            Settings.Default.DonationAccount = this.txtAccount.Text;

            // Writes all values set above; if Save throws, the exception leaves the method before
            // isSave is set, so closing the form still raises the unsaved-settings prompt.
            Settings.Default.Save();
            // 終了
            isSave = true;
        }

        /// <summary>
        /// frmConfig_Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void frmConfig_Load(object sender, EventArgs e)
        {
            // frmInit must run first because it fills the shortcut combo boxes; frmInitData then
            // sets their SelectedIndex, and on an empty ComboBox any index other than -1 throws.
            this.frmInit();
            // Loading assigns control values and calls change handlers directly, which sets isSave
            // to false, so the flag is reset after this call to start the form in a saved state.
            this.frmInitData();

            // 終了
            isSave = true;
        }

        #region 初期化

        #region frmInit
        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void frmInit()
        {
            // 短縮キーの機能（frmMainのsetShortcutKeyの番号順）
            string[] strMenu = { "検索/置換", "ストーリー検索", "同じ階層に追加", "下の階層に追加", "設定を挿入",
                                 "キャラクターを挿入", "能力を挿入", "アイテムを挿入", "イベントを挿入", "地名を挿入",
                                 "建造物を挿入", "動植物を挿入", "飲食物を挿入", "階層を別ウィンドウで表示", "校正作業",
                                 "Wiki 検索", "言葉作成", "ルビ作成", "っぽい名前作成", "読み上げ",
                                 "全文字数", "サブストーリー文字数", "個別設定" };

            // 短縮キーの文字（frmMainのcheckShortcutKeyの番号順）
            string[] strKey = { "B", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "P", "R", "T", "U", "W" };

            // All six action boxes receive the same 23 entries, so a stored index means the same
            // action in every slot.
            foreach (ComboBox cb in new ComboBox[] { shortcut01, shortcut02, shortcut03, shortcut04, shortcut05, shortcut06 })
            {
                // AddRange appends rather than replaces; frmInit runs once from frmConfig_Load,
                // and a second call would duplicate every entry and shift nothing but the item
                // count.
                cb.Items.AddRange(strMenu);
            }
            // The six key-letter boxes share one list of 16 letters, so a stored index from 0 to
            // 15 maps to the same letter in each slot.
            foreach (ComboBox cb in new ComboBox[] { cbShortcutKeyCode01, cbShortcutKeyCode02, cbShortcutKeyCode03,
                                                     cbShortcutKeyCode04, cbShortcutKeyCode05, cbShortcutKeyCode06 })
            {
                // Like the action boxes, these are filled once and their order defines what a
                // saved index means.
                cb.Items.AddRange(strKey);
            }

            // 表示のサンプル
            treeView.ExpandAll();
            // The body sample needs only short text, since it previews font and colours.
            azukiBody.Text = "本文のサンプルです。";
            // The layout sample deliberately contains a full-width space, a half-width space, a
            // tab and CRLF line breaks, so each draw toggle that setAzuki applies has something
            // visible to mark.
            azukiControl.Text = "　これは表示設定のサンプルです。折り返しの幅、余白、行間を変えると、この文章の表示が変わります。\r\n" +
                                "全角スペース（　）、半角スペース（ ）、タブ（\t）、改行の表示を確認できます。\r\n";
        }
        #endregion

        #region frmInitData
        /// <summary>
        /// 設定の読み込み（btnSave_Clickの逆）
        /// </summary>
        private void frmInitData()
        {
            // バックアップ
            cbSaveAutoBackup.Checked = Settings.Default.SaveAutoBackup;
            // The loads below mirror btnSave_Click field by field; a setting added there needs a
            // matching line here or it will not show when the form opens.
            cbLoadBackup.Checked = Settings.Default.loadBackup;

            // 作業パス
            txtSaveFolder.Text = Settings.Default.saveFolder;

            // オートセーブ
            cbAutoSave.Checked = Settings.Default.AutoSave;
            // Assigning NumericUpDown.Value raises ArgumentOutOfRangeException when the stored
            // number lies outside the box's Minimum and Maximum, so the stored value must fit the
            // designer's range.
            numAutoSave.Value = Settings.Default.AutoSaveTime;
            txtBackupFolder.Text = Settings.Default.backupFolder;

            // バックアップ
            cbAutoBackup.Checked = Settings.Default.AutoBackup;
            // The same range rule applies to the backup interval box.
            numBackupTime.Value = Settings.Default.AutoBackupTime;

            // 行保存
            cbSaveLine.Checked = Settings.Default.SaveLine;
            // The second line-saving flag is loaded independently of the first.
            cbSaveLineFile.Checked = Settings.Default.SaveLineFile;

            // コメント保存
            cbStringComment.Checked = Settings.Default.StringComment;

            // 登場人物
            treeView.Font = Settings.Default.TreeFont;
            // The tree colours are applied to the sample treeView, which btnSave_Click later reads
            // back.
            treeView.ForeColor = Settings.Default.TreeForeColor;
            treeView.BackColor = Settings.Default.TreeBackColor;
            treeView.LineColor = Settings.Default.TreeLineColor;

            // 本文
            azukiBody.Font = Settings.Default.AzukiFont;
            // The body colours set here are also copied onto azukiControl just below.
            azukiBody.ForeColor = Settings.Default.AzukiForeColor;
            azukiBody.BackColor = Settings.Default.AzukiBackColor;

            // アウトライン
            azukiControl.Font = Settings.Default.AzukiFont;
            // The layout preview takes the same font and colours as the body sample, so it looks
            // like the real editor while the layout options are changed.
            azukiControl.ForeColor = Settings.Default.AzukiForeColor;
            azukiControl.BackColor = Settings.Default.AzukiBackColor;

            // Path and ticket text are loaded as stored, with no checks.
            txtWordFile.Text = Settings.Default.wordFile;
            txtTomarigiFile.Text = Settings.Default.tomarigiFile;
            txtAuthTicket.Text = Settings.Default.dicAuthTicket;

            // SOAP辞書の登録
            txtWord1.Text = Settings.Default.convWord01;
            txtWord2.Text = Settings.Default.convWord02;
            txtWord3.Text = Settings.Default.convWord03;
            txtWord4.Text = Settings.Default.convWord04;
            txtWord5.Text = Settings.Default.convWord05;

            // Info entries load into the five numbered boxes matching the word boxes above.
            txtWordInfo1.Text = Settings.Default.convWordInfo01;
            txtWordInfo2.Text = Settings.Default.convWordInfo02;
            txtWordInfo3.Text = Settings.Default.convWordInfo03;
            txtWordInfo4.Text = Settings.Default.convWordInfo04;
            txtWordInfo5.Text = Settings.Default.convWordInfo05;

            // 除外する指摘と表示する範囲
            setNumberString(getExclusionCheckBox(), Settings.Default.Exclusion);
            // setNumberString only checks boxes named in the stored string; boxes not listed keep
            // their designer state, and an empty string checks none.
            setNumberString(new CheckBox[] { cbFilter1, cbFilter2, cbFilter3 }, Settings.Default.Filter);
            // The app id box may be disabled again below when the account belongs to a supporter.
            txtAppid.Text = Settings.Default.appid;

            // 本文
            cbNodeDoubleClick.Checked = Settings.Default.NodeDoubleClick;
            // The drawing flags are loaded into check boxes; the preview is redrawn from them
            // through setAzuki by the check-box handlers.
            cbDrawsEofMark.Checked = Settings.Default.DrawsEofMark;
            cbDrawsEolCode.Checked = Settings.Default.DrawsEolCode;
            cbDrawsFullWidthSpace.Checked = Settings.Default.DrawsFullWidthSpace;
            cbDrawsSpace.Checked = Settings.Default.DrawsSpace;
            cbDrawsTab.Checked = Settings.Default.DrawsTab;
            // Each numeric assignment is subject to the same Minimum/Maximum range rule as
            // numAutoSave.
            numLeftMargin.Value = Settings.Default.LeftMargin;
            numTopMargin.Value = Settings.Default.TopMargin;
            numLinePadding.Value = Settings.Default.LinePadding;
            cbHighlightsCurrentLine.Checked = Settings.Default.HighlightsCurrentLine;
            cbShowDirtBar.Checked = Settings.Default.ShowDirtBar;
            cbShowLineNumber.Checked = Settings.Default.ShowLineNumber;
            cbShowRuler.Checked = Settings.Default.ShowsHRuler;
            // ViewType, ViewWidth and ViewClientSize together decide the preview's wrapping mode
            // in setAzuki.
            cbViewType.Checked = Settings.Default.ViewType;
            numViewWidth.Value = Settings.Default.ViewWidth;
            cbHScrollbarShow.Checked = Settings.Default.ShowsHScrollBar;
            // The enabled state that follows from this flag is set by
            // cbViewClientSize_CheckStateChanged, which is called near the end of this method.
            cbViewClientSize.Checked = Settings.Default.ViewClientSize;

            // 単語の色付け
            setKeyword();

            // FileOpenを変更する
            cbLastOpenFile.Checked = Settings.Default.lastFileOpen;

            // 右クリックメニューでシーンNoの代わりに親を表示する
            cbParentLevel.Checked = Settings.Default.menuParentLevel;

            // ToolTipを表示する
            cbToolTip.Checked = Settings.Default.ShowToolTip;

            // ToolTipに全体の流れを表示する
            if (Settings.Default.ToolTipData == 0)
            {
                // A stored 0 selects the first radio button.
                rbToolTip01.Checked = true;
            }
            else
            {
                // Any other stored number selects the second button, matching how btnSave_Click
                // writes 1 for every non-first state.
                rbToolTip02.Checked = true;
            }

            // 起動時にIMEを日本語入力に変更する
            cbStartIME.Checked = Settings.Default.StartIME;

            // 新規ファイル名を変更
            txtNoTitle.Text = Settings.Default.NoTitle;

            // 全体の流れに表示するツール
            cbTopToolBar.Checked = Settings.Default.TopToolBar;
            cbAzukiToolBar.Checked = Settings.Default.AzukiToolBar;
            // The three toolbar flags are loaded independently of each other.
            cbStatusBar.Checked = Settings.Default.StatusBar;

            // 短縮キー
            shortcut01.SelectedIndex = Settings.Default.shortcut01;
            cbShortcutShift01.Checked = Settings.Default.ShortcutShift01;
            cbShortcutCtrl01.Checked = Settings.Default.ShortcutCtrl01;
            cbShortcutAlt01.Checked = Settings.Default.ShortcutAlt01;
            // The key index is limited the same way by the 16 letters in strKey.
            cbShortcutKeyCode01.SelectedIndex = Settings.Default.ShortcutKeyCode01;

            // Slots 02 to 06 load the same five fields as slot 01 from their own settings.
            shortcut02.SelectedIndex = Settings.Default.shortcut02;
            cbShortcutShift02.Checked = Settings.Default.ShortcutShift02;
            cbShortcutCtrl02.Checked = Settings.Default.ShortcutCtrl02;
            cbShortcutAlt02.Checked = Settings.Default.ShortcutAlt02;
            cbShortcutKeyCode02.SelectedIndex = Settings.Default.ShortcutKeyCode02;

            shortcut03.SelectedIndex = Settings.Default.shortcut03;
            cbShortcutShift03.Checked = Settings.Default.ShortcutShift03;
            cbShortcutCtrl03.Checked = Settings.Default.ShortcutCtrl03;
            cbShortcutAlt03.Checked = Settings.Default.ShortcutAlt03;
            cbShortcutKeyCode03.SelectedIndex = Settings.Default.ShortcutKeyCode03;

            shortcut04.SelectedIndex = Settings.Default.shortcut04;
            cbShortcutShift04.Checked = Settings.Default.ShortcutShift04;
            cbShortcutCtrl04.Checked = Settings.Default.ShortcutCtrl04;
            cbShortcutAlt04.Checked = Settings.Default.ShortcutAlt04;
            cbShortcutKeyCode04.SelectedIndex = Settings.Default.ShortcutKeyCode04;

            shortcut05.SelectedIndex = Settings.Default.shortcut05;
            cbShortcutShift05.Checked = Settings.Default.ShortcutShift05;
            cbShortcutCtrl05.Checked = Settings.Default.ShortcutCtrl05;
            cbShortcutAlt05.Checked = Settings.Default.ShortcutAlt05;
            cbShortcutKeyCode05.SelectedIndex = Settings.Default.ShortcutKeyCode05;

            shortcut06.SelectedIndex = Settings.Default.shortcut06;
            cbShortcutShift06.Checked = Settings.Default.ShortcutShift06;
            cbShortcutCtrl06.Checked = Settings.Default.ShortcutCtrl06;
            cbShortcutAlt06.Checked = Settings.Default.ShortcutAlt06;
            cbShortcutKeyCode06.SelectedIndex = Settings.Default.ShortcutKeyCode06;

            // 新規にノードを生成する
            cbAutoNewNode.Checked = Settings.Default.AutoNewNode;

            // 校正や文章評価を日本語テキスト解析サービス（β版）を利用する
            txtProofreadingApiKey.Text = Settings.Default.ProofreadingApiKey;
            // The key box and both flags load as stored; the key box may be disabled afterwards by
            // the supporter check.
            cbWord.Checked = Settings.Default.TextToWord;
            cbSimpleAPI.Checked = Settings.Default.SimpleAPI;

            // StoryDeadline
            cbStoryDeadline.Checked = Settings.Default.StoryDeadline;
            // Folder and file text load as stored, whether or not cbStoryDeadline is checked.
            txtStoryDeadline.Text = Settings.Default.StoryDeadlinePath;
            txtDeadlineFile.Text = Settings.Default.StoryDeadlineFile;

            // SaveRootFolder
            cbSaveRootFolder.Checked = Settings.Default.SaveRootFolder;
            // These counting options load as plain booleans and decimals with no dependency
            // between them.
            cbCountSpace1.Checked = Settings.Default.CountSpace1;
            cbCountSpace2.Checked = Settings.Default.CountSpace2;
            cbStatusRowLineView.Checked = Settings.Default.StatusRowLineView;
            numCountCol.Value = Settings.Default.CountCol;
            // The row count follows the same numeric range rule as the other NumericUpDown
            // assignments.
            numCountRow.Value = Settings.Default.CountRow;

            // 追加アプリ
            cbAppEnable.Checked = Settings.Default.appEnable;

            // Each extra application slot loads its name, path and run-as flag into the controls
            // with the same number suffix.
            txtAppName01.Text = Settings.Default.appName01;
            txtAppFilePath01.Text = Settings.Default.appFilePath01;
            cbAppRunAs01.Checked = Settings.Default.appFileRun01;

            // Slot 02 loads the same three fields as slot 01.
            txtAppName02.Text = Settings.Default.appName02;
            txtAppFilePath02.Text = Settings.Default.appFilePath02;
            cbAppRunAs02.Checked = Settings.Default.appFileRun02;

            // Slot 03 loads the same three fields as slot 01.
            txtAppName03.Text = Settings.Default.appName03;
            txtAppFilePath03.Text = Settings.Default.appFilePath03;
            cbAppRunAs03.Checked = Settings.Default.appFileRun03;

            // Slot 04 loads the same three fields as slot 01.
            txtAppName04.Text = Settings.Default.appName04;
            txtAppFilePath04.Text = Settings.Default.appFilePath04;
            cbAppRunAs04.Checked = Settings.Default.appFileRun04;

            // 寄付
            txtAccount.Text = Settings.Default.DonationAccount;

            // 読み込んだ値に合わせて入力欄の有効・無効を揃える
            cbAutoSave_CheckStateChanged(this, EventArgs.Empty);
            // CheckedChanged and CheckStateChanged only fire when the value actually changes, so
            // when a loaded value equals the designer default no event runs; calling the handlers
            // directly makes the enabled states match the loaded values either way.
            cbAutoBackup_CheckStateChanged(this, EventArgs.Empty);
            cbToolTip_CheckedChanged(this, EventArgs.Empty);
            cbStoryDeadline_CheckStateChanged(this, EventArgs.Empty);
            cbViewClientSize_CheckStateChanged(this, EventArgs.Empty);
            // These calls also set isSave to false, which frmConfig_Load resets after this method
            // returns.
            cbAppEnable_CheckStateChanged(this, EventArgs.Empty);

            // サポーターの状態（btnCheck_Clickと同じ）
            if (txtAccount.Text != "")
            {
                // The supporter check runs only when an account is stored, and any exception from
                // it is swallowed, leaving all four controls enabled.
                try
                {
                    // When the account is a supporter, the app id and API key inputs and their two
                    // buttons are disabled, so those values cannot be edited on this form.
                    if (donationCheck(txtAccount.Text).bSupporter)
                    {
                        // Disabling does not clear the boxes; btnSave_Click still saves whatever
                        // text they hold.
                        txtAppid.Enabled = false;
                        btnAppid.Enabled = false;
                        txtProofreadingApiKey.Enabled = false;
                        btnGetApiKey.Enabled = false;
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        #region setAzuki
        /// <summary>
        /// 表示設定をプレビューに反映する（frmMainのsetAzukiと同じ）
        /// </summary>
        private void setAzuki()
        {
            // 編集画面上の表示設定
            azukiControl.DrawsEofMark = cbDrawsEofMark.Checked;
            // Each draw flag is copied from its check box straight onto the preview, so the
            // preview always reflects the current check boxes, not the saved settings.
            azukiControl.DrawsEolCode = cbDrawsEolCode.Checked;
            azukiControl.DrawsFullWidthSpace = cbDrawsFullWidthSpace.Checked;
            azukiControl.DrawsSpace = cbDrawsSpace.Checked;
            azukiControl.DrawsTab = cbDrawsTab.Checked;

            // Margin and padding boxes hold decimals; the cast truncates any fraction before the
            // values reach the integer properties of the preview.
            azukiControl.LeftMargin = (int)numLeftMargin.Value;
            azukiControl.TopMargin = (int)numTopMargin.Value;
            azukiControl.LinePadding = (int)numLinePadding.Value;

            // Highlight, dirt bar, line number, ruler and scroll bar options are applied one to
            // one from their check boxes.
            azukiControl.HighlightsCurrentLine = cbHighlightsCurrentLine.Checked;
            azukiControl.ShowsDirtBar = cbShowDirtBar.Checked;
            azukiControl.ShowsLineNumber = cbShowLineNumber.Checked;
            azukiControl.ShowsHRuler = cbShowRuler.Checked;
            azukiControl.ShowsHScrollBar = cbHScrollbarShow.Checked;

            // パネルサイズ
            if (cbViewClientSize.Checked)
            {
                // When cbViewClientSize is checked, wrapping at the control's current width wins
                // and both cbViewType and numViewWidth are ignored.
                azukiControl.ViewType = Sgry.Azuki.ViewType.WrappedProportional;
                // The width is taken from ClientSize at this moment, so resizing the preview later
                // does not re-run this method.
                azukiControl.ViewWidth = azukiControl.ClientSize.Width;
            }
            else
            {
                // 折返しなし
                if (!cbViewType.Checked)
                {
                    // With wrapping off the view is Proportional; ViewWidth is still set to the
                    // client width.
                    azukiControl.ViewType = Sgry.Azuki.ViewType.Proportional;
                    azukiControl.ViewWidth = azukiControl.ClientSize.Width;
                }
                else
                {
                    // 固定
                    azukiControl.ViewType = Sgry.Azuki.ViewType.WrappedProportional;
                    // Fixed wrapping converts ruler units to pixels: with an HRulerUnitWidth of 8
                    // and numViewWidth at 40, lines wrap at 8 × 40 = 320 pixels.
                    azukiControl.ViewWidth = azukiControl.View.HRulerUnitWidth * (int)numViewWidth.Value;
                }
            }
            // Refresh forces a redraw so every property change above shows at once.
            azukiControl.Refresh();
        }
        #endregion

        #region mkExclusionString
        /// <summary>
        /// 除外する指摘の番号（getShitekiInfoNumberの1～17）をカンマ区切りにする
        /// </summary>
        /// <returns>例）"1,5,17"</returns>
        private string mkExclusionString()
        {
            // The returned numbers are positions in getExclusionCheckBox, so checking the first
            // and last boxes gives "1,17".
            return mkNumberString(getExclusionCheckBox());
        }
        #endregion

        #region mkFilterString
        /// <summary>
        /// 指摘する範囲（フィルタ1～3）の番号をカンマ区切りにする
        /// </summary>
        /// <returns>例）"1,2"</returns>
        private string mkFilterString()
        {
            // The three filter boxes give numbers 1 to 3 in this array order, and the same order
            // must be used by setNumberString in frmInitData.
            return mkNumberString(new CheckBox[] { cbFilter1, cbFilter2, cbFilter3 });
        }
        #endregion

        #region getExclusionCheckBox
        /// <summary>
        /// 除外する指摘のチェックボックス（番号順）
        /// </summary>
        private CheckBox[] getExclusionCheckBox()
        {
            // The array order defines the stored numbers: cbExclusion01 is 1 and cbExclusion17 is
            // 17; both saving and loading call this method, so they always agree.
            return new CheckBox[] { cbExclusion01, cbExclusion02, cbExclusion03, cbExclusion04, cbExclusion05, cbExclusion06,
                                    cbExclusion07, cbExclusion08, cbExclusion09, cbExclusion10, cbExclusion11, cbExclusion12,
                                    cbExclusion13, cbExclusion14, cbExclusion15, cbExclusion16, cbExclusion17 };
        }
        #endregion

        #region mkNumberString
        /// <summary>
        /// チェックされた項目の番号（1から）をカンマ区切りにする
        /// </summary>
        private string mkNumberString(CheckBox[] cbArray)
        {
            // Starts empty so that no checked box yields "", which setNumberString reads back as
            // nothing checked.
            string strRet = "";
            // Positions are zero-based in the array but stored one-based, hence the i + 1 below.
            for (int i = 0; i < cbArray.Length; i++)
            {
                if (cbArray[i].Checked)
                {
                    // A comma is written only before the second and later numbers, so the result
                    // never starts or ends with a comma.
                    if (strRet != "")
                    {
                        strRet += ",";
                    }
                    // Trace with boxes 1, 5 and 17 checked: "1", then ",5", then ",17", giving
                    // "1,5,17".
                    strRet += (i + 1).ToString();
                }
            }
            // The result lists numbers in ascending order because the loop walks the array from
            // the start.
            return strRet;
        }
        #endregion

        #region setNumberString
        /// <summary>
        /// カンマ区切りの番号（1から）の項目をチェックする
        /// </summary>
        private void setNumberString(CheckBox[] cbArray, string strData)
        {
            // Splitting an empty string yields a single empty piece that fails to parse, so an
            // empty setting checks nothing.
            foreach (string str in strData.Split(','))
            {
                int iNo;
                // int.TryParse accepts surrounding spaces, so "1, 5" still works, while
                // non-numbers, 0, negatives and numbers above the array length are skipped.
                if (int.TryParse(str, out iNo) && iNo >= 1 && iNo <= cbArray.Length)
                {
                    // Boxes are only ever set to checked, never cleared, and a duplicate number
                    // just checks the same box again.
                    cbArray[iNo - 1].Checked = true;
                }
            }
        }
        #endregion

        #region donationCheck
        /// <summary>
        /// サポーター登録の確認
        /// </summary>
        /// <param name="strAccount">アカウント</param>
        /// <returns>サポーター情報</returns>
        private StoryDonation.CSupporter donationCheck(string strAccount)
        {
            // A new CStoryDonation is created on each call; any exception it raises reaches the
            // caller, and frmInitData swallows it.
            return new StoryDonation.CStoryDonation().getDonation(strAccount);
        }
        #endregion

        #region config_Changed
        /// <summary>
        /// 専用のイベントがない設定項目の変更
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void config_Changed(object sender, EventArgs e)
        {
            // Attached to controls without a handler of their own; it only marks the form as
            // having unsaved changes.
            isSave = false;
        }
        #endregion

        #endregion

        #region btnSaveFolder_Click
        /// <summary>
        /// btnSaveFolder_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSaveFolder_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current folder text, or at CCodePack.myDocumentsPath when
            // the box is empty.
            FolderBrowserDialog fd = new FolderBrowserDialog();
            string strFolder = this.txtSaveFolder.Text;

            if (strFolder == "")
            {
                strFolder = CCodePack.myDocumentsPath;
            }
            fd.Description = "保存フォルダを指定してください。";
            // Desktop as RootFolder sets the top of the tree the user can browse from.
            fd.RootFolder = Environment.SpecialFolder.Desktop;
            fd.SelectedPath = strFolder;
            fd.ShowNewFolderButton = true;
            // Cancelling the dialog leaves the text box and the disk untouched.
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                strFolder = fd.SelectedPath;
                // Writing the text raises txtSaveFolder_TextChanged, which marks the form as
                // changed.
                this.txtSaveFolder.Text = strFolder;

                //確認
                DialogResult res = MessageBox.Show("StoryEditor用のフォルダを作成しますか？" + Environment.NewLine + "※)多数のファイルが生成されます。専用のフォルダにする事をおすすめ致します。",
                        "フォルダ追加",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                // StoryEditor用のフォルダを生成
                if (res == DialogResult.Yes)
                {
                    // Choosing Yes nests a subfolder under the chosen path, for example a chosen
                    // folder C:\Work becomes C:\Work\StoryFolder.
                    strFolder += @"\StoryFolder";
                }
                else
                {
                    // StoryEditor用のフォルダを生成しない
                }
                //
                Directory.CreateDirectory(strFolder);

                // CreateDirectory ran in both branches and does nothing if the folder already
                // exists; the box then shows the final path, which is only persisted when the user
                // saves.
                this.txtSaveFolder.Text = strFolder;
            }
        }
        #endregion

        #region btnWordFile_Click
        /// <summary>
        /// btnWordFile_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnWordFile_Click(object sender, EventArgs e)
        {
            //ofdConfig1
            OpenFileDialog ofd = new OpenFileDialog();

            //はじめのファイル名を指定する
            ofd.FileName = "WINWORD.EXE";
            //はじめに表示されるフォルダを指定する
            ofd.InitialDirectory = CCodePack.getSpecialFolder(Environment.SpecialFolder.ProgramFiles) + @"\Microsoft Office\Office15\";
            //[ファイルの種類]に表示される選択肢を指定する
            ofd.Filter =
                "すべてのファイル(*.*)|*.*";
            //[ファイルの種類]ではじめに選択されるものを指定する
            ofd.FilterIndex = 1;
            //タイトルを設定する
            ofd.Title = "ファイルを選択してください";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;
            //存在しないファイルの名前が指定されたとき警告を表示する
            //デフォルトでTrueなので指定する必要はない
            ofd.CheckFileExists = true;
            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなので指定する必要はない
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(ofd.FileName);
                // Only an OK result updates the path; CheckFileExists means the dialog returns OK
                // only for a file that exists at that moment.
                this.txtWordFile.Text = ofd.FileName;
            }
        }
        #endregion

        #region btnTomarigiFile_Click
        /// <summary>
        /// btnTomarigiFile_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnTomarigiFile_Click(object sender, EventArgs e)
        {
            //ofdConfig1
            OpenFileDialog ofd = new OpenFileDialog();

            //はじめのファイル名を指定する
            ofd.FileName = "Tomarigi3.exe";
            //はじめに表示されるフォルダを指定する
            ofd.InitialDirectory = CCodePack.getSpecialFolder(Environment.SpecialFolder.ProgramFilesX86) + @"\Tomarigi\";
            //[ファイルの種類]に表示される選択肢を指定する
            ofd.Filter =
                "すべてのファイル(*.*)|*.*";
            //[ファイルの種類]ではじめに選択されるものを指定する
            ofd.FilterIndex = 1;
            //タイトルを設定する
            ofd.Title = "ファイルを選択してください";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            ofd.RestoreDirectory = true;
            //存在しないファイルの名前が指定されたとき警告を表示する
            //デフォルトでTrueなので指定する必要はない
            ofd.CheckFileExists = true;
            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなので指定する必要はない
            ofd.CheckPathExists = true;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(ofd.FileName);
                // As with the other file button, only OK updates the box, and the TextChanged that
                // follows marks the form changed if a handler is attached.
                this.txtTomarigiFile.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// Only marks the form as changed; the value reaches Settings.Default.TextToWord on save.
        /// </summary>
        private void cbWord_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region btnAppid_Click
        /// <summary>
        /// btnAppid_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAppid_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to CCodePack.shell; no setting or control is changed.
            CCodePack.shell("https://e.developer.yahoo.co.jp/dashboard/");
        }
        #endregion

        #region linkOffice_LinkClicked
        /// <summary>
        /// linkOffice_LinkClicked
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void linkOffice_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands a fixed web address to CCodePack.shell; no setting or control is changed.
            CCodePack.shell(@"https://amzn.to/2XBuV7R");
        }

        #endregion

        #region linkSoap_LinkClicked
        /// <summary>
        /// linkSoap_LinkClicked
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void linkSoap_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands a fixed web address to CCodePack.shell; no setting or control is changed.
            CCodePack.shell("https://www.est.co.jp/dev/dict");
        }
        #endregion

        #region「テキストボックス変更」のイベント

        /// <summary>
        /// txtSaveFolder_TextChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtSaveFolder_TextChanged(object sender, EventArgs e)
        {
            // Fires both for typing and for the browse button writing the box, so either marks the
            // form changed.
            isSave = false;
        }
        #endregion

        #region 「チェックボックス選択」のイベント

        #region cbAutoBackup_CheckStateChanged
        /// <summary>
        /// cbAutoBackup_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbAutoBackup_CheckStateChanged(object sender, EventArgs e)
        {
            // Marks the form changed and then syncs the dependent controls; frmInitData calls this
            // directly during load, which is why frmConfig_Load resets isSave afterwards.
            this.isSave = false;

            // 毎時に更新しない時
            if (!this.cbAutoBackup.Checked)
            {
                // With hourly backup off, the interval, folder box and browse button are disabled
                // but keep their values.
                this.numBackupTime.Enabled = false;
                this.txtBackupFolder.Enabled = false;
                this.btnBackupFolder.Enabled = false;
            }
            // 毎時に更新する時
            else
            {
                // Turning backup on re-enables the same three controls with whatever values they
                // held.
                this.numBackupTime.Enabled = true;
                this.txtBackupFolder.Enabled = true;
                this.btnBackupFolder.Enabled = true;
            }
        }
        #endregion

        #region numAutoSave_ValueChanged
        /// <summary>
        /// numAutoSave_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void numAutoSave_ValueChanged(object sender, EventArgs e)
        {
            // Only marks the form changed; the interval is read on save.
            isSave = false;
        }
        #endregion

        #region numBackupTime_ValueChanged
        /// <summary>
        /// numBackupTime_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void numBackupTime_ValueChanged(object sender, EventArgs e)
        {
            // Only marks the form changed; the backup interval is read on save.
            isSave = false;
        }
        #endregion

        #region 「フォント選択」のイベント

        #region btnTreeFont_Click
        /// <summary>
        /// btnTreeFont_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnTreeFont_Click(object sender, EventArgs e)
        {
            // The dialog is pre-filled with the sample tree's current font and colour.
            FontDialog fd = new FontDialog();

            fd.Font = treeView.Font;
            fd.Color = treeView.ForeColor;

            // The size range limits the choice to 8 through 16 points.
            fd.MaxSize = 16;
            fd.MinSize = 8;

            fd.FontMustExist = true;
            fd.AllowVerticalFonts = true;

            // With ShowColor off the user cannot pick a colour, so fd.Color returns the colour
            // assigned above and the ForeColor assignment below leaves it unchanged.
            fd.ShowColor = false;
            fd.ShowEffects = false;

            fd.FixedPitchOnly = false;
            fd.AllowVectorFonts = true;

            // ダイアログ表示
            if (fd.ShowDialog() != DialogResult.Cancel)
            {
                // Any result other than Cancel applies the font and marks the form changed.
                treeView.Font = fd.Font;
                treeView.ForeColor = fd.Color;
                isSave = false;
            }
        }
        #endregion

        #region btnTreeFore_Click
        /// <summary>
        /// btnTreeFore_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnTreeFore_Click(object sender, EventArgs e)
        {
            // The tree text colour dialog opens on the current colour.
            ColorDialog cd = new ColorDialog();

            cd.Color = treeView.ForeColor;
            cd.AllowFullOpen = true;
            // SolidColorOnly restricts the choice to solid colours.
            cd.SolidColorOnly = true;
            cd.ShowHelp = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Only OK applies the colour to the sample and marks the form changed.
                treeView.ForeColor = cd.Color;
                isSave = false;
            }
        }
        #endregion

        #region btnTreeBack_Click
        /// <summary>
        /// btnTreeBack_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnTreeBack_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();

            cd.Color = treeView.BackColor;
            cd.AllowFullOpen = true;
            cd.SolidColorOnly = true;
            cd.ShowHelp = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Only OK applies the background colour and marks the form changed.
                treeView.BackColor = cd.Color;
                isSave = false;
            }
        }
        #endregion

        #region btnTreeLine_Click
        /// <summary>
        /// btnTreeLine_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnTreeLine_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();

            cd.Color = treeView.LineColor;
            cd.AllowFullOpen = true;
            cd.SolidColorOnly = true;
            cd.ShowHelp = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Only OK applies the line colour and marks the form changed.
                treeView.LineColor = cd.Color;
                isSave = false;
            }
        }
        #endregion


        #region btnAzukiFont_Click
        /// <summary>
        /// btnAzukiFont_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAzukiFont_Click(object sender, EventArgs e)
        {
            // The body font dialog uses the same size range and options as the tree font dialog.
            FontDialog fd = new FontDialog();

            ////FontDialogクラスのFontプロパティに、表示するTextBoxのフォントを割り当てる
            fd.Font = azukiBody.Font;
            // ShowColor is off below, so this colour is handed back unchanged as fd.Color.
            fd.Color = azukiBody.ForeColor;

            // Sizes are limited to 8 through 16 points, as for the tree font.
            fd.MaxSize = 16;
            fd.MinSize = 8;

            fd.FontMustExist = true;
            fd.AllowVerticalFonts = true;

            fd.ShowColor = false;
            fd.ShowEffects = false;

            fd.FixedPitchOnly = false;
            fd.AllowVectorFonts = true;

            //ダイアログを表示する
            if (fd.ShowDialog() != DialogResult.Cancel)
            {
                //フォント、文字色の変更
                azukiBody.Font = fd.Font;
                // The body sample receives the font, and the preview below gets the same values.
                azukiBody.ForeColor = fd.Color;

                // アウトライン
                azukiControl.Font = fd.Font;
                // Keeping the preview on the same font matters because setAzuki's wrap width
                // depends on the view's ruler unit width.
                azukiControl.ForeColor = fd.Color;

                // 変更を有効
                isSave = false;
            }
        }
        #endregion

        #region btnAzukiBack_Click
        /// <summary>
        /// btnAzukiBack_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAzukiBack_Click(object sender, EventArgs e)
        {
            // The dialog opens on the body sample's background, the value btnSave_Click saves.
            ColorDialog cd = new ColorDialog();

            cd.Color = azukiBody.BackColor;
            cd.AllowFullOpen = true;
            cd.SolidColorOnly = true;
            cd.ShowHelp = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // The body sample is the saved source; the preview just below is a copy.
                azukiBody.BackColor = cd.Color;
                isSave = false;

                // アウトライン
                azukiControl.BackColor = cd.Color;
                // Both samples are refreshed so the new background shows at once.
                azukiBody.Refresh();
                azukiControl.Refresh();
            }
        }
        #endregion

        #region btnAzukiFore_Click

        /// <summary>
        /// btnAzukiFore_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAzukiFore_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();

            cd.Color = azukiBody.ForeColor;
            cd.AllowFullOpen = true;
            cd.SolidColorOnly = true;
            cd.ShowHelp = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // The text colour is applied to the body sample first, since btnSave_Click reads
                // it from there.
                azukiBody.ForeColor = cd.Color;
                isSave = false;

                // アウトライン
                azukiControl.ForeColor = cd.Color;
                // Both samples are refreshed so the new text colour shows at once.
                azukiBody.Refresh();
                azukiControl.Refresh();
            }
        }
        #endregion


        #region txtWordFile_TextChanged
        /// <summary>
        /// txtWordFile_TextChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtWordFile_TextChanged(object sender, EventArgs e)
        {
            // Only marks the form changed; the path is read on save.
            isSave = false;
        }

        /// <summary>
        /// Only marks the form changed; the ticket is read on save.
        /// </summary>
        private void txtAuthTicket_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }



        #endregion

        #region txtWord
        //
        // SOAP辞書
        //
        private void txtWordInfo1_TextChanged(object sender, EventArgs e)
        {
            // The ten word and info handlers below each only mark the form changed; all ten boxes
            // are read together on save.
            isSave = false;
        }

        private void txtWord1_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtWordInfo2_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtWord2_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtWordInfo3_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtWord3_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtWordInfo4_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtWord4_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtWordInfo5_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        private void txtWord5_TextChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region txtAppid_TextChanged
        /// <summary>
        /// txtAppid_TextChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtAppid_TextChanged(object sender, EventArgs e)
        {
            // Only marks the form changed; the app id is read on save.
            isSave = false;
        }
        #endregion

        #region 除外

        #region cbFilter1_CheckStateChanged
        /// <summary>
        /// cbFilter1_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbFilter1_CheckStateChanged(object sender, EventArgs e)
        {
            // The filter handlers only mark the form changed; the filter numbers are built on save
            // by mkFilterString.
            isSave = false;
        }
        #endregion

        #region cbFilter2_CheckStateChanged
        /// <summary>
        /// cbFilter2_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbFilter2_CheckStateChanged(object sender, EventArgs e)
        {
            // Same as filter 1: only the changed flag is set.
            isSave = false;
        }
        #endregion

        #region cbFilter3_CheckStateChanged
        /// <summary>
        /// cbFilter3_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbFilter3_CheckStateChanged(object sender, EventArgs e)
        {
            // Same as filter 1: only the changed flag is set.
            isSave = false;
        }
        #endregion

        #region cbExclusion01_CheckStateChanged
        /// <summary>
        /// cbExclusion01_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion01_CheckStateChanged(object sender, EventArgs e)
        {
            // Each of the 17 exclusion handlers only marks the form changed; the numbers are built
            // on save by mkExclusionString.
            isSave = false;
        }
        #endregion

        #region cbExclusion02_CheckStateChanged
        /// <summary>
        /// cbExclusion02_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion02_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion03_CheckStateChanged
        /// <summary>
        /// cbExclusion03_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion03_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion04_CheckStateChanged
        /// <summary>
        /// cbExclusion04_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion04_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion05_CheckStateChanged
        /// <summary>
        /// cbExclusion05_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion05_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion06_CheckStateChanged
        /// <summary>
        /// cbExclusion06_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion06_CheckStateChanged(object sender, EventArgs e)
        {
            // Same as the other exclusion handlers: only the changed flag is set.
            isSave = false;
        }
        #endregion

        #region cbExclusion07_CheckStateChanged
        /// <summary>
        /// cbExclusion07_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion07_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion08_CheckStateChanged
        /// <summary>
        /// cbExclusion08_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion08_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion09_CheckStateChanged
        /// <summary>
        /// cbExclusion09_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion09_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion10_CheckStateChanged
        /// <summary>
        /// cbExclusion10_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion10_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion11_CheckStateChanged
        /// <summary>
        /// cbExclusion11_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion11_CheckStateChanged(object sender, EventArgs e)
        {
            // Same as the other exclusion handlers: only the changed flag is set.
            isSave = false;
        }
        #endregion

        #region cbExclusion12_CheckStateChanged
        /// <summary>
        /// cbExclusion12_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion12_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion13_CheckStateChanged
        /// <summary>
        /// cbExclusion13_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion13_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion14_CheckStateChanged
        /// <summary>
        /// cbExclusion14_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion14_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion15_CheckStateChanged
        /// <summary>
        /// cbExclusion15_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion15_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion16_CheckStateChanged
        /// <summary>
        /// cbExclusion16_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion16_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
        }
        #endregion

        #region cbExclusion17_CheckStateChanged
        /// <summary>
        /// cbExclusion17_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbExclusion17_CheckStateChanged(object sender, EventArgs e)
        {
            // Same as the other exclusion handlers: only the changed flag is set.
            isSave = false;
        }
        #endregion

        #endregion

        #region cbAutoSave_CheckStateChanged
        /// <summary>
        /// cbAutoSave_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbAutoSave_CheckStateChanged(object sender, EventArgs e)
        {
            // Marks the form changed and then syncs the interval box; like the backup handler,
            // frmInitData also calls it directly during load.
            this.isSave = false;

            // 分おきに更新しない時
            if (!this.cbAutoSave.Checked)
            {
                // With auto-save off, the interval box is disabled but keeps its value, which is
                // still saved.
                this.numAutoSave.Enabled = false;
            }
            // 分おきに更新する時
            else
            {
                // Turning auto-save back on re-enables the box with its previous value.
                this.numAutoSave.Enabled = true;
            }
        }
        #endregion
        #endregion

        #region 「閉じる」のイベント

        #region frmConfig_FormClosing
        /// <summary>
        /// frmConfig_FormClosing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void frmConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while there are unsaved changes; after a save or a fresh
            // load the form closes without asking.
            if (!isSave)
            {
                // The dialog defaults to the second button, No, so pressing Enter keeps the form
                // open.
                DialogResult result = MessageBox.Show(
                    "設定が保存されていません。" + Environment.NewLine + "設定を保存しないで終了しますか？",
                    "設定ファイル保存",
                    //2ボタンに変更if（YES：設定を保存せずに終了、NO：画面に戻る）
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    //初期値をNOに設定
                    MessageBoxDefaultButton.Button2);

                //何が選択されたか調べる
                if (result == DialogResult.Yes)
                {
                    //設定を保存せずに終了
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    //画面に戻る
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region btnBackupFolder_Click

        /// <summary>
        /// btnBackupFolder_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnBackupFolder_Click(object sender, EventArgs e)
        {
            // The backup dialog starts at the current backup folder text, or at CCodePack.tempPath
            // when the box is empty.
            FolderBrowserDialog fd = new FolderBrowserDialog();
            string strFolder = this.txtBackupFolder.Text;

            if (strFolder == "")
            {
                strFolder = CCodePack.tempPath;
            }
            fd.Description = "バックアップフォルダを指定してください。";
            fd.RootFolder = Environment.SpecialFolder.Desktop;
            fd.SelectedPath = strFolder;
            fd.ShowNewFolderButton = true;
            // Cancelling leaves the box and the disk untouched.
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                strFolder = fd.SelectedPath;
                // Writing the box raises its change handler, if one is attached, before the
                // subfolder question is asked.
                this.txtBackupFolder.Text = strFolder;

                // 確認
                DialogResult res = MessageBox.Show("StoryEditor用のフォルダを作成しますか？",
                    "フォルダ追加",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                // StoryEditor用のフォルダを生成
                if (res == DialogResult.Yes)
                {
                    // Choosing Yes nests a StoryFolder subfolder under the chosen backup path, as
                    // in btnSaveFolder_Click.
                    strFolder += @"\StoryFolder";
                }
                else
                {
                    // StoryEditor用のフォルダを生成しない
                }

                // StoryEditor用のフォルダを生成する
                Directory.CreateDirectory(strFolder);

                // バックアップフォルダを指定してください
                this.txtBackupFolder.Text = strFolder;
            }
        }
        #endregion

        #endregion

        #endregion

        #region 「マウスが上に来たとき」のイベント

        #region cbFilter1_MouseHover
        /// <summary>
        /// cbFilter1_MouseHover
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbFilter1_MouseHover(object sender, EventArgs e)
        {
            // Shows a description of filter 1 in txtFilter; the text stays there until another
            // filter box is hovered.
            String mes = "誤変換、誤用、使用注意語、不快語（使用不適切な語" + Environment.NewLine +
              "や隠語など）機種依存文字または拡張文字、外国地名、" + Environment.NewLine +
              "固有名詞、人名、ら抜き言葉 が指摘されます。" + "";
            // Hovering only changes the explanation text, not any setting, so isSave is left as it
            // was.
            this.txtFilter.Text = mes;
        }
        #endregion

        #region cbFilter2_MouseHover
        /// <summary>
        /// cbFilter2_MouseHover
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbFilter2_MouseHover(object sender, EventArgs e)
        {
            // Shows a description of filter 2 in txtFilter, replacing any earlier text.
            String mes = "当て字、表外漢字、用字（※） が指摘されます。" + Environment.NewLine +
                         "※日本新聞協会「新聞用語集」、共同通信社" + Environment.NewLine +
                         "「記者ハンドブック」を主な参考としています。" + "";

            // Hovering only changes the explanation text, so isSave is left as it was.
            this.txtFilter.Text = mes;
        }
        #endregion

        #region cbFilter3_MouseHover
        /// <summary>
        /// cbFilter3_MouseHover
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbFilter3_MouseHover(object sender, EventArgs e)
        {
            // Shows a description of filter 3 in txtFilter, replacing any earlier text.
            String mes = "用語言い換え、二重否定、助詞不足の可能性あり、" + Environment.NewLine +
                      "冗長表現、略語 が指摘されます。" + Environment.NewLine + "";
            // Hovering only changes the explanation text, so isSave is left as it was.
            this.txtFilter.Text = mes;
        }
        #endregion

        #endregion

        #region 「設定保存」のイベント

        #region cbSaveBackup_CheckedChanged
        /// <summary>
        /// cbSaveBackup_CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbSaveBackup_CheckedChanged(object sender, EventArgs e)
        {
            // Only marks the form changed; the flag is saved as SaveAutoBackup.
            isSave = false;
        }
        #endregion

        #region cbLoadBackup_CheckedChanged
        /// <summary>
        /// cbLoadBackup_CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbLoadBackup_CheckedChanged(object sender, EventArgs e)
        {
            // Only marks the form changed; the flag is saved as loadBackup.
            isSave = false;
        }
        #endregion

        #region cbNodeDoubleClick_CheckedChanged
        /// <summary>
        /// cbNodeDoubleClick_CheckedChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbNodeDoubleClick_CheckedChanged(object sender, EventArgs e)
        {
            // Only marks the form changed; this option has no effect on the preview.
            isSave = false;
        }
        #endregion

        #region cbDrawsEofMark_CheckStateChanged
        /// <summary>
        /// cbDrawsEofMark_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbDrawsEofMark_CheckStateChanged(object sender, EventArgs e)
        {
            // The display-option handlers from here on mark the form changed and then rebuild the
            // whole preview through setAzuki, which reads every option rather than just the one
            // that changed.
            isSave = false;
            // Rebuilding the whole preview keeps it consistent even when several options change in
            // a row during loading.
            setAzuki();
        }
        #endregion

        #region cbDrawsEolCode_CheckStateChanged
        /// <summary>
        /// cbDrawsEolCode_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbDrawsEolCode_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region cbDrawsFullWidthSpace_CheckStateChanged
        /// <summary>
        /// cbDrawsFullWidthSpace_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbDrawsFullWidthSpace_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region cbDrawsSpace_CheckStateChanged
        /// <summary>
        /// cbDrawsSpace_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbDrawsSpace_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region cbDrawsTab_CheckStateChanged
        /// <summary>
        /// cbDrawsTab_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbDrawsTab_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region cbHighlightsCurrentLine_CheckStateChanged
        /// <summary>
        /// cbHighlightsCurrentLine_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbHighlightsCurrentLine_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region cbShowDirtBar_CheckStateChanged
        /// <summary>
        /// cbShowDirtBar_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbShowDirtBar_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region cbShowLineNumber_CheckStateChanged
        /// <summary>
        /// cbShowLineNumber_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbShowLineNumber_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region numLeftMargin_ValueChanged
        /// <summary>
        /// numLeftMargin_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void numLeftMargin_ValueChanged(object sender, EventArgs e)
        {
            isSave = false;
            // setAzuki truncates the decimal margin to int before applying it.
            setAzuki();
        }
        #endregion

        #region numTopMargin_ValueChanged
        /// <summary>
        /// numTopMargin_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void numTopMargin_ValueChanged(object sender, EventArgs e)
        {
            isSave = false;
            // setAzuki truncates the decimal margin to int before applying it.
            setAzuki();
        }
        #endregion

        #region numLinePadding_ValueChanged
        /// <summary>
        /// numLinePadding_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void numLinePadding_ValueChanged(object sender, EventArgs e)
        {
            isSave = false;
            // setAzuki truncates the decimal padding to int before applying it.
            setAzuki();
        }
        #endregion

        #region cbShowRuler_CheckStateChanged
        /// <summary>
        /// cbShowRuler_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbShowRuler_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region cbViewType_CheckStateChanged
        /// <summary>
        /// cbViewType_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbViewType_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview changes only when cbViewClientSize is unchecked, since client-size
            // wrapping ignores this box in setAzuki.
            setAzuki();
        }
        #endregion

        #region numViewWidth_ValueChanged
        /// <summary>
        /// numViewWidth_ValueChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void numViewWidth_ValueChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The width affects the preview only in fixed wrapping, where it is multiplied by
            // HRulerUnitWidth.
            setAzuki();
        }
        #endregion

        #region cbHScrollbarShow_CheckStateChanged
        /// <summary>
        /// cbHScrollbarShow_CheckStateChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cbHScrollbarShow_CheckStateChanged(object sender, EventArgs e)
        {
            isSave = false;
            // The preview is rebuilt from all current options.
            setAzuki();
        }
        #endregion

        #region btnAddKeyword1_Click
        /// <summary>
        /// btnAddKeyword1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAddKeyword1_Click(object sender, EventArgs e)
        {
            // Marks the form changed before adding, so a new placeholder counts as an unsaved
            // edit.
            isSave = false;
            // Adds a placeholder entry and selects it; a second click adds another with the same
            // text, since nothing checks for duplicates.
            listView1.Items.Add("一般ワード").Selected = true;
        }
        #endregion

        #region btnAddKeyword2_Click
        /// <summary>
        /// btnAddKeyword2_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAddKeyword2_Click(object sender, EventArgs e)
        {
            isSave = false;
            // The second list gets its own placeholder and the new entry is selected.
            listView2.Items.Add("注意ワード").Selected = true;
        }
        #endregion

        #region btnAddKeyword3_Click
        /// <summary>
        /// btnAddKeyword3_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAddKeyword3_Click(object sender, EventArgs e)
        {
            isSave = false;
            // The third list gets its own placeholder and the new entry is selected.
            listView3.Items.Add("強調ワード").Selected = true;
        }
        #endregion

        #region btnAddKeyword4_Click
        /// <summary>
        /// btnAddKeyword4_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnAddKeyword4_Click(object sender, EventArgs e)
        {
            isSave = false;
            // The fourth list is the one btnSave_Click stores as CommentLine.
            listView4.Items.Add("コメント").Selected = true;
        }
        #endregion


        #endregion
        #endregion
    }
}
