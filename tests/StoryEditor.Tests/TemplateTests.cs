/*
 * Drives the template editor form StoryTemplate.frmMain through reflection, calling its private
 * handlers and reading its private fields instead of clicking its controls. Each test builds a
 * form, calls its actions in order, then checks the resulting tree, flag, return value or written
 * file. Template files are written to fresh temporary paths and deleted in finally blocks. A
 * WinForms timer clicks a named button on every other open form, so actions that raise a modal
 * message box can finish on the test thread without anyone answering.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using StoryEditorCore;
using Xunit;

namespace StoryEditor.Tests
{
    // 004 StoryTemplate: the template editor's own load, save and tree actions.
    public class TemplateTests
    {
        private static object call( StoryTemplate.frmMain frm, string strName, params object[] args )
        {
            // GetMethod returns null for a misspelt or public name, and Invoke on that null throws
            // NullReferenceException. An exception thrown inside the invoked method arrives
            // wrapped in TargetInvocationException.
            return typeof( StoryTemplate.frmMain ).GetMethod( strName, BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( frm, args );
        }

        private static T field<T>( StoryTemplate.frmMain frm, string strName )
        {
            // The cast throws InvalidCastException when T does not match the runtime type of the
            // field's value.
            return (T)typeof( StoryTemplate.frmMain ).GetField( strName, BindingFlags.Instance | BindingFlags.NonPublic ).GetValue( frm );
        }

        private static string tempFile( string strText )
        {
            // A GUID file name keeps repeated or parallel runs from sharing a file; the caller is
            // responsible for deleting it.
            string strFile = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".xml" );
            File.WriteAllText( strFile, strText );
            return strFile;
        }

        // Clicks the button of that text on any message box the form shows.
        private static Timer answer( string strButton )
        {
            // A System.Windows.Forms.Timer ticks through the UI message loop, so it still fires
            // while a modal message box is pumping messages, which is when the test thread is
            // blocked inside the action.
            Timer t = new Timer { Interval = 100 };
            t.Tick += ( s, e ) =>
            {
                // Every open form except the editor counts as a dialog. ToArray takes a snapshot
                // because a click can close a form and change Application.OpenForms mid-loop.
                foreach( Form f in Application.OpenForms.Cast<Form>().Where( x => !( x is StoryTemplate.frmMain ) ).ToArray() )
                {
                    foreach( Button b in f.Controls.OfType<Button>().Where( x => x.Text == strButton ).ToArray() )
                    {
                        b.PerformClick();
                    }
                }
            };
            t.Start();
            // The caller wraps this in using; disposing the timer stops it, so it cannot keep
            // clicking buttons during later tests.
            return t;
        }

        [Fact]
        public void SelectedTemplateLoadsAndSavesTheSameXml()
        {
            // Root, a nested Board and a sibling Board each carry every attribute, so a round trip
            // that drops an attribute or a level changes the compared XML.
            string strXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<root type=\"Character\" title=\"勇者\" body=\"Cab_20240101120000123.txt\" isExpand=\"true\" iconNo=\"3\">" +
                "<Board type=\"Skill\" title=\"剣技\" body=\"Scd_20240101120000124.txt\" isExpand=\"false\" iconNo=\"14\">" +
                "<Board type=\"Item\" title=\"剣\" body=\"Ief_20240101120000125.txt\" isExpand=\"true\" iconNo=\"5\" /></Board>" +
                "<Board type=\"Setting\" title=\"設定\" body=\"Sgh_20240101120000126.txt\" isExpand=\"true\" iconNo=\"51\" /></root>";
            string strIn = tempFile( strXml );
            string strOut = Path.Combine( Path.GetTempPath(), Guid.NewGuid() + ".xml" );
            try
            {
                using( StoryTemplate.frmMain frm = new StoryTemplate.frmMain() )
                {
                    // The template list node carries the file path in its Tag; the test expects
                    // the form to load that file into its tree.
                    call( frm, "templateSelect", new TreeNode( "勇者" ) { Tag = strIn } );
                    // This save runs inside the using block, while the form still holds the loaded
                    // tree; disposal happens only after the output file is written.
                    call( frm, "saveStoryFile", strOut );
                }
                XmlDocument docIn = new XmlDocument();
                docIn.LoadXml( strXml );
                XmlDocument docOut = new XmlDocument();
                docOut.Load( strOut );
                // DocumentElement leaves out the XML declaration, and XmlDocument drops
                // insignificant whitespace by default. Only element names, attributes and nesting
                // have to match.
                Assert.Equal( docIn.DocumentElement.OuterXml, docOut.DocumentElement.OuterXml );
            }
            finally
            {
                // File.Delete on a missing file does not throw, so cleanup still works if the save
                // failed before writing anything.
                File.Delete( strIn );
                File.Delete( strOut );
            }
        }

        [Fact]
        public void NodesAreAddedMovedAndDeleted()
        {
            using( StoryTemplate.frmMain frm = new StoryTemplate.frmMain() )
            {
                TreeView tv = field<TreeView>( frm, "treeView" );
                // No node is selected yet, so the new node lands at the top of the tree; a
                // Character board is expected to get icon number 3.
                call( frm, "addNodeAction", CStoryType.Character );
                TreeNode root = tv.Nodes[0];
                Assert.Equal( 3, ( (CStoryBoard)root.Tag ).iconNo );

                // With the root selected, the next adds become its children in call order.
                tv.SelectedNode = root;
                call( frm, "addNodeAction", CStoryType.Skill );
                call( frm, "addNodeAction", CStoryType.Food );
                Assert.Equal( new[] { "Skill", "Food" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text } );

                // The selection is expected to follow the moved node, which is why downNodeAction
                // right after moves the same node back.
                tv.SelectedNode = root.Nodes[1];
                call( frm, "upNodeMenuAction" );
                Assert.Equal( new[] { "Food", "Skill" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text } );
                call( frm, "downNodeAction" );
                Assert.Equal( new[] { "Skill", "Food" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text } );

                tv.SelectedNode = root.Nodes[0];
                call( frm, "deleteAction" );
                Assert.Equal( "Food", Assert.Single( root.Nodes.Cast<TreeNode>() ).Text );
                // After the deletion the isSave field is expected to be false.
                Assert.False( field<bool>( frm, "isSave" ) );
            }
        }

        [Theory]
        [InlineData( "これはXMLではない" )]
        [InlineData( "<root title=\"型なし\" />" )]
        public void UnreadableTemplateLeavesTheTreeEmpty( string strText )
        {
            string strFile = tempFile( strText );
            try
            {
                // The OK clicker is created after the form so it answers any message box raised by
                // the failed load; without it the modal box would block the test.
                using( StoryTemplate.frmMain frm = new StoryTemplate.frmMain() )
                using( answer( "OK" ) )
                {
                    TreeView tv = field<TreeView>( frm, "treeView" );
                    // A Story node is added first, so an empty tree afterwards shows the failed
                    // load cleared existing content.
                    call( frm, "addNodeAction", CStoryType.Story );
                    call( frm, "templateSelect", new TreeNode( "x" ) { Tag = strFile } );
                    Assert.Empty( tv.Nodes );
                }
            }
            finally
            {
                File.Delete( strFile );
            }
        }

        // Saving with an empty view, a category selected, or no template entry shown has no
        // template file to write: No comes back without a prompt (answered Yes, it threw).
        [Theory]
        [InlineData( -1, false )]
        [InlineData( 2, true )]
        [InlineData( -1, true )]
        public void SaveWithoutATemplateEntryShownAnswersNoWithoutAsking( int iCategory, bool bRoot )
        {
            using( StoryTemplate.frmMain frm = new StoryTemplate.frmMain() )
            using( answer( "Yes" ) )
            {
                // A negative index means no category is chosen in templateView.
                if( iCategory >= 0 )
                {
                    TreeView tvTemplate = field<TreeView>( frm, "templateView" );
                    // Calls the AfterSelect handler directly with the top-level templateView node
                    // at that index, as a user selection would.
                    call( frm, "templateView_AfterSelect", tvTemplate, new TreeViewEventArgs( tvTemplate.Nodes[iCategory] ) );
                }
                if( bRoot )
                {
                    // A root node makes the editing tree non-empty, so the case tests only the
                    // missing template entry.
                    call( frm, "addNodeAction", CStoryType.Character );
                }
                // Invoke boxes the DialogResult, and Assert.Equal compares the two boxed values by
                // value.
                Assert.Equal( DialogResult.No, call( frm, "templateSaveAction" ) );
            }
        }
    }
}
