/*
 * Tests the deadline tool. CLilac stores records in an XML file, the main list and the view window
 * show target, days left and colour, and the wait and count dialogs recount the characters of
 * linked story files. The constructor points the internal settings at a temporary folder for each
 * test and fixes the counting options, so every test starts with no store; Dispose removes the
 * folder. Private handlers, methods and controls are reached by reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using StoryDeadline;
using Xunit;

namespace StoryEditor.Tests
{
    using frmMain = StoryDeadline.frmMain;

    public class DeadlineTests : IDisposable
    {
        private readonly string strDir = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() );

        public DeadlineTests()
        {
            Directory.CreateDirectory( strDir );
            // The XML store lives in this test's folder, so it does not exist until the first
            // dbUpdate.
            setSetting( "xmlFileName", Path.Combine( strDir, "StoryDeadline.xml" ) );
            // InputCount 2000 is the value the colour expectations below are read against.
            setSetting( "InputCount", 2000 );
            setSetting( "frmMain_listView_DeadlineCheck", 0 );
            setSetting( "CountSpace1", false );
            setSetting( "CountSpace2", false );
        }

        public void Dispose()
        {
            Directory.Delete( strDir, true );
        }

        // StoryDeadline.Properties.Settings is internal.
        private static void setSetting( string strName, object value )
        {
            Type t = typeof( CLilac ).Assembly.GetType( "StoryDeadline.Properties.Settings" );
            t.GetProperty( strName ).SetValue( t.GetProperty( "Default" ).GetValue( null ), value );
        }

        private static object field( object o, string strName )
        {
            // Reads a private instance field by name.
            return o.GetType().GetField( strName, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( o );
        }

        private static void call( object o, string strName )
        {
            // Invokes a private (sender, EventArgs) handler, with the object itself as sender.
            o.GetType().GetMethod( strName, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( o, new object[] { o, EventArgs.Empty } );
        }

        /// <summary>
        /// The name contains &amp;, &lt; and &gt;, so it must survive being written to XML and read
        /// back. The first deadline is iDays from today; the other two are fixed at 30 and 60 days.
        /// </summary>
        private static CDeadlineData data( int iGoal, int iCount, int iDays )
        {
            CDeadlineData cd = new CDeadlineData();
            cd.name = "A&B <1>";
            cd.goalCount = iGoal;
            cd.lastCount = iCount;
            cd.FirstDeadline = DateTime.Today.AddDays( iDays );
            cd.LastDeadline = DateTime.Today.AddDays( 30 );
            cd.HellDeadline = DateTime.Today.AddDays( 60 );
            return cd;
        }

        // A .sep whose root and one child are Story nodes; the Character body is not counted.
        private string makeStory()
        {
            string strSep = Path.Combine( strDir, "novel.sep" );
            File.WriteAllText( strSep, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<root type=\"Story\" title=\"猫\" body=\"S1.txt\" isExpand=\"true\" iconNo=\"1\">" +
                "<Board type=\"Character\" title=\"人物\" body=\"C1.txt\"/>" +
                "<Board type=\"Story\" title=\"第一章\" body=\"S2.txt\"/></root>" );
            // Bodies are written in Shift-JIS, the encoding the recount reads.
            Encoding sjis = Encoding.GetEncoding( "shift_jis" );
            File.WriteAllText( Path.Combine( strDir, "S1.txt" ), "吾輩は猫である。\r\n名前はまだ無い。", sjis );
            File.WriteAllText( Path.Combine( strDir, "S2.txt" ), "　どこで生れたか  \r\n", sjis );
            File.WriteAllText( Path.Combine( strDir, "C1.txt" ), "数えない", sjis );
            return strSep;
        }

        [Fact]
        public void RecordIsAddedThenReplacedAndHiddenInTheXmlFile()
        {
            CDeadlineData cd = data( 1000, 10, 3 );
            // Two records without an index are both added; the second comes back with index 1.
            new CLilac().dbUpdate( cd );
            new CLilac().dbUpdate( data( 5, 0, 0 ) );

            CDeadlineData[] dd = new CLilac().dbSelect( false );
            Assert.Equal( 2, dd.Length );
            Assert.True( dd[0].bData );
            Assert.Equal( "A&B <1>", dd[0].name );
            Assert.Equal( 1000, dd[0].goalCount );
            Assert.Equal( DateTime.Today.AddDays( 3 ), dd[0].FirstDeadline );
            Assert.Equal( 1, dd[1].index );

            // Updating the first record by its index replaces it. The record is renamed, and
            // isDelete 1 hides it from dbSelect(false), while dbSelect(true) still lists it first.
            dd[0].name = "完了";
            dd[0].isDelete = 1;
            new CLilac().dbUpdate( dd[0] );

            Assert.Single( new CLilac().dbSelect( false ) );
            CDeadlineData[] all = new CLilac().dbSelect( true );
            Assert.Equal( new[] { "完了", "A&B <1>" }, Array.ConvertAll( all, d => d.name ) );
        }

        [Fact]
        public void MissingStoreListsNothing()
        {
            // With no XML file, both the selection and the refreshed list are empty.
            Assert.Empty( new CLilac().dbSelect( true ) );
            using( frmMain frm = new frmMain() )
            {
                frm.GetType().GetMethod( "RefreshEx", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( frm, null );
                Assert.Empty( ( (ListView)field( frm, "listView" ) ).Items );
            }
        }

        [Fact]
        public void StoryLinkedToTwoExistingFilesIsShownLinked()
        {
            CDeadlineData cd = data( 100, 0, 3 );
            cd.isStoryFile = 1;
            string strSecond = Path.Combine( strDir, "second.sep" );
            File.Copy( makeStory(), strSecond );
            // Two story files in one comma-separated field. Both exist, so column 1 shows ○.
            cd.storyFileName = Path.Combine( strDir, "novel.sep" ) + "," + strSecond;
            new CLilac().dbUpdate( cd );
            using( frmMain frm = new frmMain() )
            {
                frm.GetType().GetMethod( "RefreshEx", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( frm, null );
                Assert.Equal( "○", ( (ListView)field( frm, "listView" ) ).Items[0].SubItems[1].Text );
            }
        }

        // The list and the view agree on the first deadline's target, days left and colour.
        [Theory]
        [InlineData( 1000, 400, 0, "600", "当日", "Green" )]
        [InlineData( 3000, 0, 0, "3,000", "当日", "Red" )]
        [InlineData( 1000, 0, 3, "333", "3", "Blue" )]
        [InlineData( 9000, 0, 3, "3,000", "3", "Red" )]
        [InlineData( 1000, 1500, 2, "0", "2", "Blue" )]
        [InlineData( 1000, 200, -1, "800", "----", "Red" )]
        public void TargetDaysLeftAndColourFollowTheDeadline( int iGoal, int iCount, int iDays, string strTarget, string strLeft, string strColour )
        {
            // Cases traced: 1000 − 0 spread over 3 days gives 333; 9000 over 3 days gives 3,000; a
            // count above the goal gives 0; on the day itself the whole remainder is due; a past
            // deadline shows ----. In these rows, red appears where the target exceeds InputCount
            // 2000 or the deadline has passed.
            new CLilac().dbUpdate( data( iGoal, iCount, iDays ) );
            using( frmMain frm = new frmMain() )
            using( frmView view = new frmView( new CLilac().dbSelect( false )[0] ) )
            {
                frm.GetType().GetMethod( "RefreshEx", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( frm, null );
                ListViewItem lvi = ( (ListView)field( frm, "listView" ) ).Items[0];
                // The main list keeps target and days left in subitems 8 and 9; the view keeps
                // them in subitems 2 and 3.
                Assert.Equal( new[] { strTarget, strLeft }, new[] { lvi.SubItems[8].Text, lvi.SubItems[9].Text } );
                Assert.Equal( Color.FromName( strColour ), lvi.ForeColor );

                call( view, "frmView_Load" );
                ListViewItem row = ( (ListView)field( view, "listView" ) ).Items[0];
                Assert.Equal( new[] { strTarget, strLeft }, new[] { row.SubItems[2].Text, row.SubItems[3].Text } );
                Assert.Equal( Color.FromName( strColour ), row.ForeColor );
            }
        }

        // Bodies: 8 + 8 characters, then a full-width space, 7 characters and two spaces.
        [Theory]
        [InlineData( false, false, 26 )]
        [InlineData( true, false, 24 )]
        [InlineData( false, true, 23 )]
        public void RecountStoresTheCountOfBothStoryNodes( bool bSpace1, bool bSpace2, int iCount )
        {
            // With both flags off, all 26 characters count, while the line breaks and the
            // Character body C1 never do. Setting the first flag takes 2 off that total, and
            // setting the second takes 3.
            setSetting( "CountSpace1", bSpace1 );
            setSetting( "CountSpace2", bSpace2 );
            CDeadlineData cd = data( 100, 0, 3 );
            cd.isStoryFile = 1;
            cd.storyFileName = makeStory();
            new CLilac().dbUpdate( cd );

            // Once the dialog returns, the new count is on the passed object and in the store.
            using( frmWait frm = new frmWait( cd, true ) )
            {
                frm.ShowDialog();
            }

            Assert.Equal( iCount, cd.lastCount );
            Assert.Equal( iCount, new CLilac().dbSelect( false )[0].lastCount );
        }

        [Fact]
        public void RecountOfAMissingStoryKeepsTheCount()
        {
            // The linked file does not exist. The recount must leave the stored 42 alone, and the
            // count dialog's OK button stays disabled.
            CDeadlineData cd = data( 100, 42, 3 );
            cd.isStoryFile = 1;
            cd.storyFileName = Path.Combine( strDir, "missing.sep" );
            new CLilac().dbUpdate( cd );

            using( frmWait frm = new frmWait( cd, true ) )
            {
                frm.ShowDialog();
            }
            using( frmCount frm = new frmCount( cd, true ) )
            {
                call( frm, "frmCount_Load" );
                Assert.False( ( (Button)field( frm, "btnOK" ) ).Enabled );
            }

            Assert.Equal( 42, new CLilac().dbSelect( false )[0].lastCount );
        }
    }
}
