/*
 * Exercises the editor's tool windows against in-memory AzukiControl editors. Tests fill the
 * forms' private text boxes and call their private actions by reflection, then check the editor
 * text, caret position, labels or lists. Each test builds a text with a given selection, opens one
 * tool form on it and disposes the form at the end. Where the action depends on load-time setup,
 * Show is called first. The speech test answers the save dialog and message boxes from a WinForms
 * timer while the test thread pumps messages in a polling loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CodePack;
using Sgry.Azuki.WinForms;
using StoryEditor.tool;
using StoryEditorCore;
using Xunit;

namespace StoryEditor.Tests
{
    /// <summary>
    /// The editor's tool windows (tool/frmFind, frmCount, frmChildCount, frmModifi, frmRuby, frmName).
    /// </summary>
    public class ToolFormTests
    {
        static object field( object obj, string strName )
        {
            // GetField with NonPublic does not return private fields declared on a base class, so
            // the loop walks up BaseType until the field is found. A name absent from the whole
            // chain ends with a null type and a NullReferenceException.
            Type t = obj.GetType();
            while( t.GetField( strName, BindingFlags.NonPublic | BindingFlags.Instance ) == null ) t = t.BaseType;
            return t.GetField( strName, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( obj );
        }

        static object call( object obj, string strName )
        {
            // Unlike field, this looks only at the runtime type and passes no arguments.
            return obj.GetType().GetMethod( strName, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( obj, null );
        }

        static AzukiControl editor( string strText, int iBegin, int iEnd )
        {
            // The new control has no parent. Text replaces the document first, then SetSelection
            // takes begin and end character indexes into that text.
            AzukiControl az = new AzukiControl();
            az.Text = strText;
            az.Document.SetSelection( iBegin, iEnd );
            return az;
        }

        [Theory]
        [InlineData( "猫", 2, "狐と狐と犬" )]
        [InlineData( "鳥", 0, "猫と猫と犬" )]
        public void ReplaceAllReplacesEveryMatchAndCountsThem( string strWord, int iCount, string strResult )
        {
            // The caret starts at 0, so replace-all has to cover the whole text rather than only
            // what follows a selection.
            AzukiControl az = editor( "猫と猫と犬", 0, 0 );
            using( frmFind frm = new frmFind( az, strWord ) )
            {
                ( (TextBox)field( frm, "txtReplaceWord" ) ).Text = "狐";
                // The replacement word goes into the private text box because the constructor
                // receives only the search word.
                Assert.Equal( iCount, call( frm, "replaceAllAction" ) );
                Assert.Equal( strResult, az.Text );
            }
        }

        [Fact]
        public void FindWalksForwardFromTheSelectionAndBack()
        {
            // Indexes: 猫0 と1 猫2 と3 猫4. The selection 0..1 is the search word, and searching starts
            // after it. The next hits are at 2 and 4, leaving the caret at 5, the end of the last
            // match.
            AzukiControl az = editor( "猫と猫と猫", 0, 1 );
            using( frmFind frm = new frmFind( az, az.GetSelectedText() ) )
            {
                Assert.Equal( true, call( frm, "findNextAction" ) );
                Assert.Equal( true, call( frm, "findNextAction" ) );
                Assert.Equal( 5, az.CaretIndex );
                // Nothing wraps around: past the last match the action returns false.
                Assert.Equal( false, call( frm, "findNextAction" ) );
                Assert.Equal( true, call( frm, "findPrevAction" ) );
                // Searching back finds the match at 2 rather than the still-selected one at 4, and
                // the caret ends at its end, 3.
                Assert.Equal( 3, az.CaretIndex );
            }
        }

        [Fact]
        public void EmptySearchWordLeavesTheButtonsOff()
        {
            // The constructor alone, without Show, is expected to leave search and replace-all
            // disabled for an empty word.
            using( frmFind frm = new frmFind( editor( "猫", 0, 0 ), "" ) )
            {
                Assert.False( ( (Button)field( frm, "btnNext" ) ).Enabled );
                Assert.False( ( (Button)field( frm, "btnReplaceAll" ) ).Enabled );
            }
        }

        [Fact]
        public void CountsSumTheStoryNodesOfSavedAndUnsavedBodies()
        {
            string strDir = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() );
            Directory.CreateDirectory( strDir );
            try
            {
                // A saved node is read from the file beside the .sep, an unsaved one from tmpBody;
                // settings and deleted nodes are left out.
                CCodePack.saveFile( Path.Combine( strDir, "Sab_1.txt" ), "吾輩は\r\n猫である。" );
                CStoryBoard[] mBoards = {
                    new CStoryBoard { title = "一", body = "Sab_1.txt", isSave = true },
                    new CStoryBoard { title = "二", storyType = CStoryType.StoryOpen, tmpBody = "名前はまだ無い。" },
                    new CStoryBoard { title = "設定", storyType = CStoryType.Setting, tmpBody = "数えない" },
                    new CStoryBoard { title = "削除", isDelete = true, tmpBody = "数えない" } };
                string strSep = Path.Combine( strDir, "story.sep" );
                // 二 sits under the setting node 設定. frmChildCount has to descend through an
                // uncounted setting node to reach it.
                TreeNode root = new TreeNode( "一" ) { Tag = mBoards[0] };
                root.Nodes.Add( new TreeNode( "設定" ) { Tag = mBoards[2] } );
                root.Nodes[0].Nodes.Add( new TreeNode( "二" ) { Tag = mBoards[1] } );

                // The third form gets no boards and an empty path, and must show a zero total and
                // an empty list.
                Form[] frms = { new frmCount( mBoards, strSep ), new frmChildCount( root, strSep ), new frmCount( null, "" ) };
                string[] strTotals = { "合計文字数：16", "合計文字数：16", "合計文字数：0" };
                for( int i = 0; i < frms.Length; i++ )
                {
                    // The counts are read after Show, once the forms' load-time work has run.
                    frms[i].Show();
                    Assert.Equal( strTotals[i], ( (Label)field( frms[i], "lblTotal" ) ).Text );
                    // One row for each of the two counted story nodes, none for the empty form.
                    Assert.Equal( i < 2 ? 2 : 0, ( (ListView)field( frms[i], "listView" ) ).Items.Count );
                    frms[i].Dispose();
                }
            }
            finally
            {
                Directory.Delete( strDir, true );
            }
        }

        [Fact]
        public void RubyMarkupReplacesTheSelectedWord()
        {
            // The selection 0..2 is 吾輩, which is replaced in place by ｜吾輩《わがはい》 while the rest of
            // the line stays.
            AzukiControl az = editor( "吾輩は猫", 0, 2 );
            using( frmModifi frm = new frmModifi( az, az.GetSelectedText() ) )
            {
                frm.Show();
                ( (TextBox)field( frm, "txtRuby" ) ).Text = "わがはい";
                call( frm, "insertAction" );
                Assert.Equal( "｜吾輩《わがはい》は猫", az.Text );
            }
        }

        [Fact]
        public void RubyWithoutSelectionCannotBeInserted()
        {
            using( frmModifi frm = new frmModifi( editor( "吾輩は猫", 0, 0 ), "" ) )
            {
                frm.Show();
                ( (TextBox)field( frm, "txtRuby" ) ).Text = "わがはい";
                // A reading is typed, but with no selected text the insert button must stay
                // disabled.
                Assert.False( ( (Button)field( frm, "btnAzuki" ) ).Enabled );
            }
        }

        [Theory]
        [InlineData( "｜漢字《かんじ》と｜仮名《かな》。", 2, "<ruby>漢字<rt>かんじ</rt></ruby>と<ruby>仮名<rt>かな</rt></ruby>。" )]
        [InlineData( "｜漢字\r\n《かんじ》", 0, "｜漢字\r\n《かんじ》" )]
        public void RubyNotationIsRewritten( string strText, int iCount, string strResult )
        {
            AzukiControl az = editor( strText, 0, 0 );
            using( frmRuby frm = new frmRuby( az ) )
            {
                frm.Show();
                ( (TextBox)field( frm, "txtTo1" ) ).Text = "<ruby>";
                ( (TextBox)field( frm, "txtTo2" ) ).Text = "<rt>";
                ( (TextBox)field( frm, "txtTo3" ) ).Text = "</rt></ruby>";
                // The first case rewrites both ruby marks and returns 2. In the second, a line
                // break splits base and reading, and the action is expected to find nothing and
                // leave the text unchanged.
                Assert.Equal( iCount, call( frm, "rubyReplaceAction" ) );
                Assert.Equal( strResult, az.Text );
                ( (TextBox)field( frm, "txtFrom2" ) ).Text = "";
                // Clearing txtFrom2 must disable the replace button.
                Assert.False( ( (Button)field( frm, "btnReplace" ) ).Enabled );
            }
        }

        [Fact]
        public void ChosenNameIsInsertedAtTheCaret()
        {
            AzukiControl az = editor( "は猫", 0, 0 );
            using( frmName frm = new frmName( az ) )
            {
                frm.Show();
                ListBox list = (ListBox)field( frm, "listName" );
                // The insert button starts disabled until a name is picked.
                Assert.False( ( (Button)field( frm, "btnAzuki" ) ).Enabled );
                list.SelectedIndex = 0;
                call( frm, "insertAction" );
                // The expected text is built from whatever name the form listed first, instead of
                // a fixed word.
                Assert.Equal( list.Items[0] + "は猫", az.Text );
            }
        }

        // The last line, without a line break, is listed too. A line saved as WAV leaves the
        // next one read aloud to the audio device, so the file stays as it was.
        [Fact]
        public void SpeechListsTheLastLineAndReadsToTheDeviceAfterAWaveFile()
        {
            string strWav = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) + ".wav" );
            int iAnswered = 0;
            // The save dialog opens in the work folder; other tests leave it at a deleted folder.
            object settings = typeof( frmSpeech ).Assembly.GetType( "StoryEditor.Properties.Settings" ).GetProperty( "Default" ).GetValue( null );
            settings.GetType().GetProperty( "saveFolder" ).SetValue( settings, Path.GetTempPath() );
            using( frmSpeech frm = new frmSpeech( editor( "一行目\r\n二行目は長い文です", 0, 0 ), "" ) )
            using( System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 } )
            {
                // Answers the save dialog with strWav and each message box with OK.
                t.Tick += delegate
                {
                    // Skips the speech form itself; any other open form is treated as a dialog to
                    // answer.
                    foreach( Form f in Application.OpenForms.Cast<Form>().Where( x => x != frm ).ToArray() )
                    {
                        // The save dialog is recognised by a combo box whose text already ends in
                        // .wav, and that name is overwritten with strWav.
                        ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault( x => x.Text.EndsWith( ".wav" ) );
                        if( name != null ) name.Text = strWav;
                        Button b = f.Controls.OfType<Button>().FirstOrDefault( x => x.Text == "Save" || x.Text == "OK" );
                        // Only OK clicks are counted, so iAnswered tracks the message box after
                        // each reading, not save-dialog clicks.
                        if( b != null && b.Text == "OK" ) iAnswered++;
                        if( b != null ) b.PerformClick();
                    }
                };
                t.Start();
                frm.Show();
                ListBox list = (ListBox)field( frm, "listText" );
                Assert.Equal( new[] { "一行目", "二行目は長い文です" }, list.Items.Cast<string>() );
                for( int i = 0; i < 2; i++ )
                {
                    ( (CheckBox)field( frm, "cbFile" ) ).Checked = i == 0;
                    list.SelectedIndex = i;
                    call( frm, "runSppech" );
                    // Pumps messages for at most 300 × 20 ms, about six seconds, because the timer
                    // and dialogs run only while messages are processed. It stops as soon as this
                    // pass's OK has been counted.
                    for( int j = 0; j < 300 && iAnswered <= i; j++ )
                    {
                        Application.DoEvents();
                        Thread.Sleep( 20 );
                    }
                    Assert.Equal( i + 1, iAnswered );
                    // Moving the WAV file away means strWav exists at the end only if the second
                    // pass wrote it again.
                    if( i == 0 ) File.Move( strWav, strWav + ".1" );
                }
            }
            Assert.False( File.Exists( strWav ) );
            File.Delete( strWav + ".1" );
        }
    }
}
