/*
 * Drives the editor's main window through its private methods, fields and properties by
 * reflection. The tests cover building story trees, saving a .sep file with Shift-JIS body files
 * beside it, reopening, moving and deleting nodes, the save and discard questions, project
 * settings nodes, the status-bar count, and keeping body paths inside the story folder. Each test
 * gets a fresh folder set as the save folder, and a form whose handle is created. Modal dialogs
 * are answered by WinForms timers that tick inside each dialog's message loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using StoryEditorCore;
using Xunit;

namespace StoryEditor.Tests
{
    // The editor's main window, driven through its own private methods (run under xvfb).
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// A unique folder for each test; Dispose deletes it along with everything saved into it.
        /// </summary>
        readonly string strDir = Path.Combine( Path.GetTempPath(), "se-" + Guid.NewGuid().ToString( "N" ) );
        readonly frmMain frm;

        public EditorTests()
        {
            Directory.CreateDirectory( strDir );
            object settings = typeof( frmMain ).Assembly.GetType( "StoryEditor.Properties.Settings" ).GetProperty( "Default" ).GetValue( null );
            // Set before NewForm, so the form is built with these values.
            settings.GetType().GetProperty( "FirstRun" ).SetValue( settings, false );
            settings.GetType().GetProperty( "saveFolder" ).SetValue( settings, strDir );
            frm = NewForm();
        }

        public void Dispose()
        {
            frm.Dispose();
            Directory.Delete( strDir, true );
        }

        static frmMain NewForm()
        {
            frmMain f = new frmMain( false );
            // Reading Handle creates the window without showing it.
            IntPtr h = f.Handle;
            return f;
        }

        static object Call( frmMain f, string strName, params object[] args )
        {
            // Takes the first method with that name and argument count, so overloads are told
            // apart only by count. Static methods are invoked with no target.
            MethodInfo m = typeof( frmMain ).GetMethods( BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public )
                .First( x => x.Name == strName && x.GetParameters().Length == args.Length );
            return m.Invoke( m.IsStatic ? null : f, args );
        }

        static T Get<T>( frmMain f, string strName )
        {
            const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            FieldInfo fi = typeof( frmMain ).GetField( strName, bf );
            // Tries a field first, then a property of the same name; a name that is neither
            // throws.
            return (T)( fi != null ? fi.GetValue( f ) : typeof( frmMain ).GetProperty( strName, bf ).GetValue( f ) );
        }

        string Sep { get { return Path.Combine( strDir, "story.sep" ); } }

        // Selects a node and types a title and a body into it, as the user does.
        static void Edit( frmMain f, TreeNode node, string strTitle, string strBody )
        {
            Get<TreeView>( f, "treeView" ).SelectedNode = node;
            Get<TextBox>( f, "txtTitle" ).Text = strTitle;
            Get<Sgry.Azuki.WinForms.AzukiControl>( f, "azukiBody" ).Document.Text = strBody;
        }

        static void SaveAs( frmMain f, string strFile )
        {
            // With the private file name already set, saveAction writes to strFile without showing
            // a dialog, as every caller here expects.
            typeof( frmMain ).GetProperty( "_strFileName", BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( f, strFile );
            Assert.True( (bool)Call( f, "saveAction" ) );
        }

        // Answers the dialogs as they open (Mono's): the save dialog gets strFile as the name, each
        // message box the next of strButtons (its text is kept in texts), any other window closes.
        System.Windows.Forms.Timer Answer( List<string> texts, string strFile, params string[] strButtons )
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += delegate
            {
                // Handles only windows that are still unanswered, so a dialog that is already
                // closing is not answered again on the next tick.
                foreach ( Form f in Application.OpenForms.Cast<Form>().Where( x => x != frm && x.DialogResult == DialogResult.None ).ToArray() )
                {
                    // A message box is recognised by its private msgbox_text field. The count of
                    // texts after adding picks the button, so the first box gets strButtons[0] and
                    // the second strButtons[1].
                    FieldInfo fi = f.GetType().GetField( "msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic );
                    if ( fi != null )
                    {
                        texts.Add( (string)fi.GetValue( f ) );
                        f.Controls.OfType<Button>().Single( x => x.Text == strButtons[texts.Count - 1] ).PerformClick();
                    }
                    else if ( f.Controls.OfType<Button>().Any( x => x.Text == "Save" ) )
                    {
                        // The save dialog's name box is the combo box that holds 作品, the story
                        // title used in these tests.
                        f.Controls.OfType<ComboBox>().Single( x => x.Text == "作品" ).Text = strFile;
                        f.Controls.OfType<Button>().Single( x => x.Text == "Save" ).PerformClick();
                    }
                    else
                    {
                        f.Close();
                    }
                }
            };
            t.Start();
            return t;
        }

        [Fact]
        public void SavedTwoLevelStoryOpensWithSameTreeTitlesAndShiftJisBodies()
        {
            Call( frm, "newStory" );
            TreeNode root = Get<TreeView>( frm, "treeView" ).Nodes[0];
            Edit( frm, root, "作品", "一行目\r\n二行目" );
            TreeNode child = (TreeNode)Call( frm, "newStory", root, CStoryType.Character );
            Edit( frm, child, "太郎", "主人公。" );
            SaveAs( frm, Sep );

            CStoryBoard mChild = (CStoryBoard)child.Tag;
            // The child's body is a separate file in the story folder, named by the board's body
            // field and written in code page 932.
            Assert.Equal( "主人公。", File.ReadAllText( Path.Combine( strDir, mChild.body ), Encoding.GetEncoding( 932 ) ) );

            using ( frmMain g = NewForm() )
            {
                // Reopening in a second form shows that the tree, the types and the bodies all
                // come from the saved files.
                Call( g, "loadStoryFile", Sep, null, true );
                Assert.Equal( Sep, Get<string>( g, "_strFileName" ) );
                TreeNode r = Get<TreeView>( g, "treeView" ).Nodes[0];
                Assert.Equal( "作品", r.Text );
                Assert.Equal( "太郎", r.Nodes[0].Text );
                Assert.Equal( CStoryType.Character, ( (CStoryBoard)r.Nodes[0].Tag ).storyType );
                Assert.Equal( "一行目\r\n二行目", Call( g, "loadBody", (CStoryBoard)r.Tag ) );
                Assert.Equal( "主人公。", Call( g, "loadBody", (CStoryBoard)r.Nodes[0].Tag ) );
            }
        }

        [Fact]
        public void NodesAreAddedMovedAndDeletedWithoutLosingTheParentsBody()
        {
            TreeView tree = Get<TreeView>( frm, "treeView" );
            Call( frm, "newStory" );
            TreeNode root = tree.Nodes[0];
            Edit( frm, root, "作品", "序文" );
            // childAddAddNode adds under the selected root, and parentAddNode, with a selected,
            // adds a sibling after it. Both leave the new node selected, giving the order [a, b].
            Call( frm, "childAddAddNode", CStoryType.Story );
            TreeNode a = tree.SelectedNode;
            Call( frm, "parentAddNode", CStoryType.Item );
            TreeNode b = tree.SelectedNode;
            Assert.Equal( new[] { a, b }, root.Nodes.Cast<TreeNode>() );
            Assert.Equal( 5, b.ImageIndex );
            SaveAs( frm, Sep );

            // Each move is followed by a save. Afterwards the root's body file must still hold 序文.
            tree.SelectedNode = b;
            Call( frm, "upNodeMenuAction" );
            Assert.Equal( "Item", ( (CStoryBoard)root.Nodes[0].Tag ).storyType );
            SaveAs( frm, Sep );
            Call( frm, "downNodeAction" );
            Assert.Equal( "Item", ( (CStoryBoard)root.Nodes[1].Tag ).storyType );
            SaveAs( frm, Sep );
            Assert.Equal( "序文", File.ReadAllText( Path.Combine( strDir, ( (CStoryBoard)root.Tag ).body ), Encoding.GetEncoding( 932 ) ) );

            tree.SelectedNode = root.Nodes[1];
            Call( frm, "deleteAction" );
            Assert.Single( root.Nodes.Cast<TreeNode>() );
            // Deleting removes the node from the tree, and its board is flagged isDelete.
            Assert.True( ( (CStoryBoard)b.Tag ).isDelete );
        }

        [Fact]
        public void EditAfterSaveMakesClosingAskAndNoKeepsTheStory()
        {
            Call( frm, "newStory" );
            SaveAs( frm, Sep );
            // Right after a save there is nothing to ask, so closing succeeds.
            Assert.True( (bool)Call( frm, "closeAction" ) );

            Edit( frm, Get<TreeView>( frm, "treeView" ).Nodes[0], "作品", "変更" );
            Assert.True( (bool)Call( frm, "isStoryBoardChange" ) );
            string strCaption = null;
            // closeAction shows a modal question. The timer records its caption and closes it, and
            // closeAction then returns false, keeping the story open.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach ( Form f in Application.OpenForms.Cast<Form>().Where( x => x != frm ).ToArray() )
                {
                    strCaption = f.Text;
                    f.Close();
                }
            };
            t.Start();
            Assert.False( (bool)Call( frm, "closeAction" ) );
            t.Dispose();
            Assert.Equal( "保存確認", strCaption );
        }

        [Fact]
        public void SaveAsIntoAnotherFolderWritesTheBodiesAlreadySaved()
        {
            Call( frm, "newStory" );
            TreeNode root = Get<TreeView>( frm, "treeView" ).Nodes[0];
            Edit( frm, root, "作品", "序文" );
            SaveAs( frm, Sep );
            string strNew = Path.Combine( Directory.CreateDirectory( Path.Combine( strDir, "copy" ) ).FullName, "copy.sep" );
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach ( Form f in Application.OpenForms.Cast<Form>().Where( x => x != frm ).ToArray() )
                {
                    t.Stop();
                    f.Controls.OfType<ComboBox>().Single( x => x.Text == "作品" ).Text = strNew;
                    f.Controls.OfType<Button>().Single( x => x.Text == "Save" ).PerformClick();
                }
            };
            t.Start();
            // Save As through the menu handler: the timer enters a path in the copy subfolder. The
            // root's body, saved earlier beside story.sep, must then be readable in copy too.
            Call( frm, "assaveMenu_Click", null, EventArgs.Empty );
            t.Dispose();
            Assert.Equal( "序文", File.ReadAllText( Path.Combine( strDir, "copy", ( (CStoryBoard)root.Tag ).body ), Encoding.GetEncoding( 932 ) ) );
        }

        // 新規作成 with unsaved boards, after No to saving: the second question asks to discard them.
        // No keeps the story and its file; Yes starts a new, unsaved story.
        [Theory]
        [InlineData( false )]
        [InlineData( true )]
        public void NewAfterNoToSavingAsksToDiscardAndNoKeepsTheStoryWithItsFile( bool bDiscard )
        {
            Call( frm, "newStory" );
            TreeNode root = Get<TreeView>( frm, "treeView" ).Nodes[0];
            Edit( frm, root, "作品", "序文" );
            SaveAs( frm, Sep );
            Edit( frm, root, "作品", "書き足した" );
            List<string> texts = new List<string>();
            // Answers No to the first question, then Yes or No to the discard question.
            using ( Answer( texts, null, "No", bDiscard ? "Yes" : "No" ) )
            {
                Call( frm, "newAction" );
            }
            Assert.Equal( "ストーリボードが変更されています。保存せずに新規作成しますか？", texts[1] );
            // With Yes there is a new root and the file name is cleared; with No the old root and
            // Sep remain.
            Assert.Equal( bDiscard, root != Get<TreeView>( frm, "treeView" ).Nodes[0] );
            Assert.Equal( bDiscard ? "" : Sep, Get<string>( frm, "_strFileName" ) );
        }

        [Fact]
        public void SaveAsDeclinedOverAnExistingFileKeepsTheStorysOwnFile()
        {
            Call( frm, "newStory" );
            Edit( frm, Get<TreeView>( frm, "treeView" ).Nodes[0], "作品", "序文" );
            SaveAs( frm, Sep );
            string strOther = Path.Combine( strDir, "other.sep" );
            File.WriteAllText( strOther, "別の作品" );
            List<string> texts = new List<string>();
            // The save dialog gets an existing file, and the overwrite question is answered No.
            using ( Answer( texts, strOther, "No" ) )
            {
                Call( frm, "assaveMenu_Click", null, EventArgs.Empty );
            }
            Assert.StartsWith( "ファイルが存在します。", texts.Single() );
            Assert.Equal( Sep, Get<string>( frm, "_strFileName" ) );
            // The story still saves to its own file, and the other file keeps its text.
            Assert.True( (bool)Call( frm, "saveAction" ) );
            Assert.Equal( "別の作品", File.ReadAllText( strOther ) );
        }

        // 個別設定 with the tree scrolled: the settings nodes go under the root, are found the next
        // time (no second question) and their words colour the body.
        [Fact]
        public void ProjectSettingsOfAScrolledTreeGoUnderTheRootOnceAndColourTheirWords()
        {
            TreeView tree = Get<TreeView>( frm, "treeView" );
            Call( frm, "newStory" );
            TreeNode root = tree.Nodes[0];
            // Forty children make the tree long enough to scroll, and TopNode at child 30 scrolls
            // it before each call.
            for ( int i = 0; i < 40; i++ )
            {
                Call( frm, "newStory", root, CStoryType.Story );
            }
            root.Expand();
            tree.TopNode = root.Nodes[30];
            // The first call asks once, answered Yes, and puts a Config5 node directly under the
            // root with a Config1 child.
            using ( Answer( new List<string>(), null, "Yes" ) )
            {
                Call( frm, "pConfigAction" );
            }
            TreeNode config = root.Nodes.Cast<TreeNode>().Single( x => ( (CStoryBoard)x.Tag ).storyType == CStoryType.Config5 );
            ( (CStoryBoard)config.Nodes.Cast<TreeNode>().Single( x => ( (CStoryBoard)x.Tag ).storyType == CStoryType.Config1 ).Tag ).tmpBody = "竜王城";
            tree.TopNode = root.Nodes[30];
            List<string> again = new List<string>();
            using ( Answer( again, null, "No" ) )
            {
                Call( frm, "pConfigAction" );
            }
            // No message box opened the second time, so the existing settings nodes were found
            // under the root.
            Assert.Empty( again );
            Sgry.Azuki.WinForms.AzukiControl azuki = Get<Sgry.Azuki.WinForms.AzukiControl>( frm, "azukiBody" );
            azuki.Document.Text = "竜王城";
            // The word put into the Config1 child's unsaved body is coloured as a keyword in the
            // body editor.
            Assert.Equal( Sgry.Azuki.CharClass.Keyword, azuki.Document.GetCharClass( 0 ) );
        }

        [Fact]
        public void StatusBarCountsCharactersWithoutLineBreaks()
        {
            Call( frm, "newStory" );
            Get<Sgry.Azuki.WinForms.AzukiControl>( frm, "azukiBody" ).Document.Text = "吾輩は猫である。\r\n名前はまだ無い。";
            // The count label is updated asynchronously, so the loop pumps messages for up to five
            // seconds. The expected 16 is 8 + 8 characters, without the CRLF.
            Call( frm, "azukiAction" );
            ToolStripStatusLabel lbl = Get<ToolStripStatusLabel>( frm, "lblCount" );
            for ( int i = 0; i < 100 && lbl.Text != "文字数：16"; i++ )
            {
                Application.DoEvents();
                Thread.Sleep( 50 );
            }
            Assert.Equal( "文字数：16", lbl.Text );
        }

        [Theory]
        [InlineData( "Sab_20240101120000123.txt", true )]
        [InlineData( "../Sab_20240101120000123.txt", false )]
        [InlineData( "/etc/passwd", false )]
        public void BodyMustStayInTheStoryFolder( string strBody, bool bIn )
        {
            // A bare file name is inside the folder; a parent-relative path and an absolute path
            // elsewhere are not.
            Assert.Equal( bIn, Call( frm, "isBodyInFolder", Sep, strBody ) );
        }

        [Fact]
        public void BodyOutsideTheFolderGetsANewNameAndAMissingBodyIsEmpty()
        {
            // The root's body points outside the folder, and the Item's body file does not exist.
            File.WriteAllText( Sep, "<root type=\"Story\" title=\"t\" body=\"../x.txt\"><Board type=\"Item\" title=\"i\" body=\"Iab_1.txt\"/></root>" );
            Call( frm, "loadStoryFile", Sep, null, true );
            TreeNode root = Get<TreeView>( frm, "treeView" ).Nodes[0];
            // The outside path is replaced by a new body name that starts with S.
            Assert.StartsWith( "S", ( (CStoryBoard)root.Tag ).body );
            Assert.Equal( "", Call( frm, "loadBody", (CStoryBoard)root.Nodes[0].Tag ) );
        }

        [Theory]
        [InlineData( "not a story" )]
        [InlineData( "<root type=\"Character\" title=\"t\" body=\"\"/>" )]
        public void UnreadableOrNonStoryFileIsNotOpened( string strContent )
        {
            // Neither plain text nor XML whose root is not a Story opens, so the file name stays
            // empty.
            File.WriteAllText( Sep, strContent );
            Call( frm, "loadStoryFile", Sep, null, true );
            Assert.Equal( "", Get<string>( frm, "_strFileName" ) );
        }
    }
}
