/*
 * Shows a copy of a story tree node, with its child nodes, in a separate window where selecting
 * any node shows its title and body text. The body is read from a Shift_JIS file beside
 * strFileName or, failing that, taken from the board's tmpBody. Window size, position and splitter
 * width are restored from the application settings on load and saved on close.
 */
using System;
using System.Windows.Forms;

namespace StoryEditor.tool
{
    public partial class frmSubInfo : System.Windows.Forms.Form
    {
        private TreeNode mNode;
        private string strFileName;

        public frmSubInfo(object objNode, string objFileName)
        {
            InitializeComponent();
            // The cast throws if objNode is not a TreeNode.
            mNode = (TreeNode)objNode;
            strFileName = objFileName;
        }

        private void frmInit()
        {
            // window
            this.Size = StoryEditor.Properties.Settings.Default.frmSubInfoSize;
            this.Location = StoryEditor.Properties.Settings.Default.frmSubInfoPoint;
            splitContainer.SplitterDistance = StoryEditor.Properties.Settings.Default.frmSubInfo_SplitterDistance;
            this.treeView.Font = StoryEditor.Properties.Settings.Default.TreeFont;
            this.treeView.ForeColor = StoryEditor.Properties.Settings.Default.TreeForeColor;
            this.treeView.BackColor = StoryEditor.Properties.Settings.Default.TreeBackColor;
            this.treeView.LineColor = StoryEditor.Properties.Settings.Default.TreeLineColor;
            // A clone is shown so that this window leaves the source tree unchanged.
            TreeNode node = (TreeNode)mNode.Clone();
            treeView.Nodes.Insert(0, node);
            string strTitle = mNode.Text;
            this.Text = strTitle;
        }

        private void frmSubInfo_Load(object sender, EventArgs e)
        {
            frmInit();
        }

        private void frmFinish()
        {
            int iPos = splitContainer.SplitterDistance;
            StoryEditor.Properties.Settings.Default.frmSubInfo_SplitterDistance = iPos;

            StoryEditor.Properties.Settings.Default.frmSubInfoSize = this.Size;
            StoryEditor.Properties.Settings.Default.frmSubInfoPoint = this.Location;
            // Saving persists the layout so the next window opens with it.
            StoryEditor.Properties.Settings.Default.Save();
        }

        private void frmSubInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmFinish();
        }


        /// <summary>
        /// The file name is resolved against the folder of strFileName. Example: strFileName
        /// C:\data\story.xml with body b1.txt reads C:\data\b1.txt. An empty strFileName or a
        /// missing file returns tmpBody instead.
        /// </summary>
        private string loadBody(StoryEditorCore.CStoryBoard mBoard)
        {
            string strBody = mBoard.tmpBody;
            if (strFileName != "")
            {
                string strBodyFile = mBoard.body;
                string strFullPath = System.IO.Path.GetDirectoryName(strFileName) + "\\" + strBodyFile;
                if (System.IO.File.Exists(strFullPath))
                {
                    System.IO.StreamReader cReader =
                        new System.IO.StreamReader(strFullPath, System.Text.Encoding.GetEncoding("shift_jis"));
                    strBody = cReader.ReadToEnd();
                    cReader.Close();
                }
                else
                {
                    strBody = mBoard.tmpBody;
                }
            }
            return strBody;
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            txtTitle.Text = node.Text;
            // Every node in the cloned tree must carry a CStoryBoard in Tag; any other type makes
            // this cast throw.
            StoryEditorCore.CStoryBoard mBoard = (StoryEditorCore.CStoryBoard)node.Tag;
            string strBody = loadBody(mBoard);
            txtBody.Text = strBody;
            txtTitle.Text = node.Text;
        }
    }
}
