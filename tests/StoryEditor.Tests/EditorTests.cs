using System;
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
        readonly string strDir = Path.Combine( Path.GetTempPath(), "se-" + Guid.NewGuid().ToString( "N" ) );
        readonly frmMain frm;

        public EditorTests()
        {
            Directory.CreateDirectory( strDir );
            object settings = typeof( frmMain ).Assembly.GetType( "StoryEditor.Properties.Settings" ).GetProperty( "Default" ).GetValue( null );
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
            IntPtr h = f.Handle;
            return f;
        }

        static object Call( frmMain f, string strName, params object[] args )
        {
            MethodInfo m = typeof( frmMain ).GetMethods( BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public )
                .First( x => x.Name == strName && x.GetParameters().Length == args.Length );
            return m.Invoke( m.IsStatic ? null : f, args );
        }

        static T Get<T>( frmMain f, string strName )
        {
            const BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            FieldInfo fi = typeof( frmMain ).GetField( strName, bf );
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
            typeof( frmMain ).GetProperty( "_strFileName", BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( f, strFile );
            Assert.True( (bool)Call( f, "saveAction" ) );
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
            Assert.Equal( "主人公。", File.ReadAllText( Path.Combine( strDir, mChild.body ), Encoding.GetEncoding( 932 ) ) );

            using ( frmMain g = NewForm() )
            {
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
            Call( frm, "childAddAddNode", CStoryType.Story );
            TreeNode a = tree.SelectedNode;
            Call( frm, "parentAddNode", CStoryType.Item );
            TreeNode b = tree.SelectedNode;
            Assert.Equal( new[] { a, b }, root.Nodes.Cast<TreeNode>() );
            Assert.Equal( 5, b.ImageIndex );
            SaveAs( frm, Sep );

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
            Assert.True( ( (CStoryBoard)b.Tag ).isDelete );
        }

        [Fact]
        public void EditAfterSaveMakesClosingAskAndNoKeepsTheStory()
        {
            Call( frm, "newStory" );
            SaveAs( frm, Sep );
            Assert.True( (bool)Call( frm, "closeAction" ) );

            Edit( frm, Get<TreeView>( frm, "treeView" ).Nodes[0], "作品", "変更" );
            Assert.True( (bool)Call( frm, "isStoryBoardChange" ) );
            string strCaption = null;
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
            Call( frm, "assaveMenu_Click", null, EventArgs.Empty );
            t.Dispose();
            Assert.Equal( "序文", File.ReadAllText( Path.Combine( strDir, "copy", ( (CStoryBoard)root.Tag ).body ), Encoding.GetEncoding( 932 ) ) );
        }

        [Fact]
        public void StatusBarCountsCharactersWithoutLineBreaks()
        {
            Call( frm, "newStory" );
            Get<Sgry.Azuki.WinForms.AzukiControl>( frm, "azukiBody" ).Document.Text = "吾輩は猫である。\r\n名前はまだ無い。";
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
            Assert.Equal( bIn, Call( frm, "isBodyInFolder", Sep, strBody ) );
        }

        [Fact]
        public void BodyOutsideTheFolderGetsANewNameAndAMissingBodyIsEmpty()
        {
            File.WriteAllText( Sep, "<root type=\"Story\" title=\"t\" body=\"../x.txt\"><Board type=\"Item\" title=\"i\" body=\"Iab_1.txt\"/></root>" );
            Call( frm, "loadStoryFile", Sep, null, true );
            TreeNode root = Get<TreeView>( frm, "treeView" ).Nodes[0];
            Assert.StartsWith( "S", ( (CStoryBoard)root.Tag ).body );
            Assert.Equal( "", Call( frm, "loadBody", (CStoryBoard)root.Nodes[0].Tag ) );
        }

        [Theory]
        [InlineData( "not a story" )]
        [InlineData( "<root type=\"Character\" title=\"t\" body=\"\"/>" )]
        public void UnreadableOrNonStoryFileIsNotOpened( string strContent )
        {
            File.WriteAllText( Sep, strContent );
            Call( frm, "loadStoryFile", Sep, null, true );
            Assert.Equal( "", Get<string>( frm, "_strFileName" ) );
        }
    }
}
