/*
 * Tests two parts of the editor that sit on the Azuki text control: the story highlighter, which
 * sorts characters into classes, and a background action thread that reports undo and redo
 * availability and character and row counts. Internal types and settings are reached by
 * reflection. The thread's events are hooked to this instance's handlers, which only append
 * strings to a shared list. The assertions then poll that list while pumping the message loop.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sgry.Azuki;
using Sgry.Azuki.WinForms;
using StoryEditorCore;
using Xunit;

namespace StoryEditor.Tests
{
    public class AzukiTests
    {
        /// <summary>
        /// Written by the thread's event handlers and read by the wait loop. Each entry is either
        /// "eventNo:enabled" or "count:chars:rows", and assertions look for exact strings.
        /// </summary>
        List<string> events = new List<string>();
        bool bFinished;

        void OnEvent( int eventNo, bool bEnable ) { events.Add( eventNo + ":" + bEnable ); }
        void OnFinish() { bFinished = true; }
        void OnCount( int eventNo, int iCount, int iLineCount ) { events.Add( "count:" + iCount + ":" + iLineCount ); }

        /// <summary>
        /// Builds one letter per document character by using the numeric CharClass value as an
        /// index into the six-letter string, so the letters line up with the text. A class value of
        /// 6 or more would throw.
        /// </summary>
        static string classes( Document doc )
        {
            return new string( Enumerable.Range( 0, doc.Length ).Select( i => ".K23SC"[(int)doc.GetCharClass( i )] ).ToArray() );
        }

        [Fact]
        public void StoryHighlighterColoursKeywordsQuotesAndCommentLines()
        {
            // Keyword1 from the settings, Keyword2 and the comment marker from config nodes.
            object settings = typeof( CStoryEditor ).Assembly.GetType( "StoryEditor.Properties.Settings" ).GetProperty( "Default" ).GetValue( null );
            settings.GetType().GetProperty( "Keyword1" ).SetValue( settings, new StringCollection { "太郎" } );
            settings.GetType().GetProperty( "StringComment" ).SetValue( settings, true );
            var editor = new CStoryEditor
            {
                loadFileName = "",
                nodeConfig2 = new TreeNode { Tag = new CStoryBoard { tmpBody = "東京\r\n" } },
                nodeConfig4 = new TreeNode { Tag = new CStoryBoard { tmpBody = "＃" } },
            };
            // Expected classes for the eighteen characters: 太郎 gives two K (Keyword1), は a dot, 東京
            // two 2 (from nodeConfig2's body), へ a dot, the quoted 行く with its quotes four S, the
            // line break two dots, and the whole ＃ line six C, its own 太郎 included.
            var azuki = new AzukiControl { Text = "太郎は東京へ\"行く\"\r\n＃メモ 太郎" };
            azuki.Highlighter = editor.CStoryHighlighter;
            Assert.Equal( "KK.22.SSSS..CCCCCC", classes( azuki.Document ) );
        }

        [Fact]
        public void ActionThreadReportsUndoAndRedoAfterTypingAndRowsOfFullLines()
        {
            using( var form = new Form() )
            {
                var azuki = new AzukiControl();
                form.Controls.Add( azuki );
                // Reading Handle creates the form's window before the thread is started with it.
                IntPtr handle = form.Handle;
                Type type = typeof( CStoryEditor ).Assembly.GetType( "StoryEditor.Threads.CActionThreads" );
                object action = Activator.CreateInstance( type, form, azuki );
                foreach( string name in new[] { "_DoEvent", "_DoFinish", "_DoCount" } )
                {
                    EventInfo ev = type.GetEvent( name );
                    ev.AddEventHandler( action, Delegate.CreateDelegate( ev.EventHandlerType, this, name == "_DoEvent" ? "OnEvent" : name == "_DoFinish" ? "OnFinish" : "OnCount" ) );
                }
                // Pumps the message loop up to 100 times, 20 ms apart (about two seconds), so
                // events raised through the form reach the handlers. It returns the last check.
                Func<Func<bool>, bool> wait = done =>
                {
                    for( int i = 0; i < 100 && !done(); i++ ) { Application.DoEvents(); Thread.Sleep( 20 ); }
                    return done();
                };
                type.GetMethod( "Run" ).Invoke( action, null );

                // Typing (a key press, as IME text arrives) enables undo; undo then enables redo.
                typeof( Control ).GetMethod( "OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( azuki, new object[] { new KeyPressEventArgs( 'あ' ) } );
                Assert.True( wait( () => events.Contains( "2:True" ) ) );
                Assert.Equal( "あ", azuki.Text );
                azuki.Undo();
                Assert.True( wait( () => events.Contains( "1:True" ) && events.Contains( "2:False" ) ) );
                Assert.Equal( "", azuki.Text );

                // A line exactly as long as a row is one row; one character more wraps to two.
                int iRow = azuki.ViewWidth / azuki.View.HRulerUnitWidth;
                azuki.Text = new string( 'あ', iRow ) + "\r\n" + new string( 'い', iRow + 1 );
                Assert.True( wait( () => events.Contains( "count:" + ( 2 * iRow + 1 ) + ":3" ) ), string.Join( " ", events ) );

                type.GetMethod( "Stop" ).Invoke( action, null );
                Assert.True( wait( () => bFinished ) );
            }
        }
    }
}
