/*
 * Runs the story tree side of the main editor form. Selecting a node loads its CStoryBoard, held
 * in the node's Tag, into the title box and the Azuki editor, and sets which menus and tools are
 * usable. Menu, toolbar and context-menu handlers add, delete, move, retype and re-icon nodes.
 * Flags such as isSave, isDelete and iconNo are written both on the Tag's story and on the
 * mStoryBoard entry at story.iPos. The shared bEvent flag is true while a selection loads, so the
 * TextChanged handlers do not treat the loaded text as a user edit. Edits clear isSave, buffer the
 * body in tmpBody and refresh the node's icon and tooltip; the other handlers open proofreading
 * dialogs or pass undo, redo and copy to the editor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Sgry.Azuki.WinForms;
using CPlugIn;
using Microsoft.Win32;

using StoryEditorCore;

namespace StoryEditor {
    public partial class frmMain : Form {

        /// <summary>
        /// 筋書きを切り替えた際のイベント
        /// </summary>
        /// <param name="sender">TreeView</param>
        /// <param name="e">TreeViewEventArg</param>
        private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            // Raised before any control is filled, so setting txtTitle.Text and the editor text
            // below does not run the edit logic in azukiBody_TextChanged and txtTitle_TextChanged;
            // it is cleared only at the end of this handler.
            bEvent = true;

            changeIconAction();
            TreeNode node = e.Node;
            string str = node.Text;
            this.txtTitle.Text = str;
            // Both controls carry the same CStoryBoard reference as the node, so other code can
            // reach the shown story from the editor controls.
            this.txtTitle.Tag = node.Tag;
            this.azukiBody.Tag = node.Tag;
            this.lblTitle.Text = str;
            // Every node's Tag is cast to CStoryBoard; a node with a null Tag would throw at the
            // isSave test below.
            CStoryBoard story = (CStoryBoard)node.Tag;

            //空のものはセットしておく必要あり
            if (story.isSave) {
                // A saved story is read fresh through loadBody and also cached in tmpBody, so
                // azukiChangedAction later sees unchanged text as equal to the buffer. An unsaved
                // story shows its buffered tmpBody instead, which keeps unsaved edits when the
                // user switches nodes.
                string s=loadBody(story, "");
                azukiBody.Document.Text = s;
                story.tmpBody = s;
            } else {
                azukiBody.Document.Text = story.tmpBody;
            }
            // Clearing history after loading keeps undo from stepping back into the text of the
            // node shown before.
            azukiBody.Document.ClearHistory();

            //最後に更新した行へジャンプする
            if (Properties.Settings.Default.SaveLine){
                // Any exception from restoring the stored caret position, for example a line
                // beyond the loaded text, is swallowed so the selection still completes.
                try{
                    azukiBody.Document.SetCaretIndex(story.LastLine, story.LastColumn);
                    azukiBody.ScrollToCaret();
                }catch{
                }
            }
            // Word output is enabled only when a file name is set, the story is saved and the
            // wordFile setting is non-empty; for an unsaved story in a named file the two items
            // keep whatever state they had.
            if (_strFileName == "") {
                wordMenu.Enabled = false;
                wordTool.Enabled = false;

            } else {
                if (story.isSave) {
                    if (Properties.Settings.Default.wordFile == "") {
                        wordMenu.Enabled = false;
                        wordTool.Enabled = false;
                    } else {
                        wordMenu.Enabled = true;
                        wordTool.Enabled = true;
                    }
                }
            }

            // Editing is switched on here by default and switched off again below for the Config
            // node types.
            this.toolEditor.Enabled = true;
            this.txtTitle.Enabled = true;
            this.azukiBody.Enabled = true;
            this.azukiBody.IsReadOnly = false;

            //動作する機構の設定
            if (treeView.SelectedNode == null) {
                menuEnableAction(false);
            } else {
                menuEnableAction(true);
                TreeNode nowNote = treeView.SelectedNode;
                CStoryBoard story2 = (CStoryBoard)nowNote.Tag;

                // Config1 to Config5 nodes are shown but cannot be edited: title box, editor and
                // editor toolbar are disabled and the editor is read-only.
                if (story2.storyType == CStoryType.Config1 ||
                        story2.storyType == CStoryType.Config2 ||
                        story2.storyType == CStoryType.Config3 ||
                        story2.storyType == CStoryType.Config4 ||
                        story2.storyType == CStoryType.Config5) {
                    this.toolEditor.Enabled = false;
                    this.txtTitle.Enabled = false;
                    this.azukiBody.Enabled = false;
                    this.azukiBody.IsReadOnly = true;
                }
                // Delete is offered only for a leaf node that is not flagged isRoot; any node with
                // children cannot be deleted, so deleteAction never has to deal with a subtree.
                if (nowNote.FirstNode == null) {//子供
                    if (story2.isRoot) {
                        deleteMenu.Enabled = false;
                        deleteSubMenu.Enabled = false;
                    } else {
                        deleteMenu.Enabled = true;
                        deleteSubMenu.Enabled = true;
                    }
                } else {
                    deleteMenu.Enabled = false;
                    deleteSubMenu.Enabled = false;
                }
                // A top-level node has no parent, and parentAddNode adds under the parent, so
                // adding a sibling is disabled for it.
                if (nowNote.Parent == null) {//ルート
                    rootAddMenu.Enabled = false;
                    rootAddSubMenu.Enabled = false;
                    rootAddTool.Enabled = false;
                } else {
                    rootAddMenu.Enabled = true;
                    rootAddSubMenu.Enabled = true;
                    rootAddTool.Enabled = true;
                }
            }
            this.txtTitle.Text = e.Node.Text;

            //プラグイン機構
            pluginAction(node);

            // Cleared last, after pluginAction, so changes to the controls made anywhere during
            // selection are not counted as edits.
            bEvent = false;
        }



        /// <summary>
        /// 親追加
        /// </summary>
        private void parentAddNode(string strType) {
            // Adds a sibling by handing newStory the selected node's parent. With nothing selected
            // it returns at once. For a top-level node the parent is null and null is passed on.
            TreeNode node;
            if (treeView.SelectedNode == null) {
                node = null;
                return;
            } else {
                node = treeView.SelectedNode.Parent;
            }
            newStory(node,strType);
        }

        /// <summary>
        /// 子追加
        /// </summary>
        private void childAddAddNode(string strType){
            // Adds a child by handing newStory the selected node itself; with nothing selected it
            // returns without adding.
            TreeNode node;
            if (treeView.SelectedNode == null) {
                node = null;
                return;
            } else {
                node = treeView.SelectedNode;
            }
            newStory(node,strType);
        }
        /// <summary>
        /// The three sibling-add handlers, for menu, toolbar and context menu, all add a Story;
        /// every other add handler below adds a child and differs only in the CStoryType constant.
        /// </summary>
        private void rootAddMenu_Click(object sender, EventArgs e) {
            parentAddNode(CStoryType.Story);
        }
        private void rootAddTool_Click(object sender, EventArgs e) {
            parentAddNode(CStoryType.Story);
        }
        private void rootAddSubMenu_Click(object sender, EventArgs e) {
            parentAddNode(CStoryType.Story);
        }

        private void childAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Story);
        }
        private void childAddTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Story);
        }
        private void childAddSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Story);
        }
        private void settingAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Setting);
        }
        private void settingAddTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Setting);
        }
        private void settingAddSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Setting);
        }
        private void characterAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Character);
        }
        private void characterAddTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Character);
        }
        private void characterAddSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Character);
        }
        private void skillAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Skill);
        }
        private void skillAddTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Skill);
        }
        private void skillSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Skill);
        }
        private void itemAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Item);
        }
        private void itemAddTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Item);
        }
        private void itemSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Item);
        }
        private void eventAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Event);
        }
        private void eventAddTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Event);
        }
        private void eventSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Event);
        }
        private void placeAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Place);
        }
        private void placeTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Place);
        }
        private void placeSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Place);
        }
        private void buildingAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Building);
        }
        private void buildingTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Building);
        }
        private void buildingSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Building);
        }
        private void animalAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Animal);
        }
        private void animalTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Animal);
        }
        private void animalSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Animal);
        }
        private void foodAddMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Food);
        }
        private void foodTool_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Food);
        }
        private void foodSubMenu_Click(object sender, EventArgs e) {
            childAddAddNode(CStoryType.Food);
        }


        /// <summary>
        /// 削除
        /// </summary>
        private void deleteAction() {
            // Removes the selected node from the tree and sets isDelete on its mStoryBoard entry,
            // leaving the entry in the list. Because AfterSelect enables delete only for leaves,
            // no child entries need flagging.
            TreeNode node;
            if (treeView.SelectedNode == null) {
                node = null;
            } else {
                node = treeView.SelectedNode;
            }
            node.Remove();
            CStoryBoard story = (CStoryBoard)node.Tag;
            mStoryBoard[story.iPos].isDelete = true;
        }
        private void deleteMenu_Click(object sender, EventArgs e) {
            deleteAction();
        }
        private void deleteSubMenu_Click(object sender, EventArgs e) {
            deleteAction();
        }

        /// <summary>
        /// ドラッグ開始
        /// </summary>
        private void DoNodeItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e) {
            // Selects and focuses the dragged node, then starts a drag that carries the TreeNode
            // itself as data.
            System.Windows.Forms.TreeView tree = (System.Windows.Forms.TreeView)sender;
            tree.SelectedNode = (TreeNode)e.Item;
            tree.Focus();
            // DoNodeDragDrop inserts a clone, so after a Move result the original node is removed
            // here; after a Copy both remain in the tree.
            if ((tree.DoDragDrop(e.Item, DragDropEffects.All) & DragDropEffects.Move) == DragDropEffects.Move) {
                ((TreeNode)e.Item).Remove(); // Mono の Nodes.Remove は直下のノードしか外さない
            }
        }

        private void DoNodeDragOver(object sender, System.Windows.Forms.DragEventArgs e) {
            // Bit 8 of KeyState is the Ctrl key, so Ctrl plus an allowed Copy gives a copy;
            // otherwise Move is used when it is allowed, and anything that is not a TreeNode is
            // refused.
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode))) {
                if ((e.KeyState & 8) == 8 &&
                    (DragDropEffects.Copy & e.AllowedEffect) == DragDropEffects.Copy) {
                    e.Effect = DragDropEffects.Copy;
                } else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move) {
                    e.Effect = DragDropEffects.Move;
                } else {
                    e.Effect = DragDropEffects.None;
                }
            } else {
                e.Effect = DragDropEffects.None;
            }

            // A drop is refused over empty space, over the dragged node itself, or over any of its
            // descendants, since moving a node under its own subtree would form a loop.
            if (e.Effect != DragDropEffects.None) {
                System.Windows.Forms.TreeView tree = (System.Windows.Forms.TreeView)sender;
                TreeNode targetNode = tree.GetNodeAt(tree.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                TreeNode node = (TreeNode)e.Data.GetData(typeof(TreeNode));
                if (targetNode != null &&
                    targetNode != node &&
                   !IsChildNode(node, targetNode)) {

                    if (!targetNode.IsSelected) {
                        // Setting SelectedNode fires AfterSelect, so hovering over a valid target
                        // also loads that node into the editor as the drag passes over it.
                        tree.SelectedNode = targetNode;
                    }
                } else {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        private void DoNodeDragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode))) {
                System.Windows.Forms.TreeView tree = (System.Windows.Forms.TreeView)sender;
                TreeNode node = (TreeNode)e.Data.GetData(typeof(TreeNode));
                TreeNode targetNode = tree.GetNodeAt(tree.PointToClient(new System.Drawing.Point(e.X, e.Y)));

                // Repeats the DragOver checks because the pointer position at drop time decides
                // the target.
                if (targetNode != null && targetNode != node && !IsChildNode(node, targetNode)) {

                    // The clone brings its whole subtree and goes in as the last child of the
                    // target, which is then expanded and selected. The drop updates neither isSave
                    // nor mStoryBoard.
                    TreeNode copyNode = (TreeNode)node.Clone();
                    targetNode.Nodes.Add(copyNode);
                    targetNode.Expand();
                    tree.SelectedNode = copyNode;
                } else {
                    e.Effect = DragDropEffects.None;
                }
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        private static bool IsChildNode(TreeNode parentNode, TreeNode childNode) {
            // Walks upward through Parent links and returns true when parentNode is any ancestor
            // of childNode. For A>B>C, IsChildNode(A, C) tests C.Parent = B, recurses on B, and
            // B.Parent = A returns true. A top-level node ends the walk with false. A node is not
            // counted as its own child; callers test that case separately.
            if (childNode.Parent == parentNode) {
                return true;
            }
            return (childNode.Parent != null && IsChildNode(parentNode, childNode.Parent));
        }


        /// <summary>
        /// アイコンの変更
        /// </summary>
        /// <param name="iIcon"></param>
        private void changeNodeIcon(int iIcon) {
            // Writes the icon number to the Tag story, the mStoryBoard entry and both image
            // indexes. Setting SelectedImageIndex as well keeps the icon from changing when the
            // node is selected. With nothing selected nothing changes, and isSave is not touched.
            TreeNode node = treeView.SelectedNode;
            if (node != null) {
                CStoryBoard story = (CStoryBoard)node.Tag;
                story.iconNo = iIcon;
                mStoryBoard[story.iPos].iconNo = iIcon;
                node.ImageIndex = iIcon;
                node.SelectedImageIndex = iIcon;
            }
        }

        /// <summary>
        /// The icon items follow one pattern: the ones digit picks the kind (Story 1, doc 2 up to
        /// Food 10) and each step adds 10 for the next variant. So story01 to story05 give 1, 11,
        /// 21, 31 and 41, and the Food items use 10 to 50.
        /// </summary>
        private void story01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(1);
        }
        private void story02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(11);
        }
        private void story03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(21);
        }
        private void story04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(31);
        }
        private void story05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(41);
        }
        private void doc01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(2);
        }
        private void doc02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(12);
        }
        private void doc03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(22);
        }
        private void doc04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(32);
        }
        private void doc05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(42);
        }
        private void character01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(3);
        }
        private void character02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(13);
        }
        private void character03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(23);
        }
        private void character04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(33);
        }
        private void character05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(43);
        }
        private void skill01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(4);
        }
        private void skill02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(14);
        }
        private void skill03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(24);
        }
        private void skill04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(34);
        }
        private void skill05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(44);
        }
        private void item01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(5);
        }
        private void item02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(15);
        }
        private void item03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(25);
        }
        private void item04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(35);
        }
        private void item05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(45);
        }
        private void event01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(6);
        }
        private void event02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(16);
        }
        private void event03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(26);
        }
        private void event04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(36);
        }
        private void event05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(46);
        }
        private void place01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(7);
        }
        private void place02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(17);
        }
        private void place03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(27);
        }
        private void place04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(37);
        }
        private void place05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(47);
        }
        private void building01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(8);
        }
        private void building02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(18);
        }
        private void building03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(28);
        }
        private void building04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(38);
        }
        private void building05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(48);
        }
        private void animal01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(9);
        }
        private void animal02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(19);
        }
        private void animal03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(29);
        }
        private void animal04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(39);
        }
        private void animal05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(49);
        }
        private void food01_Click(object sender, EventArgs e) {
            this.changeNodeIcon(10);
        }
        private void food02_Click(object sender, EventArgs e) {
            this.changeNodeIcon(20);
        }
        private void food03_Click(object sender, EventArgs e) {
            this.changeNodeIcon(30);
        }
        private void food04_Click(object sender, EventArgs e) {
            this.changeNodeIcon(40);
        }
        private void food05_Click(object sender, EventArgs e) {
            this.changeNodeIcon(50);
        }


        /// <summary>
        /// ダブルクリックでアイコンを切り替える
        /// </summary>
        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
                // Double-clicking steps the selected node to the next variant of the same kind by
                // adding 10, wrapping past 50 back to the first row. For example 43 becomes 53,
                // then 3; 50 becomes 60, then 10. Setting and Config nodes never change icon this
                // way. The node used is the selected one, not e.Node.
                if (Properties.Settings.Default.NodeDoubleClick==true) {
                    TreeNode node = treeView.SelectedNode;
                    if (node != null) {
                        CStoryBoard story = (CStoryBoard)node.Tag;
                        if (story.storyType != CStoryType.Setting &&
                            story.storyType != CStoryType.Config1 &&
                            story.storyType != CStoryType.Config2 &&
                            story.storyType != CStoryType.Config3 &&
                            story.storyType != CStoryType.Config4 &&
                            story.storyType != CStoryType.Config5) {

                            int iIcon = story.iconNo;
                            iIcon += 10;
                            if (iIcon > 50) {
                                iIcon -= 50;
                            }
                            changeNodeIcon(iIcon);
                        }
                    }
            }
        }


        private void changeNodeType(String strIconType) {
            // The icon number comes from CCoreCode.getStoryImageIndex for the new type. The Tag
            // story gets both the new type and the icon; the mStoryBoard entry and the node get
            // the icon only. isSave is not cleared.
            int iIcon = CCoreCode.getStoryImageIndex(null,strIconType);
            TreeNode node = treeView.SelectedNode;
            if (node != null) {
                CStoryBoard story = (CStoryBoard)node.Tag;
                story.iconNo = iIcon;
                story.storyType = strIconType;
                mStoryBoard[story.iPos].iconNo = iIcon;
                node.ImageIndex = iIcon;
                node.SelectedImageIndex = iIcon;
            }

        }
        /// <summary>
        /// The context-menu (SubMenu) and main-menu handlers map to the same types;
        /// changeConfigSubMenu passes Setting and changeBillSubMenu passes Building.
        /// </summary>
        private void changeStorySubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Story);
        }
        private void changeConfigSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Setting);
        }

        private void changeCharacterSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Character);
        }
        private void changeSkillSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Skill);
        }
        private void changeItemSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Item);
        }
        private void changeEventSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Event);
        }
        private void changePlaceSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Place);
        }
        private void changeBillSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Building);
        }
        private void changeAnimalSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Animal);
        }
        private void changeFoodSubMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Food);
        }

        private void changeStoryMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Story);
        }
        private void changeSettingMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Setting);
        }
        private void changeCharacterMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Character);
        }
        private void changeSkillMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Skill);
        }
        private void changeItemMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Item);
        }
        private void changeEventMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Event);
        }
        private void changePlaceMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Place);
        }
        private void changeBuildingMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Building);
        }
        private void changeAnimalMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Animal);
        }
        private void changeFoodMenu_Click(object sender, EventArgs e) {
            changeNodeType(CStoryType.Food);
        }

        /// <summary>
        /// 次のノードと入れ替え
        /// </summary>
        private void downNodeAction() {
            // Moves the selected node one place down among its siblings. It acts only for a node
            // that has a parent and a next sibling, and an unsaved node is refused with a message.
            TreeNode tr = treeView.SelectedNode;
            if (tr != null) {
                if (tr.Parent != null) {
                    if (tr.NextNode != null) {
                        CStoryBoard story = (CStoryBoard)tr.Tag;
                        if (!story.isSave) {
                            MessageBox.Show("保存されていません。保存してから、移動を実行して下さい。");
                            return;
                        }
                        TreeNode upTr = tr.Parent;
                        TreeNode nextTr = tr.NextNode;
                        TreeNode newTr = (TreeNode)tr.Clone();

                        // nextTr.Index is read after the removal. For siblings [A, B, C], moving A
                        // removes it, B drops to index 0, and the clone goes in at 1, giving [B,
                        // A, C].
                        tr.Remove();
                        upTr.Nodes.Insert(nextTr.Index + 1, newTr);
                        CStoryBoard parentStory = (CStoryBoard)upTr.Tag;
                        // AfterSelect shows tmpBody for any story whose isSave is false, so the
                        // parent body must be buffered before the flag is cleared below; reversing
                        // these two steps would leave it showing an old or empty buffer.
                        if (parentStory.isSave) parentStory.tmpBody = loadBody(parentStory); // 本文をバッファする（空で上書き保存されないように）
                        // The parent is the story marked unsaved after the reorder, in both the
                        // Tag object and mStoryBoard; the moved node's own flag is left as it was.
                        parentStory.isSave = false;
                        mStoryBoard[parentStory.iPos].isSave = false;

                        // Selecting the clone fires AfterSelect, which reloads it into the editor
                        // and recomputes the menu states for its new place.
                        treeView.SelectedNode = newTr;
                    }
                }
            }
        }
        private void downNodeTool_Click(object sender, EventArgs e) {
            downNodeAction();
        }
        private void downNodeMenu_Click(object sender, EventArgs e) {
            downNodeAction();
        }
        private void downNodeSubMenu_Click(object sender, EventArgs e) {
            downNodeAction();
        }

        /// <summary>
        /// 上ノードと入れ替える
        /// </summary>
        private void upNodeMenuAction() {
            TreeNode tr = treeView.SelectedNode;
            if (tr != null) {
                if (tr.Parent != null) {
                    // Moves the selected node one place up. It needs a parent and a previous
                    // sibling.
                    if (tr.PrevNode != null) { 
                        CStoryBoard story = (CStoryBoard)tr.Tag;
                        TreeNode upTr = tr.Parent;
                        CStoryBoard parentStory = (CStoryBoard)upTr.Tag;
                        //保存されていないと、移動しない
                        if (!story.isSave && !parentStory.isSave) {
                            MessageBox.Show("保存されていません。保存してから、移動を実行して下さい。");
                            return;
                        }

                        TreeNode prevTr = tr.PrevNode;
                        TreeNode newTr = (TreeNode)tr.Clone();

                        tr.Remove();
                        // Inserting at the previous sibling's index puts the clone in front of it.
                        // For [A, B, C], moving B removes it, A stays at 0, and the clone goes in
                        // at 0, giving [B, A, C].
                        upTr.Nodes.Insert(prevTr.Index, newTr);

                        //データがまだバッファされていないのでバッファする。
                        if (parentStory.isSave) parentStory.tmpBody = loadBody(parentStory);

                        //保存済みを外して、更新する。
                        parentStory.isSave = false;
                        mStoryBoard[parentStory.iPos].isSave = false;

                        treeView.SelectedNode = newTr;
                    }
                }
            }
        }
        private void upNodeMenu_Click(object sender, EventArgs e) {
            upNodeMenuAction();
        }
        private void upNodeSubMenu_Click(object sender, EventArgs e) {
            upNodeMenuAction();
        }
        private void upNodeTool_Click(object sender, EventArgs e) {
            upNodeMenuAction();
        }


        /// <summary>
        /// 本文を変更した場合の保存フラグの反転
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void azukiBody_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            azukiAction();
        }
        /// <summary>
        /// 本文を変更した場合の保存フラグ及びアイコンの反転
        /// </summary>
        /// <param name="node"></param>
        private void azukiChangedAction(TreeNode node, string strChanged,bool bTemp) {
            if (node != null) {
                CStoryBoard story = (CStoryBoard)node.Tag;
                if (story.tmpBody != strChanged | bTemp) {
                    if (!bTemp){
                        story.tmpBody = strChanged;

                        //最後に保存された行
                        int iLine, iColumn;
                        azukiBody.Document.GetCaretIndex(out iLine, out iColumn);
                        story.LastLine = iLine;
                        story.LastColumn = iColumn;
                    }else{
                        story.LastLine = 0;
                        story.LastColumn = 0;
                    }
                    // Any accepted change marks the story unsaved in both the Tag object and
                    // mStoryBoard, which makes AfterSelect show tmpBody until the next save.
                    story.isSave = false;
                    mStoryBoard[story.iPos].isSave = false;
                    if (story.storyType == CStoryType.Story) {
                        // Only Story nodes change icon. Integer division keeps the variant row and
                        // sets the ones digit to the doc icon: 31 becomes 32 and 2 stays 2. Empty
                        // text always gives 1, the first Story icon, whatever the row.
                        int iIconNo = story.iconNo / 10 * 10 + 2;
                        if (strChanged == "") {
                            //空の場合は、空のノードへ
                            iIconNo = 1;
                        }
                        story.iconNo = iIconNo;
                        mStoryBoard[story.iPos].iconNo = iIconNo;
                        node.ImageIndex = iIconNo;
                        node.SelectedImageIndex = iIconNo;
                    }
                    // With ToolTipData set to 0 the tooltip shows the edit time; any other value
                    // shows the first line of the text as returned by getFirstLineText.
                    if (Properties.Settings.Default.ToolTipData == 0) {
                        node.ToolTipText = "編集：" + DateTime.Now.ToString();
                    } else {
                        node.ToolTipText = getFirstLineText(strChanged);
                    }
                }
            }
        }
        /// <summary>
        /// Both shorter overloads end by comparing the editor's current text with bTemp false,
        /// whatever strChanged holds.
        /// </summary>
        private void azukiChangedAction(TreeNode node, string strChanged) {
            azukiChangedAction(node,azukiBody.Text,false);
        }
        private void azukiChangedAction(TreeNode node) {
            azukiChangedAction(node, azukiBody.Text);
        }


        private void azukiBody_TextChanged(object sender, EventArgs e) {
            // Skips the changes that AfterSelect makes while loading a node, so switching nodes
            // never marks a story unsaved.
            if (bEvent) {
                return;
            }
            //本文を変更した場合の保存フラグの反転
            if (treeView.SelectedNode != null) {
                azukiChangedAction(treeView.SelectedNode);
            }
        }


        /// <summary>
        /// タイトルを変更した場合の保存フラグの反転
        /// </summary>
        private void txtTitle_TextChanged(object sender, EventArgs e) {
            // The editor is usable only while the title is non-empty. This runs before the bEvent
            // check, so it applies during selection as well, though AfterSelect re-enables the
            // editor later in its own run.
            if (txtTitle.Text == "") {
                this.azukiBody.Enabled = false;
            } else {
                this.azukiBody.Enabled = true;
            }

            if (bEvent) {
                return;
            }
            if (treeView.SelectedNode != null) {
                TreeNode node = treeView.SelectedNode;
                CStoryBoard story = (CStoryBoard)node.Tag;
                // Acts only on a real difference. The new title goes to the node and story, and
                // the current body is buffered, since with isSave now false AfterSelect will show
                // tmpBody rather than reload the body.
                if (node.Text != txtTitle.Text) {
                    node.Text = txtTitle.Text;
                    story.title = txtTitle.Text;
                    story.tmpBody = azukiBody.Text;
                    story.isSave = false;
                    mStoryBoard[story.iPos].isSave = false;
                }
            }
        }



        private void kouseiAction() {
            // A stored position of exactly (0, 0) counts as unset; each such window position is
            // seeded with the main form's location and the settings are saved at once.
            if (Properties.Settings.Default.frmKoseiPoint.X == 0) {
                if (Properties.Settings.Default.frmKoseiPoint.Y == 0) {
                    Properties.Settings.Default.frmKoseiPoint = this.Location;
                    Properties.Settings.Default.Save();
                }
            }
            if (Properties.Settings.Default.frmKoseiRunPoint.X == 0) {
                if (Properties.Settings.Default.frmKoseiRunPoint.Y == 0) {
                    Properties.Settings.Default.frmKoseiRunPoint = this.Location;
                    Properties.Settings.Default.Save();
                }
            }

            // The run dialog is modal. Only on OK is its JSON result passed to a new modeless
            // result window.
            kosei.frmKoseiRun frmRun = new kosei.frmKoseiRun(azukiBody);
            if (frmRun.ShowDialog() == DialogResult.OK) {
                string strResult = frmRun.jsonResult;
                // Any open window with the result caption is closed first, so only one result
                // window stays open. The loop is left right after Close because closing changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form fod in Application.OpenForms) {
                    if (fod.Text == "校正結果") {
                        fod.Close();
                        break;
                    }
                }

                kosei.frmKosei frmKosei = new kosei.frmKosei(azukiBody, strResult);
                frmKosei.Show();
            }

        }
        private void kouseiTool_Click(object sender, EventArgs e) {
            kouseiAction();
        }
        private void kouseiMenu_Click(object sender, EventArgs e) {
            kouseiAction();
        }
        private void kouseiSubMenu_Click(object sender, EventArgs e) {
            kouseiAction();
        }
        private void proofreadingAction() {
            // Follows the same steps as kouseiAction with its own position settings and caption.
            // Here the result window gets only the editor and no result string from the dialog.
            if (Properties.Settings.Default.frmProofreadingPoint.X == 0) {
                if (Properties.Settings.Default.frmProofreadingPoint.Y == 0) {
                    Properties.Settings.Default.frmProofreadingPoint = this.Location;
                    Properties.Settings.Default.Save();
                }
            }
            if (Properties.Settings.Default.frmProofreadingResultPoint.X == 0) {
                if (Properties.Settings.Default.frmProofreadingResultPoint.Y == 0) {
                    Properties.Settings.Default.frmProofreadingResultPoint = this.Location;
                    Properties.Settings.Default.Save();
                }
            }
            tool.kosei.frmProofreading frmProo = new tool.kosei.frmProofreading();
            if (frmProo.ShowDialog() == DialogResult.OK) {
                foreach (Form fod in Application.OpenForms) {
                    if(fod.Text=="AI校正結果"){
                        fod.Close();
                        break;
                    }
                }

                StoryEditor.tool.kosei.frmProofreadingResult frmKosei = new tool.kosei.frmProofreadingResult(azukiBody);

                frmKosei.Show();
            }
        }
        private void proofreadingMenu_Click(object sender, EventArgs e) {
            proofreadingAction();
        }
        private void proofreadingTool_Click(object sender, EventArgs e) {
            proofreadingAction();
        }
        private void proofreadingSubMenu_Click(object sender, EventArgs e) {
            proofreadingAction();
        }


        /// <summary>
        /// 元に戻す
        /// </summary>
        private void undoAction() {
            // Undo, redo and copy go straight to the editor. AfterSelect clears the history on
            // every node change, so undo never reaches text from another node.
            azukiBody.Undo();
        }
        private void undoMenu_Click(object sender, EventArgs e) {
            undoAction();
        }
        private void undoTool_Click(object sender, EventArgs e) {
            undoAction();
        }
        private void undoSubMenu_Click(object sender, EventArgs e) {
            undoAction();
        }
        /// <summary>
        /// やり直し
        /// </summary>
        private void redoAction() {
            azukiBody.Redo();
        }
        private void redoMenu_Click(object sender, EventArgs e) {
            redoAction();
        }
        private void redoTool_Click(object sender, EventArgs e) {
            redoAction();
        }
        private void redoSubMenu_Click(object sender, EventArgs e) {
            redoAction();
        }
        /// <summary>
        /// コピー
        /// </summary>
        private void copyAction() {
            azukiBody.Copy();
        }
        private void copyMenu_Click(object sender, EventArgs e) {
            copyAction();
        }

    }
}
