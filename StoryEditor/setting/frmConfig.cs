/*
 * Moves keyword lists between the application's saved settings and four list views on a settings
 * form, in both directions. setKeyword fills listView1, listView2 and listView3 from
 * Settings.Default.Keyword1, Keyword2 and Keyword3, and fills listView4 from
 * Settings.Default.CommentLine. saveKeyword goes the other way for one list view: it returns a
 * StringCollection, the type setKeyword reads from the settings. On the way back, empty and
 * repeated entries are dropped. The remaining members are the form's controls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using Sgry.Azuki;
using Sgry.Azuki.WinForms;
using StoryEditor.Properties;

namespace StoryEditor.setting {
    public partial class frmConfig : Form {
        #region コンポーネント
        private System.ComponentModel.IContainer components;  // 必要なデザイナ変数です。
        private Panel panelBottom;
        private Button btnClose;
        private Button btnSave;
        private TabPage tabYKousei;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Label label5;
        private Label label6;
        private CheckBox cbExclusion17;
        private CheckBox cbExclusion16;
        private CheckBox cbExclusion15;
        private CheckBox cbExclusion14;
        private CheckBox cbExclusion13;
        private CheckBox cbExclusion12;
        private CheckBox cbExclusion11;
        private CheckBox cbExclusion10;
        private CheckBox cbExclusion09;
        private CheckBox cbExclusion08;
        private CheckBox cbExclusion07;
        private CheckBox cbExclusion06;
        private CheckBox cbExclusion05;
        private CheckBox cbExclusion04;
        private CheckBox cbExclusion03;
        private CheckBox cbExclusion02;
        private CheckBox cbExclusion01;
        private GroupBox groupBox2;
        private Label label7;
        private Button btnAppid;
        private TextBox txtAppid;
        private Label label1;
        private TabPage tabTool01;
        private Button btnTomarigiFile;
        private TextBox txtTomarigiFile;
        private Label label4;
        private TabPage tabIppan;
        private TabControl tabControl;
        private GroupBox groupBox4;
        private Button btnSaveFolder;
        private CheckBox cbAutoBackup;
        private NumericUpDown numAutoSave;
        private Label label8;
        private CheckBox cbAutoSave;
        private ImageList imageList;
        private GroupBox groupBox6;
        private TextBox txtWord4;
        private Label label18;
        private TextBox txtWordInfo4;
        private Label label19;
        private TextBox txtWord3;
        private Label label16;
        private TextBox txtWordInfo3;
        private Label label17;
        private TextBox txtWord2;
        private Label label14;
        private TextBox txtWordInfo2;
        private Label label15;
        private TextBox txtWord1;
        private Label label13;
        private TextBox txtWordInfo1;
        private Label label12;
        private TextBox txtWord5;
        private Label label20;
        private TextBox txtWordInfo5;
        private Label label21;
        private Label label23;
        private TabPage tabSousa;
        private CheckBox cbNodeDoubleClick;
        private CheckBox cbLoadBackup;
        private TabPage tabKeyword;
        private GroupBox groupBox8;
        private GroupBox groupBox11;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        /// <summary>
        /// The four keyword list views are paired with settings by setKeyword: listView1, 2 and 3
        /// with Keyword1, Keyword2 and Keyword3, and listView4 with CommentLine. A change to this
        /// pairing must be matched wherever saveKeyword's result is written back.
        /// </summary>
        private ListView listView1;
        private ListView listView4;
        private ListView listView3;
        private ListView listView2;
        private Button btnAddKeyword4;
        private Button btnAddKeyword3;
        private Button btnAddKeyword2;
        private Button btnAddKeyword1;
        private Button btnDelKeyword4;
        private Button btnDelKeyword3;
        private Button btnDelKeyword2;
        private Button btnDelKeyword1;
        private Button btnEditKeyword1;
        private Button btnEditKeyword4;
        private Button btnEditKeyword3;
        private Button btnEditKeyword2;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader1;
        private CheckBox cbSaveLine;
        private CheckBox cbSaveLineFile;
        private CheckBox cbStringComment;
        private CheckBox cbLastOpenFile;
        private CheckBox cbParentLevel;
        private CheckBox cbToolTip;
        private GroupBox gbToolTip;
        private RadioButton rbToolTip02;
        private RadioButton rbToolTip01;
        private TabPage tabInit;
        private GroupBox groupBox12;
        private CheckBox cbStartIME;
        private CheckBox cbTopToolBar;
        private GroupBox groupBox13;
        private TextBox txtNoTitle;
        private Label label26;
        private CheckBox cbStatusBar;
        private CheckBox cbAzukiToolBar;
        private GroupBox groupBox14;
        private GroupBox groupBox15;
        private CheckBox cbShortcutCtrl01;
        private CheckBox cbShortcutAlt01;
        private CheckBox cbShortcutShift01;
        private GroupBox groupBox20;
        private Label label32;
        private CheckBox cbShortcutAlt06;
        private CheckBox cbShortcutShift06;
        private CheckBox cbShortcutCtrl06;
        private GroupBox groupBox19;
        private Label label31;
        private CheckBox cbShortcutAlt05;
        private CheckBox cbShortcutShift05;
        private CheckBox cbShortcutCtrl05;
        private GroupBox groupBox18;
        private Label label30;
        private CheckBox cbShortcutAlt04;
        private CheckBox cbShortcutShift04;
        private CheckBox cbShortcutCtrl04;
        private GroupBox groupBox17;
        private Label label29;
        private CheckBox cbShortcutAlt03;
        private CheckBox cbShortcutShift03;
        private CheckBox cbShortcutCtrl03;
        private GroupBox groupBox16;
        private Label label28;
        private CheckBox cbShortcutAlt02;
        private CheckBox cbShortcutShift02;
        private CheckBox cbShortcutCtrl02;
        private ComboBox shortcut01;
        private Label label27;
        private ComboBox shortcut06;
        private ComboBox shortcut05;
        private ComboBox shortcut04;
        private ComboBox shortcut03;
        private ComboBox shortcut02;
        private Button btnShortcut06;
        private Button btnShortcut05;
        private Button btnShortcut04;
        private Button btnShortcut03;
        private Button btnShortcut02;
        private Button btnShortcut01;
        private TextBox txtSaveFolder;
        private Button btnBackupFolder;
        private CheckBox cbAutoNewNode;
        private TextBox txtBackupFolder;
        private Label label10;
        private NumericUpDown numBackupTime;
        private Label label9;
        private CheckBox cbSaveAutoBackup;
        private ComboBox cbShortcutKeyCode01;
        private ComboBox cbShortcutKeyCode06;
        private ComboBox cbShortcutKeyCode05;
        private ComboBox cbShortcutKeyCode04;
        private ComboBox cbShortcutKeyCode03;
        private ComboBox cbShortcutKeyCode02;
        private TabPage tabProofreading;
        private Button btnGetApiKey;
        private TextBox txtProofreadingApiKey;
        private Label label33;
        private Label label34;
        private Label label36;
        private WebBrowser webProofreading;
        private Label label35;
        private TabPage tabAzuki;
        private GroupBox groupBox21;
        private AzukiControl azukiControl;
        private CheckBox cbHScrollbarShow;
        private Label lblViewWidth;
        private NumericUpDown numViewWidth;
        private CheckBox cbViewType;
        private CheckBox cbShowRuler;
        private CheckBox cbShowLineNumber;
        private CheckBox cbShowDirtBar;
        private CheckBox cbHighlightsCurrentLine;
        private NumericUpDown numLinePadding;
        private Label label25;
        private NumericUpDown numTopMargin;
        private Label label24;
        private NumericUpDown numLeftMargin;
        private Label label22;
        private CheckBox cbDrawsTab;
        private CheckBox cbDrawsSpace;
        private CheckBox cbDrawsFullWidthSpace;
        private CheckBox cbDrawsEolCode;
        private CheckBox cbDrawsEofMark;
        private TabPage tabAPI;
        private GroupBox groupBox5;
        private Button btnAzukiBack;
        private AzukiControl azukiBody;
        private Button btnAzukiFore;
        private Button btnAzukiFont;
        private Button btnTreeLine;
        private Button btnTreeFore;
        private TreeView treeView;
        private Button btnTreeBack;
        private Button btnTreeFont;
        private TextBox txtFilter;
        private CheckBox cbFilter3;
        private CheckBox cbFilter2;
        private CheckBox cbFilter1;
        private GroupBox groupBox7;
        private LinkLabel linkOffice;
        private TextBox txtWordFile;
        private Button btnWordFile;
        private Label label37;
        private CheckBox cbWord;
        private GroupBox groupBox22;
        private LinkLabel linkSoap;
        private TextBox txtAuthTicket;
        private Label label3;
        private GroupBox groupBox23;
        private CheckBox cbSimpleAPI;
        private LinkLabel linkSimpleAPI;
        private GroupBox groupBox24;
        private TextBox txtStoryDeadline;
        private Label label11;
        private CheckBox cbStoryDeadline;
        private GroupBox groupBox25;
        private CheckBox cbViewClientSize;
        private LinkLabel linkStoryDeadline;
        private Button btnDeadlineApp;
        private GroupBox groupBox26;
        private Label label40;
        private CheckBox cbStatusRowLineView;
        private CheckBox cbCountSpace2;
        private CheckBox cbCountSpace1;
        private NumericUpDown numCountCol;
        private Label label41;
        private NumericUpDown numCountRow;
        private Label label42;
        private Button btnDeadlineFile;
        private TextBox txtDeadlineFile;
        private Label label44;
        private TabPage tabApp;
        private CheckBox cbAppEnable;
        private GroupBox groupBox30;
        private Button btnAppFile04;
        private TextBox txtAppFilePath04;
        private CheckBox cbAppRunAs04;
        private TextBox txtAppName04;
        private Label label51;
        private Label label52;
        private GroupBox groupBox29;
        private Button btnAppFile03;
        private TextBox txtAppFilePath03;
        private CheckBox cbAppRunAs03;
        private TextBox txtAppName03;
        private Label label49;
        private Label label50;
        private GroupBox groupBox28;
        private Button btnAppFile02;
        private TextBox txtAppFilePath02;
        private CheckBox cbAppRunAs02;
        private TextBox txtAppName02;
        private Label label47;
        private Label label48;
        private GroupBox groupBox27;
        private Button btnAppFile01;
        private TextBox txtAppFilePath01;
        private CheckBox cbAppRunAs01;
        private TextBox txtAppName01;
        private Label label46;
        private Label label45;
        private Label label53;
        private Label label39;
        private CheckBox cbSaveRootFolder;
        private Label label2;
        private Label label38;
        private LinkLabel linkSupport;
        private Button btnCheck;
        private TextBox txtAccount;
        private Label lblName;
        private GroupBox groupBox31;
        private Button btnStoryDiagram;
        private TextBox txtStoryDiagram;
        private Label label54;
        private CheckBox cbStoryDiagram;
        private Panel panel1;
        private Label label55;
        private Label label43;
        #endregion

        #region 変数
        private Boolean isSave;      // 保存フラグ
        #endregion

        /// <summary>
        /// キーワードを保存する
        /// </summary>
        /// <param name="listObject">対象リストビュー</param>
        /// <returns>重複していないリストアイテム</returns>
        private StringCollection saveKeyword(ListView listObject){
            // The array stays null until the first non-empty text is found, so a list view with no
            // usable items skips the merge loop completely. The null check before AddRange then
            // turns that case into an empty collection.
            string[] newAry = null;
            foreach (ListViewItem li in listObject.Items) {
                string val = li.Text;
                // Empty and null texts are skipped, so blank rows in the list view never reach the
                // returned collection. For example, items "a", "", "b" give only "a" and "b".
                if (val != null && val != "") {
                    // The first accepted text starts a one-element array. No duplicate check is
                    // needed for it, because nothing is stored yet.
                    if (newAry == null) {
                        newAry = new string[1];
                        newAry[0] = li.Text;
                    }
                    else {
                        //重複チェック
                        bool match = false;
                        // Each new text is compared with every text already kept. This is a linear
                        // scan per item, so the work grows with the square of the item count.
                        // String == is ordinal and case-sensitive, so "Abc" and "abc" are both
                        // kept.
                        foreach (string oldVal in newAry) {
                            if (oldVal==val) {
                                match = true;
                                break;
                            }
                        }
                        // Only the first occurrence of a text is kept, and the original list order
                        // is preserved. For example, items "a", "b", "a", "c" trace as follows:
                        // ["a"], then ["a","b"], then the second "a" matches and is dropped, then
                        // ["a","b","c"].
                        if (!match) {
                            //重複していないので追加
                            Array.Resize(ref newAry, newAry.Length + 1);
                            newAry[newAry.Length - 1] = val;
                        }
                    }
                }
            }
            // The caller always gets a collection, never null. It is empty when the list view had
            // no items, or only blank ones.
            StringCollection sc = new StringCollection();
            if (newAry != null) {
                // AddRange copies the deduplicated texts in their kept order.
                sc.AddRange(newAry);
            }
            return sc;
        }

        /// <summary>
        /// キーワードを設定する
        /// </summary>
        private void setKeyword() {
            // Reads the stored Keyword1 list. The new StringCollection on the left is replaced at
            // once by the settings value, which may be null.
            StringCollection sc = new StringCollection();
            sc = Settings.Default.Keyword1;
            string[] strAry1;
            // A missing or empty setting leaves listView1 as it is. The string array is only
            // filled when there is something to show.
            if (sc == null || sc.Count == 0) strAry1 = null;
            else {
                // The StringCollection is copied into an array of the same size, and each element
                // is then added as a new list item in stored order.
                strAry1 = new string[sc.Count];
                sc.CopyTo(strAry1, 0);
                foreach (string str in strAry1) {
                    // Items are appended without clearing listView1 first. Each call therefore
                    // adds the stored entries again on top of what the list already holds.
                    // Duplicates in the stored setting are shown as they are; saveKeyword removes
                    // them when the list is read back.
                    listView1.Items.Add(str);
                }
            }

            // The same steps as for Keyword1, applied to Keyword2 and listView2. A null or empty
            // setting leaves listView2 unchanged.
            StringCollection sc2 = new StringCollection();
            sc2 = Settings.Default.Keyword2;
            string[] strAry2;
            if (sc2 == null || sc2.Count == 0) strAry2 = null;
            else {
                strAry2 = new string[sc2.Count];
                sc2.CopyTo(strAry2, 0);
                foreach (string str in strAry2) {
                    listView2.Items.Add(str);
                }
            }

            // The same steps again, for Keyword3 and listView3. A null or empty setting leaves
            // listView3 unchanged, and entries are appended without clearing.
            StringCollection sc3 = new StringCollection();
            sc3 = Settings.Default.Keyword3;
            string[] strAry3;
            if (sc3 == null || sc3.Count == 0) strAry3 = null;
            else {
                strAry3 = new string[sc3.Count];
                sc3.CopyTo(strAry3, 0);
                foreach (string str in strAry3) {
                    listView3.Items.Add(str);
                }
            }

            // The fourth list is fed from the CommentLine setting, not from a Keyword setting.
            // Code that saves listView4 back must therefore target CommentLine to keep the pairing
            // consistent.
            StringCollection sc4 = new StringCollection();
            sc4 = Settings.Default.CommentLine;
            string[] strAry4;
            // When CommentLine is null or has no entries, listView4 keeps whatever items it
            // already has.
            if (sc4 == null || sc4.Count == 0) strAry4 = null;
            else {
                strAry4 = new string[sc4.Count];
                sc4.CopyTo(strAry4, 0);
                // Entries are added to listView4 in stored order. As with the other three lists,
                // nothing is cleared first.
                foreach (string str in strAry4) {
                    listView4.Items.Add(str);
                }
            }
        }
    }
}
