/*
 * Edits the story templates that are stored as XML files in per-category folders under the
 * assembly's template directory. On Load, initTemplate puts each file under its category in the
 * left tree, with the file's full path in the node's Tag. Selecting an entry runs loadStoryFile,
 * which rebuilds the right tree from the XML and stores one CStoryBoard in each node's Tag.
 * Adding, moving, deleting, renaming or re-icon-ing a node changes the boards and the tree and
 * clears isSave. templateSaveAction then writes the tree through saveStoryFile and
 * RecursiveShowToXml, naming the file after the root's text. treeView.Tag holds the list entry
 * currently shown, which ties the two panes together, and the window layout goes to application
 * settings on close and comes back on Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using CodePack;

using System.Xml;
using StoryEditorCore;

namespace StoryTemplate
{
    /// <summary>
    /// Two-pane editor: templateView lists the template files by category, and treeView shows the
    /// nodes of the selected template, one CStoryBoard per node Tag.
    /// </summary>
    public class frmMain : Form
    {
         /// <summary>
         /// Rebuilt for each loadStoryFile call; only the last loaded document is kept.
         /// </summary>
         private XmlDocument importXmlDocument;
         /// <summary>
         /// Rebuilt by saveStoryFile for each save and filled by RecursiveShowToXml.
         /// </summary>
         private XmlDocument exportXmlDocument;

        /// <summary>
        /// False while treeView holds edits that have not been written. templateView_AfterSelect
        /// then asks to save before switching.
        /// </summary>
        private bool isSave;

        /// <summary>
        /// Set just before templateView_AfterSelect puts the selection back on the previous entry
        /// after a cancelled save prompt. The AfterSelect raised by that restore sees the flag,
        /// clears it and returns, so it neither prompts again nor reloads the file.
        /// </summary>
        private bool bEvent;// イベント無効時に使用

        /// <summary>
        /// Owns the image list, both context menus and the timer, which are created with it in
        /// InitializeComponent. Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem newMenu;
        /// <summary>
        /// Its Click handler, tdelMenu_Click, removes the selected template entry and deletes its
        /// file. It does not remove a node of the right-hand tree.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tdelMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitMenu;
        /// <summary>
        /// Holds the save command and every node command for the right-hand tree.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem outlineMenu;
        private System.Windows.Forms.ToolStripMenuItem rootAddMenu;
        private System.Windows.Forms.ToolStripMenuItem settingAddMenu;
        private System.Windows.Forms.ToolStripMenuItem characterAddMenu;
        private System.Windows.Forms.ToolStripMenuItem skillAddMenu;
        private System.Windows.Forms.ToolStripMenuItem itemAddMenu;
        private System.Windows.Forms.ToolStripMenuItem eventAddMenu;
        private System.Windows.Forms.ToolStripMenuItem placeAddMenu;
        private System.Windows.Forms.ToolStripMenuItem buildingAddMenu;
        private System.Windows.Forms.ToolStripMenuItem animalAddMenu;
        private System.Windows.Forms.ToolStripMenuItem foodAddMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem upNodeMenu;
        private System.Windows.Forms.ToolStripMenuItem downNodeMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem deleteMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenuMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem appNewMenu;
        private System.Windows.Forms.ToolStripMenuItem developMenu;
        private System.Windows.Forms.ToolStripMenuItem contactMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem aboutMenu;
        /// <summary>
        /// Toolbar under the menu that holds the help, about, developer and update buttons.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton helpTool;
        private System.Windows.Forms.ToolStripButton aboutTool;
        private System.Windows.Forms.ToolStripButton developTool;
        private System.Windows.Forms.ToolStripButton appNewTool;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.SplitContainer splitContainer;
        /// <summary>
        /// Shared by both trees. Index 0 is the default image, 1–50 hold five sets of the ten type
        /// icons, and 51–56 hold the setting and config icons.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Left pane. Its top-level nodes are categories whose Name is a folder name and whose Tag
        /// is a type string. Their children are template entries whose Tag is a file path, or ""
        /// until first saved.
        /// </summary>
        private System.Windows.Forms.TreeView templateView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Hint label whose text timer_Tick replaces on each tick.
        /// </summary>
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnEdit;
        /// <summary>
        /// Right-click menu of treeView. It repeats the node commands of outlineMenu, but not save.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStory;
        private System.Windows.Forms.ToolStripMenuItem rootAddSubMenu;
        private System.Windows.Forms.ToolStripMenuItem settingAddSubMenu;
        private System.Windows.Forms.ToolStripMenuItem characterAddSubMenu;
        private System.Windows.Forms.ToolStripMenuItem skillSubMenu;
        private System.Windows.Forms.ToolStripMenuItem itemSubMenu;
        private System.Windows.Forms.ToolStripMenuItem eventSubMenu;
        private System.Windows.Forms.ToolStripMenuItem placeSubMenu;
        private System.Windows.Forms.ToolStripMenuItem buildingSubMenu;
        private System.Windows.Forms.ToolStripMenuItem animalSubMenu;
        private System.Windows.Forms.ToolStripMenuItem foodSubMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem upNodeSubMenu;
        private System.Windows.Forms.ToolStripMenuItem downNodeSubMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem deleteSubMenu;
        /// <summary>
        /// Its Tag carries the int counter that timer_Tick uses to choose the hint text.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Right-click menu of templateView, with add and delete for template entries.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip templateMenuStrip;
        /// <summary>
        /// Wired to btnAdd_Click, so it adds a template entry just as the button does.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 新規追加NToolStripMenuItem;
        /// <summary>
        /// Wired to tdelMenu_Click, the same handler as the File menu's delete item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 削除DToolStripMenuItem;
        /// <summary>
        /// Right pane. Each node's Tag is a CStoryBoard. The control's own Tag holds the
        /// templateView entry whose content is shown.
        /// </summary>
        private System.Windows.Forms.TreeView treeView;
        /// <summary>
        /// Toolbar above treeView with save, move up and down, and one add button per story type.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton upNodeTool;
        private System.Windows.Forms.ToolStripButton downNodeTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton rootAddTool;
        private System.Windows.Forms.ToolStripButton settingAddTool;
        private System.Windows.Forms.ToolStripButton characterAddTool;
        private System.Windows.Forms.ToolStripButton skillAddTool;
        private System.Windows.Forms.ToolStripButton itemAddTool;
        private System.Windows.Forms.ToolStripButton eventAddTool;
        private System.Windows.Forms.ToolStripButton placeTool;
        private System.Windows.Forms.ToolStripButton buildingTool;
        private System.Windows.Forms.ToolStripButton animalTool;
        private System.Windows.Forms.ToolStripButton foodTool;
        private System.Windows.Forms.ToolStripMenuItem saveMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton saveTool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        public frmMain()
        {
            // Creates the controls and wires all event handlers. frmInit, which runs later from
            // Load, relies on the timer and splitContainer created here.
            InitializeComponent();

            // Starts as saved, so the first selection in the template list loads without a prompt.
            isSave = true;

            // Cleared so that the first AfterSelect in the template list is handled normally.
            bEvent = false;// イベント無効時に使用
        }

        /// <summary>
        /// Resolves a node's image index from its iconNo attribute. mBoard.storyType must already
        /// be set, because the fallback reads it.
        /// </summary>
        private int getNodeIconNo(CStoryBoard mBoard, string strIconNo, string strFileName)
        {
            // Only a starting value, since every branch below replaces it.
            int iIcon  = -1;

            // An empty, missing or non-numeric iconNo falls back to the default image for the
            // board's type. Any integer that parses is used unchanged.
            if (strIconNo == "" || strIconNo == null)
            {
                iIcon = CCoreCode.getStoryImageIndex(null, mBoard.storyType);
            }
            else
            {
                try
                {
                    // int.Parse takes surrounding spaces and a sign, so " 7" gives 7 and "-1"
                    // gives -1. Text or an overflowing number goes to the catch.
                    iIcon = int.Parse(strIconNo);
                }
                catch
                {
                    iIcon = CCoreCode.getStoryImageIndex(null, mBoard.storyType);
                }
            }

            return iIcon;
        }

        #region form action

        // フォームを初期化
        private void frmInit()
        {
            // Restores the window position, size and splitter saved by finishEx on the last close.
            this.Location = StoryTemplate.Properties.Settings.Default.frmMainPoint;
            this.Size = StoryTemplate.Properties.Settings.Default.frmMainSize;
            this.splitContainer.SplitterDistance = StoryTemplate.Properties.Settings.Default.SplitterDistance;

            // The designer sets the string "0", but timer_Tick unboxes the Tag with (int), so it
            // must be replaced by an int before the first tick. Load runs before the 5000 ms
            // interval elapses.
            this.timer.Tag = 0;
        }

        // フォームを終了前に終了処理
        private void finishEx()
        {
            // Saved on every close, whatever the template state, so the next start reopens the
            // same layout. A minimized window lies off screen, so its normal bounds are saved.
            Rectangle rcBounds = (this.WindowState == FormWindowState.Minimized) ? this.RestoreBounds : this.Bounds;
            // Read in FormClosing, while the split container still exists.
            StoryTemplate.Properties.Settings.Default.SplitterDistance = this.splitContainer.SplitterDistance;
            StoryTemplate.Properties.Settings.Default.frmMainSize = rcBounds.Size;
            StoryTemplate.Properties.Settings.Default.frmMainPoint = rcBounds.Location;
            // Persists the three values so that frmInit reads them back on the next start.
            StoryTemplate.Properties.Settings.Default.Save();
        }

        #endregion

        #region template

        /// <summary>
        /// Searches only the top level of templateView. It returns null when no category has the
        /// given Name.
        /// </summary>
        private TreeNode baseTemplate(string strName)
        {
            TreeNode baseNode = null;

            // Matches on Name, which InitializeComponent sets to the same folder names that
            // initTemplate lists.
            foreach (TreeNode node in this.templateView.Nodes)
            {
                if (node.Name == strName)
                {
                    baseNode = node;
                    break;
                }
            }

            return baseNode;
        }

        /// <summary>
        /// Fills one category with its files. initTemplate calls it during Load, before any entry
        /// can be selected.
        /// </summary>
        private void addTemplate(string strName)
        {
            try
            {
                // Each file in the category folder becomes a child entry, with the full path
                // stored in Tag for templateSelect and templateSaveAction. A missing folder throws
                // and is ignored, so that category simply shows no entries.
                string[] fn     = Directory.GetFiles(CCodePack.getAssemblyPath() + "\\template\\" + strName + "\\");

                TreeNode baseNode = baseTemplate(strName);

                foreach (string file in fn)
                {
                    TreeNode addNode = new TreeNode();
                    // The shown text is the file name without its extension. templateSaveAction
                    // compares it with the root node's text to decide whether the template was
                    // renamed.
                    addNode.Text    = Path.GetFileNameWithoutExtension(file);
                    addNode.Tag     = file;

                    baseNode.Nodes.Add(addNode);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs once, from frmMain_Load. A file placed in a template folder later shows up only
        /// when the list is rebuilt on the next start.
        /// </summary>
        private void initTemplate()
        {
            // Each name must equal the Name of a top-level templateView node; otherwise
            // baseTemplate returns null and addTemplate's catch drops the whole category.
            string[] fn =
                {
                    "new",
                    "animal",// 動物
                    "building",// 建物
                    "character",// キャラクター
                    "event",// イベント　
                    "food",// 食物
                    "item",// アイテム 
                    "place",// 場所
                    "skill",// 特殊能力
                    "story",// ストーリー
                };

            foreach(string str in fn)
            {
                this.addTemplate(str);
            }
        }

        // テンプレートを選択した場合
        private void templateSelect(TreeNode node)
        {
            // Called only from templateView_AfterSelect, after it has checked File.Exists on this
            // same Tag, so the check below repeats it.
            string file = (string)node.Tag;

            // Selecting an entry whose file no longer exists leaves the current view as it is.
            if (File.Exists(file))
            { 
                // loadStoryFile clears the view again for a null baseNode, so this clear and that
                // one have the same effect.
                this.treeView.Nodes.Clear();

                this.loadStoryFile(file, null);                 
            }
        }

        // ストーリーテンプレートを読み込む
        // 既存ファイルを読み込む → 追加
        // baseNode → 追加部分 非 null : 追加  null : テンプレートを新規に作る
        private void loadStoryFile(string strFileName, TreeNode baseNode)
        {
            // A null baseNode starts a new template. Otherwise the file's tree is attached under
            // baseNode.
            if (baseNode == null)
            {
                // テンプレートを新規に作る
                this.treeView.Nodes.Clear();
            }

            // 読み込みファイルの設定
            importXmlDocument = new System.Xml.XmlDocument();

            // Every failure from Load through UpdateExpand ends in the single catch below: a
            // missing file, malformed XML or a bad child node. Nodes added before the failure stay
            // in the view.
            try
            {
                // XMLファイルの読み込み
                importXmlDocument.Load(strFileName);

                // XMlファイルのルートを取得
                System.Xml.XmlNode Parentnode = importXmlDocument.DocumentElement;

                // ボード情報の初期化
                CStoryBoard board = new CStoryBoard();

                // GetAttribute returns "" for a missing attribute rather than null, which is why
                // the checks below compare with "".
                board.storyType = ((XmlElement)Parentnode).GetAttribute("type");
                board.title = ((XmlElement)Parentnode).GetAttribute("title");

                string body = ((XmlElement)Parentnode).GetAttribute("body");

                // A missing body attribute gets a generated name built from the type's first
                // letter, two random characters and "_". An element with neither type nor body
                // throws at Substring, and loadStoryFile's catch then ends the whole load with a
                // message.
                if(body == "")
                {
                    body = board.storyType.Substring(0, 1) + CCodePack.getRandomString(2) + "_";
                    // saveStoryFile writes body back, so a generated name becomes fixed once the
                    // template is saved. Until then, each load generates a new one.
                    board.body = CCodePack.getSecretFileName(body);
                }
                else
                {
                    board.body = body;
                }

                // Only the exact string "true" expands the node; any other value, or a missing
                // attribute, leaves it collapsed.
                if (((XmlElement)Parentnode).GetAttribute("isExpand") == "true")
                {
                    board.isExpand = true;
                }
                else
                {
                    board.isExpand = false;
                }

                string strIconNo = ((XmlElement)Parentnode).GetAttribute("iconNo");
                
                // storyType is set above, which getNodeIconNo needs for its fallback image.
                board.iconNo = this.getNodeIconNo(board, strIconNo, strFileName);

                // Line and Column are read here, but saveStoryFile and RecursiveShowToXml do not
                // write them. A template that has been saved comes back with 0 for both.
                string strLine = ((XmlElement)Parentnode).GetAttribute("Line");
                // A missing or unparsable Line or Column becomes 0.
                if (strLine == "")
                {
                    board.LastLine = 0;
                }
                else
                {
                    try
                    {
                        board.LastLine = int.Parse(strLine);
                    }
                    catch
                    {
                        board.LastLine = 0;
                    }
                }

                string strColumn = ((XmlElement)Parentnode).GetAttribute("Column");
                if (strColumn == "")
                {
                    board.LastColumn = 0;
                }
                else
                {
                    try
                    {
                        board.LastColumn = int.Parse(strColumn);
                    }
                    catch
                    {
                        board.LastColumn = 0;
                    }
                }

                // Only the document element's board is marked as root. RecursiveShowToTreeNode
                // sets false on every other board.
                board.isRoot = true;

                board.tmpBody = "";

                // Only the root board gets isDelete here. Child boards are not assigned it in this
                // code.
                board.isDelete = false;

                // ノードにセット
                TreeNode root = new TreeNode(board.title);
                // Setting SelectedImageIndex too keeps the icon from changing on selection.
                // Otherwise the tree's SelectedImageIndex of 0 would apply.
                root.ImageIndex = board.iconNo;
                root.SelectedImageIndex = board.iconNo;

                // The tooltip marks the root as the source of the file name and menu name.
                root.ToolTipText = "ルートのテキストが、ファイル名/メニュー名になります";

                // Every treeView handler casts this Tag back to CStoryBoard, so each node must
                // carry one.
                root.Tag = board;

                // テンプレートツリービューにセット
                if (baseNode == null)
                {
                    this.treeView.Nodes.Add(root);
                }
                else
                {
                    baseNode.Nodes.Add(root);
                }

                // 再帰コールし、ノードに要素を格納
                RecursiveShowToTreeNode(Parentnode, root, strFileName);

                //　展開
                if (board.isExpand)
                {
                    root.Expand();
                }

                // Descendants are expanded in a separate pass once the whole subtree is attached.
                // Only nodes whose board says isExpand are opened.
                this.UpdateExpand(root);
            }
            catch
            {
                // The message does not say which step failed. The view is empty or partly filled,
                // depending on where the exception came from.
                MessageBox.Show("テンプレートを読み込めませんでした");
            }
        }

        // 再帰でノードを格納
        private void RecursiveShowToTreeNode(System.Xml.XmlNode Parentnode, TreeNode ParenttreeNode, string strFileName)
        {
            // Repeats loadStoryFile's attribute parsing for each child and recurses depth-first,
            // so nodes appear in document order. Only "#text" nodes are skipped. Any other
            // non-element child, such as a comment, fails the XmlElement cast, and the exception
            // ends the whole load.
            foreach (System.Xml.XmlNode node in Parentnode.ChildNodes)
            {
                // #textはスルー
                if (node.Name != "#text")
                {
                    // ボード情報の初期化
                    CStoryBoard board = new CStoryBoard();

                    // The element name is not checked, so Board elements and any other element
                    // name all become nodes.
                    board.storyType = ((XmlElement)node).GetAttribute("type");
                    board.title     = ((XmlElement)node).GetAttribute("title");

                    string body     = ((XmlElement)node).GetAttribute("body");
                    if (body == "")
                    {
                        body        = board.storyType.Substring(0, 1) + CCodePack.getRandomString(2) + "_";
                        board.body  = CCodePack.getSecretFileName(body);
                    }
                    else
                    {
                        board.body  = body;
                    }

                    if (((XmlElement)node).GetAttribute("isExpand") == "true")
                    {
                        board.isExpand = true;
                    }
                    else
                    {
                        board.isExpand = false;
                    }

                    string strIconNo    = ((XmlElement)node).GetAttribute("iconNo");
                    board.iconNo        = this.getNodeIconNo(board, strIconNo, strFileName);

                    string strLine      = ((XmlElement)node).GetAttribute("Line");
                    if (strLine == "")
                    {
                        board.LastLine  = 0;
                    }
                    else
                    {
                        try
                        {
                            board.LastLine = int.Parse(strLine);
                        }
                        catch
                        {
                            board.LastLine = 0;
                        }
                    }

                    string strColumn    = ((XmlElement)node).GetAttribute("Column");
                    if (strColumn == "")
                    {
                        board.LastColumn = 0;
                    }
                    else
                    {
                        try
                        {
                            board.LastColumn = int.Parse(strColumn);
                        }
                        catch
                        {
                            board.LastColumn = 0;
                        }
                    }

                    board.isRoot    = false;

                    board.tmpBody   = "";

                    // ノードにセット
                    TreeNode   treeNode = new TreeNode(board.title);
                    treeNode.ImageIndex = board.iconNo;
                    treeNode.SelectedImageIndex = board.iconNo;

                    treeNode.Tag = board;

                    // Added before the recursive call, so the grandchildren attach under a node
                    // that is already in the tree.
                    ParenttreeNode.Nodes.Add(treeNode);
                    //再帰コール
                    RecursiveShowToTreeNode(node, treeNode, strFileName);
                }
            }
        }

        /// <summary>
        /// Recurses through every level below RootTreeNode. Each node's Tag must be a CStoryBoard.
        /// </summary>
        private void UpdateExpand(TreeNode RootTreeNode)
        {
            foreach (TreeNode node in RootTreeNode.Nodes)
            {
                // The cast requires a CStoryBoard in every Tag, which loadStoryFile and
                // addNodeAction both supply.
                CStoryBoard board = (CStoryBoard)node.Tag;

                if (board.isExpand)
                { 
                    node.Expand();
                }

                // Recursion also enters collapsed nodes. An expanded node under a collapsed parent
                // is therefore open when the parent is opened later.
                UpdateExpand(node);
            }
        } 

        #endregion

        #region ボタン・メニューアクション
        
        /// <summary>
        /// Moves the selected node one place up among its siblings. Its subtree moves with it,
        /// because Clone copies the child nodes and keeps the same board in Tag.
        /// </summary>
        private void upNodeMenuAction()
        {
            TreeNode tvNode = this.treeView.SelectedNode;

            // The root has no Parent and cannot be moved; the first or last child cannot move past
            // its end.
            if (tvNode != null && tvNode.Parent != null && tvNode.PrevNode != null)
            {
                // ノード取得・挿入
                TreeNode Parent = tvNode.Parent;
                TreeNode PrevNode = tvNode.PrevNode;
                // The node is cloned before removal and the clone is inserted, so the selection
                // has to be moved to the clone afterwards.
                TreeNode TmpNode = (TreeNode)tvNode.Clone();

                tvNode.Remove();

                // After the removal, PrevNode keeps its index, so inserting at that index puts the
                // node just before it. For example, a node at 2 with its predecessor at 1 ends up
                // at 1.
                Parent.Nodes.Insert(PrevNode.Index, TmpNode);

                // 選択ノードを追加ノードにする
                treeView.SelectedNode = TmpNode;

                this.isSave = false;
            }
        }

        /// <summary>
        /// Works like upNodeMenuAction in the other direction. The root and the last child stay
        /// where they are.
        /// </summary>
        private void downNodeAction()
        {
            TreeNode tvNode = this.treeView.SelectedNode;

            // Also refuses the root (no Parent) and the last child (no NextNode).
            if (tvNode != null && tvNode.Parent != null && tvNode.NextNode != null)
            {
                // ノード取得・挿入
                TreeNode Parent = tvNode.Parent;
                TreeNode NextNode = tvNode.NextNode;
                TreeNode TmpNode = (TreeNode)tvNode.Clone();

                tvNode.Remove();

                // After the removal, NextNode's index drops by one, so NextNode.Index + 1 places
                // the node just after it. For example, a node at 1 with its successor at 2: the
                // successor becomes 1 and the node is inserted at 2.
                Parent.Nodes.Insert(NextNode.Index + 1, TmpNode);

                // 選択ノードを追加ノードにする
                treeView.SelectedNode = TmpNode;

                this.isSave = false;
            }
        }

        /// <summary>
        /// Removal changes only the tree. The template file on disk keeps the node until the
        /// template is saved.
        /// </summary>
        private void deleteAction()
        {
            if (treeView.SelectedNode == null)
                return;

            TreeNode tvNode = treeView.SelectedNode;

            // Only leaf nodes below the root can be removed; the root and nodes with children are
            // refused with a message.
            if (tvNode.Parent != null)
            {
                // 子供がいないなら削除できる
                if (tvNode.Nodes.Count == 0)
                {
                    // The node's board goes with it, since the board exists only in this node's
                    // Tag.
                    tvNode.Remove();
                    this.isSave = false;
                }
                else
                {
                    MessageBox.Show("ルートや、子供がいる場合は削除できません");
                }
            }
            else
            {
                MessageBox.Show("ルートや、子供がいる場合は削除できません");
            }
        }

        // ノードを追加
        private void addNodeAction(string strType)
        {
            // The board is built first, and the node's text and images are then taken from it.
            TreeNode node = new TreeNode();

            // board の初期化
            CStoryBoard board = new CStoryBoard();

            // The type string doubles as the first title, so a new node is labelled with its type
            // until it is renamed. For a new root, that title later becomes the file name.
            board.storyType     = strType;
            board.title         = strType;

            // New entries get a generated body name from the type's first letter and two random
            // characters, as in the loader. strType must therefore not be empty.
            string body     = board.storyType.Substring(0, 1) + CCodePack.getRandomString(2) + "_";
            board.body      = CCodePack.getSecretFileName(body);

            // Kept in the board and also drives the Expand call below, so the new node starts
            // open.
            board.isExpand  = true;

            board.iconNo    = CCoreCode.getStoryImageIndex(board, strType);

            board.isRoot = false;

            board.tmpBody = "";

            node.ImageIndex = board.iconNo;
            node.SelectedImageIndex = board.iconNo;
            node.Text = board.title;

            if (board.isExpand)
            {
                node.Expand();
            }
            node.Tag = board;

            // 選択ノードの取得
            TreeNode Parent = this.treeView.SelectedNode;

            // With an empty view the new node becomes the root. Otherwise it becomes a child of
            // the selected node, and nothing is added when no node is selected.
            if (treeView.Nodes.Count == 0)
            {
                // 何も表示がない場合
                this.treeView.Nodes.Add(node);
                this.isSave = false;
                return;
            }

            if (Parent != null)
            {
                // The new node is appended as the last child of the selected node.
                Parent.Nodes.Add(node);
                this.isSave = false;
            }
        }

        // ノードのアイコンを変更
        private void changeNodeIcon(int iIcon)
        {
            // Both the board and the node are updated, so the chosen icon is shown now and written
            // on save.
            TreeNode node = this.treeView.SelectedNode;

            if (node != null)
            {
                // The board is the object stored in Tag, so changing iconNo here changes what
                // RecursiveShowToXml writes, without reassigning Tag.
                CStoryBoard board = (CStoryBoard)node.Tag;
                board.iconNo = iIcon;

                node.ImageIndex = iIcon;
                node.SelectedImageIndex = iIcon;

                this.isSave = false;
            }
        }
        
        // ヘルプアクション
        private void helpAction()
        {
            // Opens the help page through CCodePack.shell. The help toolbar button and the help
            // menu item both come here.
            CCodePack.shell("https://storyeditor.example/soft/help/StoryEditor/");
        }

        // spalash アクション
        private bool splashAction(bool bRun, bool bRunAs, string strParam)
        {
            // Returns false when bRun is false or the updater is missing, so the caller opens the
            // download page instead.
            bool bRet = true;

            if (bRun)
            {
                // The updater is looked for next to the running assembly. If it is absent,
                // appNewAction falls back to the download page.
                string file = CCodePack.getAssemblyPath() + "\\StoryEditorUpdate.exe";

                if (File.Exists(file))
                {
                    // strParam ("/1" from appNewAction) is passed on to the updater. The method
                    // reports true once the file exists, whatever the launch does.
                    CCodePack.shell(bRun, file, strParam);
                }
                else
                {
                    bRet = false;
                }
            }
            else
            {
                // アプリがない場合のターゲット
                bRet = false;
            }

            return bRet;
        }

        // 最新バージョン取得アクション
        private void appNewAction()
        {
            // The download page is opened only when splashAction reports false.
            if (!this.splashAction(true, true, "/1"))
            {
                CCodePack.shell("https://storyeditor.example/soft/StoryEditor/index.php");
            }
        }

        // 開発者ブログアクション
        private void developAction()
        {
            CCodePack.shell("https://storyeditor.example/blog/");
        }

        // バージョン情報アクション
        private void aboutAction()
        {
            frmAbout about = new frmAbout();
            // ShowDialog keeps the main window inactive until the About box is closed.
            about.ShowDialog();
        }
        #endregion

        // テンプレート追加
        private void addTemplateNodeAction()
        {
            // With nothing selected in the template list, the button and the menu items do
            // nothing.
            if (this.templateView.SelectedNode != null)
            {
                TreeNode node = this.templateView.SelectedNode;

                // When a template entry is selected, the new entry goes under its category node
                // instead.
                if (node.Parent != null)
                {
                    node = node.Parent;
                }

                // The cast needs the category's Tag to be a string. InitializeComponent sets one
                // on every category node.
                string strName = (string)node.Tag;

                TreeNode addNode = new TreeNode();

                // The category's Tag, a type name such as "Character", becomes the placeholder
                // text. The empty Tag marks the entry as never saved.
                addNode.Text = strName;
                addNode.Tag = "";

                // The new entry is not selected, so treeView keeps the current template. Clicking
                // the entry later goes to templateView_AfterSelect's branch for entries without a
                // file, which starts a one-node template of the category's type.
                node.Nodes.Add(addNode);
            }
        }

        #region テンプレート情報保存

        //再帰処理　TreeView を再帰的に辿ってXmlに書き込む
        private void RecursiveShowToXml(System.Windows.Forms.TreeNode Parentnode, System.Xml.XmlNode ParentXmlNode)
        {
            // Each child becomes a Board element under its parent's element, which keeps the tree
            // order and nesting that RecursiveShowToTreeNode reads back.
            foreach (TreeNode treeNode in Parentnode.Nodes)
            {
                // This new board is replaced at once by the node's own board, so Tag must hold a
                // CStoryBoard.
                CStoryBoard board = new CStoryBoard();
                board = (CStoryBoard)treeNode.Tag;

                // Every descendant is written as a Board element. Only the document element is
                // named root.
                System.Xml.XmlElement xelNode = exportXmlDocument.CreateElement("Board");

                xelNode.SetAttribute("type", board.storyType);
                xelNode.SetAttribute("title", board.title);
                xelNode.SetAttribute("body", board.body);
                // isExpand is taken from the node's live expanded state, not from board.isExpand,
                // so the saved file reflects what the user left open.
                if (treeNode.IsExpanded)
                {
                    xelNode.SetAttribute("isExpand", "true");
                }
                else
                {
                    xelNode.SetAttribute("isExpand", "false");
                }
                // The board's iconNo is written, not the node's ImageIndex. changeNodeIcon keeps
                // the two equal.
                xelNode.SetAttribute("iconNo", board.iconNo.ToString());

                ParentXmlNode.AppendChild(xelNode);
                //再帰の呼出し
                RecursiveShowToXml(treeNode, xelNode);
            }
        }

        // ファイルボード保存
        private void saveStoryFile(string strFileName)
        {
            //保存ファイル設定
            exportXmlDocument = new System.Xml.XmlDocument();
            //文字コードの設定
            System.Xml.XmlDeclaration xmlDec = exportXmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
            // An XML declaration must be the document's first child, so it is added before the
            // whitespace and the root.
            exportXmlDocument.AppendChild(xmlDec);

            // 改行
            System.Xml.XmlWhitespace xmlNewWhiteSpace = exportXmlDocument.CreateWhitespace(Environment.NewLine);
            // Puts a line break between the declaration and the root element in the written file.
            exportXmlDocument.AppendChild(xmlNewWhiteSpace);

            // ボード情報の初期化
            CStoryBoard board = new CStoryBoard();
            // Only the first top-level node is written. The view must not be empty here, or the
            // indexer throws.
            board = (CStoryBoard)treeView.Nodes[0].Tag;

            //ルートの設定
            System.Xml.XmlElement xelRoot = exportXmlDocument.CreateElement("root");

            // These are the same attributes that RecursiveShowToXml writes, so loadStoryFile reads
            // the root and the children alike.
            xelRoot.SetAttribute("type", board.storyType);
            xelRoot.SetAttribute("title", board.title);
            xelRoot.SetAttribute("body", board.body);

            if (treeView.Nodes[0].IsExpanded)
            {
                xelRoot.SetAttribute("isExpand", "true");
            }
            else
            {
                xelRoot.SetAttribute("isExpand", "false");
            }

            xelRoot.SetAttribute("iconNo", board.iconNo.ToString());

            // ルートの追加
            exportXmlDocument.AppendChild(xelRoot);

            // 再帰の呼び出し
            RecursiveShowToXml(treeView.Nodes[0], xelRoot);

            //保存
            exportXmlDocument.Save(strFileName);
        }

        // テンプレートを保存
        // 保存
        private DialogResult templateSaveAction()
        {
            // Returns the user's answer. Callers treat Cancel, from this prompt or from the
            // overwrite prompt, as "stay on the current template". With an empty view, or no
            // template entry shown (nothing or a category selected), there is nothing to save
            // into, so No is returned without asking.
            TreeNode shownNode = (TreeNode)treeView.Tag;
            if (treeView.Nodes.Count == 0 || shownNode == null || shownNode.Parent == null)
            {
                return DialogResult.No;
            }

            // The user is asked on every call, including Save from the menu or toolbar, so an
            // explicit save also needs a Yes.
            DialogResult result = MessageBox.Show("編集中のテンプレートを保存しますか？", "Story Editor テンプレート編集",
MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                // The file name comes from the root node's text, not from the template-list entry.
                // The category folder comes from the list entry's parent Name. For example,
                // category "character" with root "Hero" gives
                // <assembly>\template\character\Hero.xml.
                TreeNode node = treeView.Nodes[0];

                // The same node as shownNode above. Its Tag is the current file path, or "" for an
                // entry never saved.
                TreeNode templateNode = (TreeNode)treeView.Tag;

                string oFile = (string)templateNode.Tag;

                string oFileName = Path.GetFileNameWithoutExtension(oFile);

                // templateNode.Parent is not null here, because the check at the top returned
                // early for categories and for no entry.
                string inFilePath = CCodePack.getAssemblyPath() + "\\template\\" + templateNode.Parent.Name + "\\";
                // inFile keeps the old path, so a renamed template can delete its previous file
                // once the new name is settled.
                string inFile = oFile;
                bool bSameFile = false;

                // An empty Tag marks a template added through addTemplateNodeAction that has never
                // been saved, so there is no old file to remove.
                if (oFile == "")
                {
                    oFileName = node.Text;
                    oFile = inFilePath + oFileName + ".xml";
                    inFile = "";
                    bSameFile = false;
                }
                else if(node.Text != oFileName)
                {
                    // A rename. For example, entry Hero with root text now Villain gives oFile
                    // <assembly>\template\character\Villain.xml, while inFile still points at
                    // Hero.xml.
                    oFileName = node.Text;
                    oFile = inFilePath + oFileName + ".xml";
                }
                else
                {
                    // The root text still matches the file name, so the same path is rewritten.
                    bSameFile = true;
                }
                
                if(!bSameFile)
                { 
                    // No file has the new name. The old file, if any, is deleted and the new one
                    // is written below, without a second prompt.
                    if (!File.Exists(oFile))
                    {
                        if (inFile != "")
                        {
                            File.Delete(inFile);
                        }
                    }
                    else
                    {
                        // The user is asked before an existing template of the same name is
                        // replaced; Yes also removes a renamed template's old file. No or Cancel
                        // returns without writing anything.
                        result = MessageBox.Show("同名のテンプレートが存在します。" + Environment.NewLine + "上書きしてよろしいですか？", "Story Editor テンプレート編集",
                                            MessageBoxButtons.YesNoCancel,
                                            MessageBoxIcon.Exclamation,
                                            MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.Yes)
                        { 
                            File.Delete(oFile);
                            if (inFile != "")
                            {
                                File.Delete(inFile);
                            }
                        }
                        else
                        {
                            // Returns before templateNode and isSave change, so nothing is written
                            // and the template stays marked unsaved.
                            return result;
                        }
                    }
                }
                else
                {
                    // Same name: the existing file is removed and then rewritten by saveStoryFile.
                    File.Delete(oFile);
                }

                // The list entry is updated to the saved name and path so that later saves and
                // selections use the new file.
                templateNode.Text = oFileName;
                // The list entry's text becomes the file name, replacing a placeholder such as the
                // category's type string.
                templateNode.Tag  = oFile;

                this.saveStoryFile(oFile);

                this.isSave = true;
            }

            // A first answer of No returns No with nothing written. A completed save returns Yes.
            return result;
        }

        #endregion

        #region イベント

        private void frmMain_Load(object sender, EventArgs e)
        {
            // frmInit runs before initTemplate, so the window layout is restored before the
            // template list is filled.
            this.frmInit();

            // テンプレートの初期化
            this.initTemplate();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the layout is saved on close. Closing does not offer to save template edits.
            this.finishEx();
        }

        #region テンプレート切り替え

        // テンプレートを切り替えた
        private void templateView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;

            // イベント転送対策
            if (bEvent)
            {
                // Cleared before returning, so only the one event raised by the restore is
                // skipped.
                bEvent = false;
                return;
            }

            // テンプレートを保存していない場合。覚書など
            if (!this.isSave)
            {
                // Only Cancel keeps the current template. Any other answer goes on to show the new
                // selection, and the tree on screen is replaced either way.
                if (DialogResult.Cancel == this.templateSaveAction())
                {
                    // もし、キャンセルなら、以前のテンプレートを指定
                    bEvent = true;

                    // treeView.Tag holds the template-list node whose content is currently shown,
                    // so Cancel puts the selection back on it and the unsaved edits stay on
                    // screen.
                    TreeNode tn = (TreeNode)treeView.Tag;

                    // tn cannot be null here, because templateSaveAction returns No without
                    // prompting when treeView.Tag is null, and only Cancel reaches this line.
                    this.templateView.SelectedNode = tn;

                    return;
                }
            }

            // Entries with a saved file load it. A new entry's Tag is "", for which File.Exists is
            // false.
            if (File.Exists((string)node.Tag))
            {
                // テンプレートを選択した
                this.templateSelect(node);

                // Set even when loadStoryFile shows its failure message, since nothing has been
                // edited yet.
                isSave = true;
            }
            else
            {
                // Reached for category nodes and for entries added with an empty Tag. A category
                // entry gets one fresh node of the category's type, taken from Parent.Tag. A
                // top-level category has no Parent, so the view is left empty.
                this.treeView.Nodes.Clear();

                TreeNode Parent = node.Parent;

                if (Parent != null)
                {
                    // Parent.Tag is the category's type string, for example "Character" under the
                    // character category. The new root gets that type and its default icon.
                    this.addNodeAction((string)Parent.Tag);

                    this.isSave = false;
                }
            }

            // templateSaveAction reads this node to find the file path and the category folder, so
            // it has to be set on every path that reaches here.
            this.treeView.Tag = node;
        }

        #endregion

        #region ノード移動

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // BeginEdit works because treeView.LabelEdit is true. The edited text arrives in
            // treeView_AfterLabelEdit.
            if (treeView.SelectedNode != null)
            {
                // The template is marked unsaved as soon as editing starts, even if the edit is
                // then cancelled.
                treeView.SelectedNode.BeginEdit();

                this.isSave = false;
            }
        }

        /// <summary>
        /// The toolbar, menu and context-menu entries for moving up all call the same action, as do
        /// the three for moving down.
        /// </summary>
        private void upNodeTool_Click(object sender, EventArgs e)
        {
            this.upNodeMenuAction();
        }

        private void upNodeMenu_Click(object sender, EventArgs e)
        {
            this.upNodeMenuAction();
        }

        private void upNodeSubMenu_Click(object sender, EventArgs e)
        {
            this.upNodeMenuAction();
        }

        /// <summary>
        /// The three move-down entries share downNodeAction in the same way.
        /// </summary>
        private void downNodeMenu_Click(object sender, EventArgs e)
        {
            this.downNodeAction();
        }

        private void downNodeTool_Click(object sender, EventArgs e)
        {
            this.downNodeAction();
        }

        private void downNodeSubMenu_Click(object sender, EventArgs e)
        {
            this.downNodeAction();
        }

        /// <summary>
        /// ストーリーツリーを選択した
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        #endregion

        #region timer 制御

        // ラベルメッセージエフェクト
        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the label is updated and restarted at the end, so each
            // message stays for a full interval.
            this.timer.Enabled = false;

            string strMes;
            int iCnt = (int)timer.Tag;
            switch (iCnt)
            {
                case 0:
                    strMes = "ノードをダブルクリックで色が変わる";
                    break;
                case 1:
                    strMes = "テンプレート内容(挿入される内容)";
                    break;
                default:
                    strMes = "ルートがファイル名/メニュー名";
                    break;
            }

            // The counter goes 0, 1 and back to 0, so the two messages alternate every tick.
            iCnt++;

            if (iCnt >= 2)
            {
                iCnt = 0;
            }

            timer.Tag = iCnt;
            this.lblMes.Text = strMes;

            this.timer.Enabled = true;
        }

        #endregion

        #region ノード編集

        // ノードを削除
        private void deleteMenu_Click(object sender, EventArgs e)
        {
            this.deleteAction();
        }

        // ノードを削除
        private void deleteSubMenu_Click(object sender, EventArgs e)
        {
            this.deleteAction();
        }

        /// <summary>
        /// /ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rootAddTool_Click(object sender, EventArgs e)
        {
            // Adds a Story-type node through addNodeAction. The three entries for each type differ
            // only in the CStoryType value they pass.
            this.addNodeAction(CStoryType.Story);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rootAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Story);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rootAddSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Story);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingAddMenu_Click(object sender, EventArgs e)
        {
            // Setting nodes added here keep their icon on double-click, because
            // treeView_NodeMouseDoubleClick skips the Setting type.
            this.addNodeAction(CStoryType.Setting);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingAddTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Setting);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingAddSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Setting);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void characterAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Character);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void characterAddTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Character);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void characterAddSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Character);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skillAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Skill);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skillAddTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Skill);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skillSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Skill);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Item);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemAddTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Item);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Item);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eventAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Event);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eventAddTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Event);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eventSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Event);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void placeAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Place);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void placeTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Place);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void placeSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Place);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buildingAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Building);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buildingTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Building);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buildingSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Building);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Animal);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Animal);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void animalSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Animal);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void foodAddMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Food);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void foodTool_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Food);
        }

        /// <summary>
        /// ノードを追加 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void foodSubMenu_Click(object sender, EventArgs e)
        {
            this.addNodeAction(CStoryType.Food);
        }

        /// <summary>
        /// 変更アイコン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Works on the tree's selected node rather than on e.Node.
            TreeNode node = this.treeView.SelectedNode;

            if (node != null)
            {
                CStoryBoard board = (CStoryBoard)node.Tag;

                // Setting and Config entries are left out of the cycle; their icons sit at 51–56,
                // outside the ten-step pattern.
                if (board.storyType != CStoryType.Setting &&
                        board.storyType != CStoryType.Config1 &&
                        board.storyType != CStoryType.Config2 &&
                        board.storyType != CStoryType.Config3 &&
                        board.storyType != CStoryType.Config4 &&
                        board.storyType != CStoryType.Config5
                        )
                {
                    int iIcon = board.iconNo;

                    // Adding 10 moves to the same entry type's icon in the next image set, because
                    // imageList holds the ten type icons at 1–10, then again at 11–20, 21–30,
                    // 31–40 and 41–50. Past 50 it wraps back to the first set, so a character
                    // cycles 3 → 13 → 23 → 33 → 43 → 3, and food goes 50 → 60 → 10.
                    iIcon += 10;
                    if(iIcon > 50)
                    {
                        iIcon -= 50;
                    }

                    // changeNodeIcon updates the board and the node and marks the template
                    // unsaved.
                    this.changeNodeIcon(iIcon);
                }
            }
        }
        
        #endregion

        #region 

        private void helpMenu_Click(object sender, EventArgs e)
        {
            this.helpAction();
        }

        private void helpTool_Click(object sender, EventArgs e)
        {
            this.helpAction();
        }

        private void appNewMenu_Click(object sender, EventArgs e)
        {
            this.appNewAction();
        }

        private void appNewTool_Click(object sender, EventArgs e)
        {
            this.appNewAction();
        }

        private void developMenu_Click(object sender, EventArgs e)
        {
            this.developAction();
        }

        private void developTool_Click(object sender, EventArgs e)
        {
            this.developAction();
        }

        private void contactMenu_Click(object sender, EventArgs e)
        {
            // Opens the support page directly through CCodePack.shell, with no separate action
            // method.
            CCodePack.shell("https://storyeditor.example/soft/help/StoryEditor/support/");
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

        #region 

        /// <summary>
        /// Shared by the add button and the add item of the template list's context menu.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.addTemplateNodeAction();
        }

        /// <summary>
        /// The File menu's add item does the same as the add button.
        /// </summary>
        private void newMenu_Click(object sender, EventArgs e)
        {
            this.addTemplateNodeAction();
        }

        // テンプレートを削除（メニュー・右クリックメニュー共通）
        private void tdelMenu_Click(object sender, EventArgs e)
        {
            // Also wired to the delete item of the template list's context menu.
            TreeNode node = this.templateView.SelectedNode;

            // カテゴリや未選択では何もしない
            if (node == null || node.Parent == null)
                return;

            if (MessageBox.Show("選択したテンプレートを削除してよろしいですか？", "Story Editor テンプレート編集",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // 未保存（Tag が空）のテンプレートにはファイルが無い
                if ((string)node.Tag != "")
                {
                    File.Delete((string)node.Tag);
                }
                // 削除するテンプレートの保存は確認しない（Remove で次のノードが選択される）
                this.isSave = true;
                // isSave is set just before this call because the removal moves the selection.
                // templateView_AfterSelect then loads the next entry without offering to save the
                // deleted template.
                node.Remove();
            }
        }

        private void saveMenu_Click(object sender, EventArgs e)
        {
            // The returned answer is not used. The prompt inside templateSaveAction is the whole
            // interaction.
            this.templateSaveAction();
        }

        private void saveTool_Click(object sender, EventArgs e)
        {
            this.templateSaveAction();
        }

        /// <summary>
        /// 編集後の処理を定義する。
        /// </summary>
        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when editing ends without a change, so the board title keeps its old
            // value.
            if (e.Label == null)
                return;

            // 編集完了の名前情報
            TreeNode tn = e.Node;

            // ボード情報の初期化
            CStoryBoard board = new CStoryBoard();
            // The board in Tag is changed in place. Storing it back below leaves the same object
            // in Tag.
            board = (CStoryBoard)tn.Tag;

            // For the root, this title becomes the file name on the next save.
            board.title = e.Label;

            tn.Tag = board;

            this.isSave = false;
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitMenu_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the window layout through finishEx.
            this.Close();
        }

        #endregion

        #endregion

        #region 終了処理
        
        // dispose
        protected override void Dispose(bool disposing)
        {
            // components owns the timer, the image list and both context menus, so disposing it
            // also stops the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control and wires every handler in this class: Click, AfterSelect,
        /// AfterLabelEdit, NodeMouseDoubleClick, Load and FormClosing. It fills templateView with
        /// ten category nodes, whose Name must match initTemplate's folder names and whose Tag
        /// gives the type for new entries. It also loads the 57 images into imageList.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("新規作成");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("ストーリー", 1, 1);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("キャラクター", 3, 3);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("スキル", 4, 4);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("アイテム", 5, 5);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("イベント", 6, 6);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("地名", 7, 7);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("建物", 8, 8);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("動物", 9, 9);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("食物", 10, 10);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.newMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tdelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.rootAddMenu = new System.Windows.Forms.ToolStripMenuItem();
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
            this.upNodeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.downNodeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.appNewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.developMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contactMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.helpTool = new System.Windows.Forms.ToolStripButton();
            this.aboutTool = new System.Windows.Forms.ToolStripButton();
            this.developTool = new System.Windows.Forms.ToolStripButton();
            this.appNewTool = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.templateView = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMes = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.contextMenuStory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rootAddSubMenu = new System.Windows.Forms.ToolStripMenuItem();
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
            this.upNodeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.downNodeSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.templateMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新規追加NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.rootAddTool = new System.Windows.Forms.ToolStripButton();
            this.upNodeTool = new System.Windows.Forms.ToolStripButton();
            this.downNodeTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.settingAddTool = new System.Windows.Forms.ToolStripButton();
            this.characterAddTool = new System.Windows.Forms.ToolStripButton();
            this.skillAddTool = new System.Windows.Forms.ToolStripButton();
            this.itemAddTool = new System.Windows.Forms.ToolStripButton();
            this.eventAddTool = new System.Windows.Forms.ToolStripButton();
            this.placeTool = new System.Windows.Forms.ToolStripButton();
            this.buildingTool = new System.Windows.Forms.ToolStripButton();
            this.animalTool = new System.Windows.Forms.ToolStripButton();
            this.foodTool = new System.Windows.Forms.ToolStripButton();
            this.treeView = new System.Windows.Forms.TreeView();
            this.saveTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStory.SuspendLayout();
            this.panel4.SuspendLayout();
            this.templateMenuStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.outlineMenu,
            this.helpMenuMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(624, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newMenu,
            this.tdelMenu,
            this.toolStripMenuItem2,
            this.exitMenu});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(85, 20);
            this.menuFile.Text = "テンプレート(&F)";
            // 
            // newMenu
            // 
            this.newMenu.Name = "newMenu";
            this.newMenu.Size = new System.Drawing.Size(155, 22);
            this.newMenu.Text = "追加(&N)";
            this.newMenu.Click += new System.EventHandler(this.newMenu_Click);
            // 
            // tdelMenu
            // 
            this.tdelMenu.Name = "tdelMenu";
            this.tdelMenu.Size = new System.Drawing.Size(155, 22);
            this.tdelMenu.Text = "削除(&D)";
            this.tdelMenu.Click += new System.EventHandler(this.tdelMenu_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 6);
            // 
            // exitMenu
            // 
            this.exitMenu.Image = ((System.Drawing.Image)(resources.GetObject("exitMenu.Image")));
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.exitMenu.Size = new System.Drawing.Size(155, 22);
            this.exitMenu.Text = "終了(&X)";
            this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // outlineMenu
            // 
            this.outlineMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveMenu,
            this.toolStripMenuItem1,
            this.rootAddMenu,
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
            this.upNodeMenu,
            this.downNodeMenu,
            this.toolStripMenuItem26,
            this.deleteMenu});
            this.outlineMenu.Name = "outlineMenu";
            this.outlineMenu.Size = new System.Drawing.Size(60, 20);
            this.outlineMenu.Text = "ノード(&N)";
            // 
            // rootAddMenu
            // 
            this.rootAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("rootAddMenu.Image")));
            this.rootAddMenu.Name = "rootAddMenu";
            this.rootAddMenu.Size = new System.Drawing.Size(174, 22);
            this.rootAddMenu.Text = "同じ階層に追加(&P)";
            this.rootAddMenu.Click += new System.EventHandler(this.rootAddMenu_Click);
            // 
            // settingAddMenu
            // 
            this.settingAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("settingAddMenu.Image")));
            this.settingAddMenu.Name = "settingAddMenu";
            this.settingAddMenu.Size = new System.Drawing.Size(174, 22);
            this.settingAddMenu.Text = "設定を挿入(&S)";
            this.settingAddMenu.Click += new System.EventHandler(this.settingAddMenu_Click);
            // 
            // characterAddMenu
            // 
            this.characterAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("characterAddMenu.Image")));
            this.characterAddMenu.Name = "characterAddMenu";
            this.characterAddMenu.Size = new System.Drawing.Size(174, 22);
            this.characterAddMenu.Text = "キャラクターを挿入(&U)";
            this.characterAddMenu.Click += new System.EventHandler(this.characterAddMenu_Click);
            // 
            // skillAddMenu
            // 
            this.skillAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("skillAddMenu.Image")));
            this.skillAddMenu.Name = "skillAddMenu";
            this.skillAddMenu.Size = new System.Drawing.Size(174, 22);
            this.skillAddMenu.Text = "能力を挿入(&S)";
            this.skillAddMenu.Click += new System.EventHandler(this.skillAddMenu_Click);
            // 
            // itemAddMenu
            // 
            this.itemAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("itemAddMenu.Image")));
            this.itemAddMenu.Name = "itemAddMenu";
            this.itemAddMenu.Size = new System.Drawing.Size(174, 22);
            this.itemAddMenu.Text = "アイテムを挿入(&I)";
            this.itemAddMenu.Click += new System.EventHandler(this.itemAddMenu_Click);
            // 
            // eventAddMenu
            // 
            this.eventAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("eventAddMenu.Image")));
            this.eventAddMenu.Name = "eventAddMenu";
            this.eventAddMenu.Size = new System.Drawing.Size(174, 22);
            this.eventAddMenu.Text = "イベントを挿入(&E)";
            this.eventAddMenu.Click += new System.EventHandler(this.eventAddMenu_Click);
            // 
            // placeAddMenu
            // 
            this.placeAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("placeAddMenu.Image")));
            this.placeAddMenu.Name = "placeAddMenu";
            this.placeAddMenu.Size = new System.Drawing.Size(174, 22);
            this.placeAddMenu.Text = "地名を挿入(&M)";
            this.placeAddMenu.Click += new System.EventHandler(this.placeAddMenu_Click);
            // 
            // buildingAddMenu
            // 
            this.buildingAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("buildingAddMenu.Image")));
            this.buildingAddMenu.Name = "buildingAddMenu";
            this.buildingAddMenu.Size = new System.Drawing.Size(174, 22);
            this.buildingAddMenu.Text = "建造物を挿入(&B)";
            this.buildingAddMenu.Click += new System.EventHandler(this.buildingAddMenu_Click);
            // 
            // animalAddMenu
            // 
            this.animalAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("animalAddMenu.Image")));
            this.animalAddMenu.Name = "animalAddMenu";
            this.animalAddMenu.Size = new System.Drawing.Size(174, 22);
            this.animalAddMenu.Text = "動植物を挿入(&A)";
            this.animalAddMenu.Click += new System.EventHandler(this.animalAddMenu_Click);
            // 
            // foodAddMenu
            // 
            this.foodAddMenu.Image = ((System.Drawing.Image)(resources.GetObject("foodAddMenu.Image")));
            this.foodAddMenu.Name = "foodAddMenu";
            this.foodAddMenu.Size = new System.Drawing.Size(174, 22);
            this.foodAddMenu.Text = "飲食物を挿入(&F)";
            this.foodAddMenu.Click += new System.EventHandler(this.foodAddMenu_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(171, 6);
            // 
            // upNodeMenu
            // 
            this.upNodeMenu.Image = ((System.Drawing.Image)(resources.GetObject("upNodeMenu.Image")));
            this.upNodeMenu.Name = "upNodeMenu";
            this.upNodeMenu.Size = new System.Drawing.Size(174, 22);
            this.upNodeMenu.Text = "上に移動(&U)";
            this.upNodeMenu.Click += new System.EventHandler(this.upNodeMenu_Click);
            // 
            // downNodeMenu
            // 
            this.downNodeMenu.Image = ((System.Drawing.Image)(resources.GetObject("downNodeMenu.Image")));
            this.downNodeMenu.Name = "downNodeMenu";
            this.downNodeMenu.Size = new System.Drawing.Size(174, 22);
            this.downNodeMenu.Text = "下に移動(&D)";
            this.downNodeMenu.Click += new System.EventHandler(this.downNodeMenu_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(171, 6);
            // 
            // deleteMenu
            // 
            this.deleteMenu.Name = "deleteMenu";
            this.deleteMenu.Size = new System.Drawing.Size(174, 22);
            this.deleteMenu.Text = "削除(&D)";
            this.deleteMenu.Click += new System.EventHandler(this.deleteMenu_Click);
            // 
            // helpMenuMenu
            // 
            this.helpMenuMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpMenu,
            this.toolStripMenuItem6,
            this.appNewMenu,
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
            // appNewMenu
            // 
            this.appNewMenu.Image = ((System.Drawing.Image)(resources.GetObject("appNewMenu.Image")));
            this.appNewMenu.Name = "appNewMenu";
            this.appNewMenu.Size = new System.Drawing.Size(183, 22);
            this.appNewMenu.Text = "最新バージョン取得(&N)";
            this.appNewMenu.Click += new System.EventHandler(this.appNewMenu_Click);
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
            this.helpTool,
            this.aboutTool,
            this.developTool,
            this.appNewTool});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(624, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip1";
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
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 419);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(624, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 49);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.templateView);
            this.splitContainer.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.treeView);
            this.splitContainer.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer.Panel2.Controls.Add(this.panel2);
            this.splitContainer.Size = new System.Drawing.Size(624, 370);
            this.splitContainer.SplitterDistance = 274;
            this.splitContainer.TabIndex = 4;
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
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 38);
            this.panel1.TabIndex = 1;
            // 
            // templateView
            // 
            this.templateView.ContextMenuStrip = this.templateMenuStrip;
            this.templateView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateView.HideSelection = false;
            this.templateView.ImageIndex = 0;
            this.templateView.ImageList = this.imageList;
            this.templateView.Location = new System.Drawing.Point(0, 38);
            this.templateView.Name = "templateView";
            treeNode1.Name = "new";
            treeNode1.Tag = "Story";
            treeNode1.Text = "新規作成";
            treeNode1.ToolTipText = "Story Editorの新規作成に選択できるテンプレート";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "story";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.StateImageKey = "(なし)";
            treeNode2.Tag = "Story";
            treeNode2.Text = "ストーリー";
            treeNode3.ImageIndex = 3;
            treeNode3.Name = "character";
            treeNode3.SelectedImageIndex = 3;
            treeNode3.StateImageKey = "(なし)";
            treeNode3.Tag = "Character";
            treeNode3.Text = "キャラクター";
            treeNode4.ImageIndex = 4;
            treeNode4.Name = "skill";
            treeNode4.SelectedImageIndex = 4;
            treeNode4.Tag = "Skill";
            treeNode4.Text = "スキル";
            treeNode5.ImageIndex = 5;
            treeNode5.Name = "item";
            treeNode5.SelectedImageIndex = 5;
            treeNode5.Tag = "Item";
            treeNode5.Text = "アイテム";
            treeNode6.ImageIndex = 6;
            treeNode6.Name = "event";
            treeNode6.SelectedImageIndex = 6;
            treeNode6.Tag = "Event";
            treeNode6.Text = "イベント";
            treeNode7.ImageIndex = 7;
            treeNode7.Name = "place";
            treeNode7.SelectedImageIndex = 7;
            treeNode7.Tag = "Place";
            treeNode7.Text = "地名";
            treeNode8.ImageIndex = 8;
            treeNode8.Name = "building";
            treeNode8.SelectedImageIndex = 8;
            treeNode8.Tag = "Building";
            treeNode8.Text = "建物";
            treeNode9.ImageIndex = 9;
            treeNode9.Name = "animal";
            treeNode9.SelectedImageIndex = 9;
            treeNode9.Tag = "Animal";
            treeNode9.Text = "動物";
            treeNode10.ImageIndex = 10;
            treeNode10.Name = "food";
            treeNode10.SelectedImageIndex = 10;
            treeNode10.Tag = "Food";
            treeNode10.Text = "食物";
            this.templateView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            this.templateView.SelectedImageIndex = 0;
            this.templateView.ShowNodeToolTips = true;
            this.templateView.Size = new System.Drawing.Size(274, 332);
            this.templateView.StateImageList = this.imageList;
            this.templateView.TabIndex = 2;
            this.templateView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.templateView_AfterSelect);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.lblMes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(346, 38);
            this.panel2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "テンプレート一覧";
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(12, 10);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(223, 16);
            this.lblMes.TabIndex = 1;
            this.lblMes.Text = "テンプレート内容(挿入される内容)";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(264, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(82, 38);
            this.panel3.TabIndex = 2;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 31);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // contextMenuStory
            // 
            this.contextMenuStory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rootAddSubMenu,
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
            this.upNodeSubMenu,
            this.downNodeSubMenu,
            this.toolStripMenuItem27,
            this.deleteSubMenu});
            this.contextMenuStory.Name = "contextMenuStory";
            this.contextMenuStory.Size = new System.Drawing.Size(174, 302);
            // 
            // rootAddSubMenu
            // 
            this.rootAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("rootAddSubMenu.Image")));
            this.rootAddSubMenu.Name = "rootAddSubMenu";
            this.rootAddSubMenu.Size = new System.Drawing.Size(173, 22);
            this.rootAddSubMenu.Text = "同じ階層に追加(&P)";
            this.rootAddSubMenu.Click += new System.EventHandler(this.rootAddSubMenu_Click);
            // 
            // settingAddSubMenu
            // 
            this.settingAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("settingAddSubMenu.Image")));
            this.settingAddSubMenu.Name = "settingAddSubMenu";
            this.settingAddSubMenu.Size = new System.Drawing.Size(173, 22);
            this.settingAddSubMenu.Text = "設定を挿入(&S)";
            this.settingAddSubMenu.Click += new System.EventHandler(this.settingAddSubMenu_Click);
            // 
            // characterAddSubMenu
            // 
            this.characterAddSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("characterAddSubMenu.Image")));
            this.characterAddSubMenu.Name = "characterAddSubMenu";
            this.characterAddSubMenu.Size = new System.Drawing.Size(173, 22);
            this.characterAddSubMenu.Text = "キャラクターを挿入(&C)";
            this.characterAddSubMenu.Click += new System.EventHandler(this.characterAddSubMenu_Click);
            // 
            // skillSubMenu
            // 
            this.skillSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("skillSubMenu.Image")));
            this.skillSubMenu.Name = "skillSubMenu";
            this.skillSubMenu.Size = new System.Drawing.Size(173, 22);
            this.skillSubMenu.Text = "能力を挿入(&S)";
            this.skillSubMenu.Click += new System.EventHandler(this.skillSubMenu_Click);
            // 
            // itemSubMenu
            // 
            this.itemSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("itemSubMenu.Image")));
            this.itemSubMenu.Name = "itemSubMenu";
            this.itemSubMenu.Size = new System.Drawing.Size(173, 22);
            this.itemSubMenu.Text = "アイテムを挿入(&I)";
            this.itemSubMenu.Click += new System.EventHandler(this.itemSubMenu_Click);
            // 
            // eventSubMenu
            // 
            this.eventSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("eventSubMenu.Image")));
            this.eventSubMenu.Name = "eventSubMenu";
            this.eventSubMenu.Size = new System.Drawing.Size(173, 22);
            this.eventSubMenu.Text = "イベントを挿入(&E)";
            this.eventSubMenu.Click += new System.EventHandler(this.eventSubMenu_Click);
            // 
            // placeSubMenu
            // 
            this.placeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("placeSubMenu.Image")));
            this.placeSubMenu.Name = "placeSubMenu";
            this.placeSubMenu.Size = new System.Drawing.Size(173, 22);
            this.placeSubMenu.Text = "地名を挿入(&M)";
            this.placeSubMenu.Click += new System.EventHandler(this.placeSubMenu_Click);
            // 
            // buildingSubMenu
            // 
            this.buildingSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("buildingSubMenu.Image")));
            this.buildingSubMenu.Name = "buildingSubMenu";
            this.buildingSubMenu.Size = new System.Drawing.Size(173, 22);
            this.buildingSubMenu.Text = "建造物を挿入(&B)";
            this.buildingSubMenu.Click += new System.EventHandler(this.buildingSubMenu_Click);
            // 
            // animalSubMenu
            // 
            this.animalSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("animalSubMenu.Image")));
            this.animalSubMenu.Name = "animalSubMenu";
            this.animalSubMenu.Size = new System.Drawing.Size(173, 22);
            this.animalSubMenu.Text = "動植物を挿入(&A)";
            this.animalSubMenu.Click += new System.EventHandler(this.animalSubMenu_Click);
            // 
            // foodSubMenu
            // 
            this.foodSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("foodSubMenu.Image")));
            this.foodSubMenu.Name = "foodSubMenu";
            this.foodSubMenu.Size = new System.Drawing.Size(173, 22);
            this.foodSubMenu.Text = "飲食物を挿入(&F)";
            this.foodSubMenu.Click += new System.EventHandler(this.foodSubMenu_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(170, 6);
            // 
            // upNodeSubMenu
            // 
            this.upNodeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("upNodeSubMenu.Image")));
            this.upNodeSubMenu.Name = "upNodeSubMenu";
            this.upNodeSubMenu.Size = new System.Drawing.Size(173, 22);
            this.upNodeSubMenu.Text = "上に移動(&U)";
            this.upNodeSubMenu.Click += new System.EventHandler(this.upNodeSubMenu_Click);
            // 
            // downNodeSubMenu
            // 
            this.downNodeSubMenu.Image = ((System.Drawing.Image)(resources.GetObject("downNodeSubMenu.Image")));
            this.downNodeSubMenu.Name = "downNodeSubMenu";
            this.downNodeSubMenu.Size = new System.Drawing.Size(173, 22);
            this.downNodeSubMenu.Text = "下に移動(&D)";
            this.downNodeSubMenu.Click += new System.EventHandler(this.downNodeSubMenu_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(170, 6);
            // 
            // deleteSubMenu
            // 
            this.deleteSubMenu.Name = "deleteSubMenu";
            this.deleteSubMenu.Size = new System.Drawing.Size(173, 22);
            this.deleteSubMenu.Text = "削除(&D)";
            this.deleteSubMenu.Click += new System.EventHandler(this.deleteSubMenu_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 5000;
            this.timer.Tag = "0";
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnAdd);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(192, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(82, 38);
            this.panel4.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 31);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // templateMenuStrip
            // 
            this.templateMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規追加NToolStripMenuItem,
            this.削除DToolStripMenuItem});
            this.templateMenuStrip.Name = "templateMenuStrip";
            this.templateMenuStrip.Size = new System.Drawing.Size(140, 48);
            // 
            // 新規追加NToolStripMenuItem
            // 
            this.新規追加NToolStripMenuItem.Name = "新規追加NToolStripMenuItem";
            this.新規追加NToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.新規追加NToolStripMenuItem.Text = "新規追加(&N)";
            this.新規追加NToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 削除DToolStripMenuItem
            // 
            this.削除DToolStripMenuItem.Name = "削除DToolStripMenuItem";
            this.削除DToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.削除DToolStripMenuItem.Text = "削除(&D)";
            this.削除DToolStripMenuItem.Click += new System.EventHandler(this.tdelMenu_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveTool,
            this.toolStripSeparator1,
            this.upNodeTool,
            this.downNodeTool,
            this.toolStripSeparator8,
            this.rootAddTool,
            this.settingAddTool,
            this.characterAddTool,
            this.skillAddTool,
            this.itemAddTool,
            this.eventAddTool,
            this.placeTool,
            this.buildingTool,
            this.animalTool,
            this.foodTool});
            this.toolStrip1.Location = new System.Drawing.Point(0, 38);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(346, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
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
            // treeView
            // 
            this.treeView.ContextMenuStrip = this.contextMenuStory;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.LabelEdit = true;
            this.treeView.Location = new System.Drawing.Point(0, 63);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.ShowNodeToolTips = true;
            this.treeView.Size = new System.Drawing.Size(346, 307);
            this.treeView.TabIndex = 7;
            this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            // 
            // saveTool
            // 
            this.saveTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveTool.Image = ((System.Drawing.Image)(resources.GetObject("saveTool.Image")));
            this.saveTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveTool.Name = "saveTool";
            this.saveTool.Size = new System.Drawing.Size(23, 22);
            this.saveTool.Text = "保存";
            this.saveTool.Click += new System.EventHandler(this.saveTool_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // saveMenu
            // 
            this.saveMenu.Image = ((System.Drawing.Image)(resources.GetObject("saveMenu.Image")));
            this.saveMenu.Name = "saveMenu";
            this.saveMenu.Size = new System.Drawing.Size(174, 22);
            this.saveMenu.Text = "保存(&S)";
            this.saveMenu.Click += new System.EventHandler(this.saveMenu_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(171, 6);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmMain";
            this.Text = "テンプレート編集";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.contextMenuStory.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.templateMenuStrip.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
