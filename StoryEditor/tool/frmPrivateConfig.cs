/*
 * Lets the user edit four word lists, each held as CRLF-separated text in the CStoryBoard stored
 * in a tree node's Tag. On Load, frmInit fills each ListView from its board, reading the board's
 * body file as Shift_JIS when the board's isSave flag is set and keeping a word only if none of
 * the four lists already holds it. It then writes the lists straight back into the boards. Add,
 * edit and delete buttons change a list and clear the form's isSave flag; the save button copies
 * all lists into the boards' tmpBody and sets the flag again. Closing with unsaved changes asks
 * for confirmation, and the window position is kept in application settings.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using StoryEditor.Properties;
using StoryEditorCore;

namespace StoryEditor.tool
{
    public partial class frmPrivateConfig : Form
    {
        /// <summary>
        /// Path of the open story file; only its directory is used, to find each board's body file.
        /// An empty string makes loadBody keep tmpBody.
        /// </summary>
        private string strFileName;
        /// <summary>
        /// The four nodes whose Tag holds a CStoryBoard; a null node leaves its group box disabled
        /// and is skipped by saveListData.
        /// </summary>
        private TreeNode nodeConfig1;
        private TreeNode nodeConfig2;
        private TreeNode nodeConfig3;
        private TreeNode nodeConfig4;
        /// <summary>
        /// True while the lists hold nothing the save button has not copied to the boards; add,
        /// edit and delete clear it, and FormClosing asks before discarding.
        /// </summary>
        private bool isSave = true;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// The nodes must be set here, before Load, because frmInit reads them there.
        /// </summary>
        public frmPrivateConfig(string objFileName,TreeNode objConfig1,TreeNode objConfig2,TreeNode objConfig3,TreeNode objConfig4)
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            //InitializeComponent() 呼び出しの後に初期化処理を行ってください。
            strFileName = objFileName;
            nodeConfig1 = objConfig1;
            nodeConfig2 = objConfig2;
            nodeConfig3 = objConfig3;
            nodeConfig4 = objConfig4;
            isSave = true;
        }

        //メモ : 以下のプロシージャは、Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使って変更してください。
        //コード エディタを使って変更しないでください。
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnEditKeyword4;
        private System.Windows.Forms.Button btnDelKeyword4;
        private System.Windows.Forms.Button btnAddKeyword4;
        private System.Windows.Forms.ListView listView4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnEditKeyword3;
        private System.Windows.Forms.Button btnDelKeyword3;
        private System.Windows.Forms.Button btnAddKeyword3;
        private System.Windows.Forms.ListView listView3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnEditKeyword2;
        private System.Windows.Forms.Button btnDelKeyword2;
        private System.Windows.Forms.Button btnAddKeyword2;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEditKeyword1;
        private System.Windows.Forms.Button btnDelKeyword1;
        private System.Windows.Forms.Button btnAddKeyword1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        #endregion

        #region 初期化
        /// <summary>
        /// Returns the board's text: the body file beside strFileName when it exists, read as
        /// Shift_JIS, otherwise tmpBody. For example, strFileName dir\a.txt and body w.txt reads
        /// dir\w.txt.
        /// </summary>
        private String loadBody(CStoryBoard mBoard)
        {
            String resultBody = mBoard.tmpBody;

            if(strFileName != "")
            {
                String strBody = mBoard.body;
                // Joined with a backslash, so the body name is taken as relative to the story
                // file's directory.
                String filePath = Path.GetDirectoryName(strFileName) + @"\" + strBody;
                if(File.Exists(filePath))
                {
                    StreamReader mSr = new StreamReader(filePath, Encoding.GetEncoding("shift_jis"));
                    resultBody = mSr.ReadToEnd();
                    mSr.Close();
                }
                else
                {
                    resultBody = mBoard.tmpBody;
                }
            }

            return resultBody;
        }

        /// <summary>
        /// Passes bHit through unchanged when it is already true, so chained calls stop scanning
        /// after the first list that holds the word; otherwise it compares item texts exactly, case
        /// included.
        /// </summary>
        private Boolean serchListItem(Boolean bHit, ListView mView, String strLine)
        {
            Boolean result = bHit;

            if (!result)
            {
                foreach (ListViewItem mItem in mView.Items)
                {
                    if (mItem.Text == strLine)
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Fills one list from a node's board. Example: text "a\r\nb\r\na\r\n" splits into a, b, a
        /// and an empty string; a and b are added, the second a is skipped because the search
        /// includes mView itself, and the empty entry is dropped.
        /// </summary>
        private void setWord(ListView mView, TreeNode node)
        {
            CStoryBoard mBoard = (CStoryBoard)node.Tag;
            String strBody;
            // A board flagged as saved is read from its body file; one already changed in memory
            // is read from tmpBody.
            if (mBoard.isSave)
            {
                strBody = loadBody(mBoard);
            }
            else
            {
                strBody = mBoard.tmpBody;
            }
            String[] strArray = strBody.Split(new string[] { "\r\n" }, System.StringSplitOptions.None); // 改行は Windows と同じ CRLF（Mono の NewLine は LF）
            // Because only CRLF separates entries, text with bare LF endings arrives as one entry
            // that still holds the LFs.
            foreach (String strLine in strArray)
            {
                if (strLine != "")
                {
                    Boolean bHit = false;

                    // The search covers all four lists, so a word already in an earlier list is
                    // not added to a later one; frmInit fills lists 1 to 4 in order, so the
                    // lowest-numbered list keeps a shared word.
                    bHit = serchListItem(bHit, listView1, strLine);
                    bHit = serchListItem(bHit, listView2, strLine);
                    bHit = serchListItem(bHit, listView3, strLine);
                    bHit = serchListItem(bHit, listView4, strLine);

                    if (!bHit)
                    {
                        mView.Items.Add(strLine);
                    }
                }
            }
        }

        private void frmInit()
        {
            //ウィンドウ位置・サイズの復元
            this.Location = Settings.Default.frmPrivateConfigPoint;

            // Each group is filled and enabled only when its node was given.
            if (nodeConfig1 != null)
            {
                setWord(listView1, nodeConfig1);
                this.groupBox1.Enabled = true;
            }
            else
            {
                this.groupBox1.Enabled = false;
            }
            if(nodeConfig2 != null)
            {
                setWord(listView2, nodeConfig2);
                this.groupBox2.Enabled = true;
            }
            else
            {
                this.groupBox2.Enabled = false;
            }
            if (nodeConfig3 != null)
            {
                setWord(listView3, nodeConfig3);
                this.groupBox3.Enabled = true;
            }
            else
            {
                this.groupBox3.Enabled = false;
            }
            if (nodeConfig4 != null)
            {
                setWord(listView4, nodeConfig4);
                this.groupBox4.Enabled = true;
            }
            else
            {
                this.groupBox4.Enabled = false;
            }

            // Writes the freshly loaded, de-duplicated lists back into the boards at once. This
            // also sets each board's isSave to false, so later opens read tmpBody instead of the
            // file. The form's own isSave stays true, since the user has changed nothing yet.
            saveListData(listView1, nodeConfig1);
            saveListData(listView2, nodeConfig2);
            saveListData(listView3, nodeConfig3);
            saveListData(listView4, nodeConfig4);
        }
        #endregion

        #region 画面描画
        private void frmPrivateConfig_Load(object sender, EventArgs e)
        {
            frmInit();
        }
        #endregion

        #region 終了処理
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Answering No cancels the close; Yes lets it proceed. The position is stored and saved to
        /// settings on every close attempt, including a cancelled one.
        /// </summary>
        private void frmPrivateConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isSave)
            {
                DialogResult result = MessageBox.Show("個別設定が保存されていません。" + Environment.NewLine + "個別設定を保存しないで終了しますか？", "設定ファイル保存", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }

            Settings.Default.frmPrivateConfigPoint = this.Location;
            Settings.Default.Save();
        }

        #endregion

        #region キーワード追加
        /// <summary>
        /// Adds a placeholder item named after its list and selects it; the text can then be
        /// changed with the edit button, since the lists allow label editing.
        /// </summary>
        private void addKeywordAction(ListView mView,String addString)
        {
            isSave = false;
            mView.Items.Add(addString).Selected = true;
        }

        private void btnAddKeyword1_Click(object sender, EventArgs e)
        {
            this.addKeywordAction(this.listView1, "一般ワード");
        }

        private void btnAddKeyword2_Click(object sender, EventArgs e)
        {
            this.addKeywordAction(this.listView2, "注意ワード");
        }

        private void btnAddKeyword3_Click(object sender, EventArgs e)
        {
            this.addKeywordAction(this.listView3, "強調ワード");
        }

        private void btnAddKeyword4_Click(object sender, EventArgs e)
        {
            this.addKeywordAction(this.listView4, "コメント");
        }
        #endregion

        #region キーワード編集
        /// <summary>
        /// MultiSelect is off, so SelectedItems holds at most one item. isSave is cleared when
        /// editing starts, even if the edit is then cancelled.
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
            this.keywordEditAction(this.listView1);
        }

        private void btnEditKeyword2_Click(object sender, EventArgs e)
        {
            this.keywordEditAction(this.listView2);
        }

        private void btnEditKeyword3_Click(object sender, EventArgs e)
        {
            this.keywordEditAction(this.listView3);
        }

        private void btnEditKeyword4_Click(object sender, EventArgs e)
        {
            this.keywordEditAction(this.listView4);
        }
        #endregion

        #region キーワード削除
        /// <summary>
        /// Does nothing when no item is selected; otherwise removes the single selected item.
        /// </summary>
        private void keywordRemoveAction(ListView listObject)
        {
            if (listObject.SelectedItems.Count != 0)
            {
                isSave = false;
                ListViewItem mItem = listObject.SelectedItems[0];
                listObject.Items.Remove(mItem);
            }
        }

        private void btnDelKeyword1_Click(object sender, EventArgs e)
        {
            this.keywordRemoveAction(this.listView1);
        }

        private void btnDelKeyword2_Click(object sender, EventArgs e)
        {
            this.keywordRemoveAction(this.listView2);
        }

        private void btnDelKeyword3_Click(object sender, EventArgs e)
        {
            this.keywordRemoveAction(this.listView3);
        }

        private void btnDelKeyword4_Click(object sender, EventArgs e)
        {
            this.keywordRemoveAction(this.listView4);
        }
        #endregion

        #region 設定値保存
        /// <summary>
        /// Joins the non-empty item texts, each followed by CRLF, into the board's tmpBody and
        /// marks the board unsaved so setWord reads tmpBody next time. Items foo, an empty one and
        /// bar give "foo\r\nbar\r\n"; an empty list gives an empty string.
        /// </summary>
        private void saveListData(ListView mView, TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            string resMarkWordList = "";

            foreach (ListViewItem mItem in mView.Items)
            {
                if (mItem.Text != "")
                {
                    if (resMarkWordList == "")
                    {
                        resMarkWordList = mItem.Text + "\r\n";
                    }
                    else
                    {
                        resMarkWordList = resMarkWordList + mItem.Text + "\r\n";
                    }
                }
            }

            CStoryBoard mBoard = (CStoryBoard)node.Tag;
            mBoard.tmpBody = resMarkWordList;
            mBoard.isSave = false;
            node.Tag = mBoard;
        }

        /// <summary>
        /// Copies all four lists into their boards and marks the form saved; nothing here writes a
        /// file, so the boards' body files are left as they were.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveListData(listView1, nodeConfig1);
            saveListData(listView2, nodeConfig2);
            saveListData(listView3, nodeConfig3);
            saveListData(listView4, nodeConfig4);

            isSave = true;
        }
        #endregion
    }
}
