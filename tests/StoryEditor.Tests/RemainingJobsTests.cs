/*
 * Tests the editor main form's plug-in menu handlers, the timer-driven auto-save and auto-backup
 * jobs, and the version check, all through private members reached by reflection. The constructor
 * turns off first-run, auto-save and auto-backup in the process-wide settings and points the save
 * folder at a fresh temporary folder. It then creates frmMain and the tree view's handle before
 * any test touches nodes. SavedStory builds and saves a two-node story in that folder. TickAndWait
 * runs one timer tick and pumps messages until timer.Tag, which is true while a job runs, turns
 * false. The version test points WebRequest.DefaultWebProxy at a loopback listener, which is why
 * the class shares the DefaultWebProxy collection.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CPlugIn;
using Microsoft.CSharp;
using StoryEditorCore;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace StoryEditor.Tests
{
    // The editor's plug-in host (with the example plug-in), auto-save, auto-backup and version check.
    [Collection("DefaultWebProxy")]
    public class RemainingJobsTests : IDisposable
    {
        /// <summary>
        /// The se13- prefix with a GUID written without dashes gives each test instance its own
        /// folder.
        /// </summary>
        readonly string strDir = Path.Combine( Path.GetTempPath(), "se13-" + Guid.NewGuid().ToString( "N" ) );
        readonly object settings = typeof( frmMain ).Assembly.GetType( "StoryEditor.Properties.Settings" ).GetProperty( "Default" ).GetValue( null );
        readonly frmMain frm;

        public RemainingJobsTests()
        {
            Directory.CreateDirectory( strDir );
            // These settings are written before frmMain is built, so the form starts with both
            // jobs off and no first-run handling. Tests switch jobs on later, and Dispose turns
            // them off again.
            Set( "FirstRun", false );
            Set( "saveFolder", strDir );
            Set( "AutoSave", false );
            Set( "AutoBackup", false );
            frm = new frmMain( false );
            IntPtr h = frm.Handle;
            // Selecting nodes (AfterSelect) needs the tree's handle and the tool list Load makes.
            h = Get<TreeView>( "treeView" ).Handle;
            // Load does not run on a form that is never shown, so mPluginFileList is given an
            // empty array here. One test later puts a compiled DLL path in it.
            typeof( frmMain ).GetField( "mPluginFileList", BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( frm, new string[0] );
        }

        public void Dispose()
        {
            frm.Dispose();
            Set( "AutoSave", false );
            Set( "AutoBackup", false );
            Directory.Delete( strDir, true );
        }

        void Set( string strName, object value )
        {
            settings.GetType().GetProperty( strName ).SetValue( settings, value );
        }

        object Call( string strName, params object[] args )
        {
            // Takes the first private instance method that matches both the name and the argument
            // count, which tells apart newStory with no arguments and newStory with two.
            MethodInfo m = typeof( frmMain ).GetMethods( BindingFlags.Instance | BindingFlags.NonPublic )
                .First( x => x.Name == strName && x.GetParameters().Length == args.Length );
            return m.Invoke( frm, args );
        }

        T Get<T>( string strName )
        {
            // Public is included so designer fields are found whatever their access.
            return (T)typeof( frmMain ).GetField( strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public ).GetValue( frm );
        }

        string Sep { get { return Path.Combine( strDir, "story.sep" ); } }

        static string Read( string strFile )
        {
            // Body files are decoded as code page 932, so the Japanese text the editor wrote
            // compares equal to the expected strings.
            return File.ReadAllText( strFile, Encoding.GetEncoding( 932 ) );
        }

        // A saved story: the root and one character, each with a body file beside story.sep.
        TreeNode[] SavedStory( string strRootBody )
        {
            TreeView tree = Get<TreeView>( "treeView" );
            // newStory with no arguments starts a story whose root is the tree's first node. The
            // title and body are typed into the controls while the root is selected, then a
            // Character child gets its own body.
            Call( "newStory" );
            TreeNode root = tree.Nodes[0];
            tree.SelectedNode = root;
            Get<TextBox>( "txtTitle" ).Text = "作品";
            Get<Sgry.Azuki.WinForms.AzukiControl>( "azukiBody" ).Document.Text = strRootBody;
            TreeNode child = (TreeNode)Call( "newStory", root, CStoryType.Character );
            tree.SelectedNode = child;
            Get<Sgry.Azuki.WinForms.AzukiControl>( "azukiBody" ).Document.Text = "主人公。";
            // _strFileName is a private property. Setting it to story.sep decides where saveAction
            // writes, and saveAction must report true.
            typeof( frmMain ).GetProperty( "_strFileName", BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( frm, Sep );
            Assert.True( (bool)Call( "saveAction" ) );
            return new[] { root, child };
        }

        // One timer tick (the minute), then the UI (after doing whileRunning) waits until the
        // started job has finished.
        void TickAndWait( Action whileRunning = null )
        {
            Timer timer = Get<Timer>( "timer" );
            // timer_Tick is called directly with a null sender, and jobs whose time is 1 start on
            // this single call.
            Call( "timer_Tick", null, EventArgs.Empty );
            if( whileRunning != null ) whileRunning();
            // Waits up to 200 rounds of 50 ms (10 seconds) while timer.Tag is true, pumping
            // messages; a Tag that is still true after that fails the test.
            for( int i = 0; i < 200 && (bool)timer.Tag; i++ )
            {
                Thread.Sleep( 50 );
                Application.DoEvents();
            }
            Assert.False( (bool)timer.Tag );
        }

        // Answers the plug-in's message boxes: clicks the button of that text (Mono's message box).
        static Timer Answer( string strButton )
        {
            // Every 100 ms, clicks each button with that text on any open form other than frmMain.
            // A modal message box opened by the plug-in is thereby answered while Call is blocked
            // inside it. The using block that holds the timer disposes it.
            Timer t = new Timer { Interval = 100 };
            t.Tick += ( s, e ) =>
            {
                foreach( Form f in Application.OpenForms.Cast<Form>().Where( x => !( x is frmMain ) ).ToArray() )
                {
                    foreach( Button b in f.Controls.OfType<Button>().Where( x => x.Text == strButton ).ToArray() )
                    {
                        b.PerformClick();
                    }
                }
            };
            t.Start();
            return t;
        }

        [Fact]
        public void ExamplePluginConfiguresThenIndentsTheSelectedNodesBodySeenOnReselect()
        {
            // The root body has a plain line, a dialogue line, an empty line and a line that
            // already starts with a full-width space. The plug-in adds a full-width space only to
            // the first two.
            TreeNode[] nodes = SavedStory( "一行目\r\n「会話」\r\n\r\n　済み" );
            string strToolDir = Directory.CreateDirectory( Path.Combine( strDir, "plugin", "tool" ) ).FullName;
            string strDll = Path.Combine( strToolDir, "StoryEditorSamplePlugin.dll" );
            // The sample plug-in's DLL is copied into plugin/tool under the save folder, and its
            // path is passed to configMenu and menu when the menu items are built.
            File.Copy( typeof( StoryEditorSamplePlugin.CSamplePlugin ).Assembly.Location, strDll );
            IStoryEditorPlugin plugin = new StoryEditorSamplePlugin.CSamplePlugin();
            Get<TreeView>( "treeView" ).SelectedNode = nodes[0];

            // The configuration is answered Yes before the plug-in menu runs, and the run's
            // message box is answered OK.
            using( Answer( "Yes" ) )
            {
                Call( "pluginConfig_OnClick", plugin.configMenu( strDll ), EventArgs.Empty );
            }
            using( Answer( "OK" ) )
            {
                Call( "plugin_OnClick", plugin.menu( strDll ), EventArgs.Empty );
            }

            // The body file on disk is checked first. Selecting the other node and then the root
            // again shows that the editor loads the rewritten body instead of keeping its old
            // text.
            string strBody = Path.Combine( strDir, ( (CStoryBoard)nodes[0].Tag ).body );
            Assert.Equal( "　一行目\r\n　「会話」\r\n\r\n　済み", Read( strBody ) );
            Get<TreeView>( "treeView" ).SelectedNode = nodes[1];
            Get<TreeView>( "treeView" ).SelectedNode = nodes[0];
            Assert.Equal( "　一行目\r\n　「会話」\r\n\r\n　済み", Get<Sgry.Azuki.WinForms.AzukiControl>( "azukiBody" ).Document.Text );
        }

        // A plug-in DLL whose first type cannot be created (a static helper class): selecting a
        // node and its configuration skip that type and reach the plug-in.
        [Fact]
        public void PluginAfterAStaticHelperTypeIsReachedOnSelectAndConfig()
        {
            TreeNode[] nodes = SavedStory( "本文" );
            string strDll = Path.Combine( strDir, "HelperFirst.dll" );
            // The compiled DLL's first type is a static class, which cannot be instantiated; a
            // subclass of the sample plug-in follows it.
            CompilerResults r = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters( new[] { "System.Windows.Forms.dll", typeof( IStoryEditorPlugin ).Assembly.Location, typeof( StoryEditorSamplePlugin.CSamplePlugin ).Assembly.Location }, strDll ),
                "static class Helper { } public class Plugin : StoryEditorSamplePlugin.CSamplePlugin { }" );
            Assert.Empty( r.Errors );
            typeof( frmMain ).GetField( "mPluginFileList", BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( frm, new[] { strDll } );

            // Selecting the child runs the select handling over mPluginFileList, which must also
            // get past the static type.
            Get<TreeView>( "treeView" ).SelectedNode = nodes[1];
            using( Answer( "Yes" ) )
            {
                Call( "pluginConfig_OnClick", new ToolStripMenuItem { Tag = strDll }, EventArgs.Empty );
            }
            // Answering Yes makes the configuration write "1" to an .ini file beside the DLL,
            // which shows the plug-in type was reached.
            Assert.Equal( "1", File.ReadAllText( Path.ChangeExtension( strDll, ".ini" ) ) );
        }

        [Fact]
        public void PluginWhoseFolderIsGoneDoesNothing()
        {
            TreeNode[] nodes = SavedStory( "本文" );
            // The menu item points at a DLL under a folder that was never created. The click must
            // not throw and must leave the root body unchanged.
            ToolStripMenuItem item = new StoryEditorSamplePlugin.CSamplePlugin().menu( Path.Combine( strDir, "plugin", "tool", "gone.dll" ) );
            Call( "plugin_OnClick", item, EventArgs.Empty );
            Assert.Equal( "本文", Read( Path.Combine( strDir, ( (CStoryBoard)nodes[0].Tag ).body ) ) );
        }

        [Fact]
        public void AutoSaveOnTheTimerRewritesTheSepAndUnsavedBodies()
        {
            // Auto-save is on with a time of 1. The child's title and body are then changed only
            // in the editor, not saved.
            Set( "AutoSave", true );
            Set( "AutoSaveTime", 1 );
            TreeNode[] nodes = SavedStory( "本文" );
            Get<TreeView>( "treeView" ).SelectedNode = nodes[1];
            Get<TextBox>( "txtTitle" ).Text = "次郎";
            Get<Sgry.Azuki.WinForms.AzukiControl>( "azukiBody" ).Document.Text = "書き直した。";

            TickAndWait();

            // The new title must appear in story.sep, and the unsaved body must appear in the
            // child's body file.
            Assert.Contains( "title=\"次郎\"", File.ReadAllText( Sep ) );
            Assert.Equal( "書き直した。", Read( Path.Combine( strDir, ( (CStoryBoard)nodes[1].Tag ).body ) ) );
        }

        // The user deletes a node while the auto-save waits on writing the body before it (a pipe
        // here): the save keeps the tree it started with, so the next node is not lost.
        [Fact]
        public void AutoSaveKeepsTheTreeItStartedWithWhileTheUserDeletesANode()
        {
            Set( "AutoSave", true );
            Set( "AutoSaveTime", 1 );
            TreeNode[] nodes = SavedStory( "本文" );
            TreeNode b = (TreeNode)Call( "newStory", nodes[0], CStoryType.Item );
            TreeNode c = (TreeNode)Call( "newStory", nodes[0], CStoryType.Item );
            Get<TreeView>( "treeView" ).SelectedNode = nodes[1];
            Get<Sgry.Azuki.WinForms.AzukiControl>( "azukiBody" ).Document.Text = "書き直した。";
            string strPipe = Path.Combine( strDir, ( (CStoryBoard)nodes[1].Tag ).body );
            File.Delete( strPipe );
            // The child's body file is replaced by a named pipe. Opening a pipe for writing blocks
            // until a reader opens it, so the auto-save stops at this body.
            Process.Start( "mkfifo", "\"" + strPipe + "\"" ).WaitForExit();

            // While the save is blocked, the child is removed from the live tree after 500 ms, and
            // then the pipe is read so the write can finish. story.sep must still list the removed
            // node and both items b and c.
            TickAndWait( () =>
            {
                Thread.Sleep( 500 );
                nodes[1].Remove();
                using( StreamReader reader = new StreamReader( new FileStream( strPipe, FileMode.Open, FileAccess.Read, FileShare.ReadWrite ) ) )
                {
                    reader.ReadToEnd();
                }
            } );

            string strXml = File.ReadAllText( Sep );
            foreach( TreeNode node in new[] { nodes[1], b, c } )
            {
                Assert.Contains( "body=\"" + ( (CStoryBoard)node.Tag ).body + "\"", strXml );
            }
        }

        // A body or backup folder that a job cannot write (a folder or a file in its place) ends
        // the job with its status shown; the editor goes on.
        [Theory]
        [InlineData( "AutoSave", "imgAutoSave", "自動保存(待機:次回:1分後)" )]
        [InlineData( "AutoBackup", "imgAutoBackup", "自動バックアップ(待機:次回:1分後)" )]
        public void JobThatCannotWriteEndsWithItsStatusShown( string strJob, string strLabel, string strStatus )
        {
            string strBackup = Path.Combine( strDir, "backup" );
            Set( strJob, true );
            Set( strJob + "Time", 1 );
            Set( "backupFolder", strBackup );
            TreeNode[] nodes = SavedStory( "本文" );
            Get<TreeView>( "treeView" ).SelectedNode = nodes[1];
            Get<Sgry.Azuki.WinForms.AzukiControl>( "azukiBody" ).Document.Text = "書き直した。";
            // The child's body path becomes a folder, and a file named story sits where the
            // backup's story folder would go, so the save and the backup each fail to write.
            string strBody = Path.Combine( strDir, ( (CStoryBoard)nodes[1].Tag ).body );
            File.Delete( strBody );
            Directory.CreateDirectory( strBody );
            File.WriteAllText( Path.Combine( Directory.CreateDirectory( strBackup ).FullName, "story" ), "" );

            TickAndWait();

            // The label shows the waiting status with the next run one minute away, which shows
            // the job ended and the timer carried on.
            Assert.Equal( strStatus, Get<ToolStripStatusLabel>( strLabel ).Text );
        }

        [Fact]
        public void NoJobStartsWhileAutoSaveAndAutoBackupAreOff()
        {
            SavedStory( "本文" );
            // With both jobs off, a tick must leave timer.Tag false, so no job is marked as
            // running.
            Call( "timer_Tick", null, EventArgs.Empty );
            Assert.False( (bool)Get<Timer>( "timer" ).Tag );
        }

        // Auto-save is off: only the backup runs. A story file that cannot be written in the
        // backup folder (a folder in its place) does not stop the bodies nor the editor.
        [Theory]
        [InlineData( false )]
        [InlineData( true )]
        public void AutoBackupOnTheTimerCopiesStoryAndBodies( bool bSepBlocked )
        {
            string strBackup = Path.Combine( strDir, "backup" );
            Set( "AutoBackup", true );
            Set( "AutoBackupTime", 1 );
            Set( "backupFolder", strBackup );
            TreeNode[] nodes = SavedStory( "本文" );
            if( bSepBlocked )
            {
                // A folder named story.sep sits where the backup copy of the story file goes. The
                // copy of that file fails, but the bodies in backup/story must still be copied.
                Directory.CreateDirectory( Path.Combine( strBackup, "story", "story.sep" ) );
            }

            TickAndWait();

            // The backup copy of story.sep exists only when nothing blocked it.
            Assert.Equal( !bSepBlocked, File.Exists( Path.Combine( strBackup, "story", "story.sep" ) ) );
            foreach( TreeNode node in nodes )
            {
                string strBody = ( (CStoryBoard)node.Tag ).body;
                Assert.Equal( Read( Path.Combine( strDir, strBody ) ), Read( Path.Combine( strBackup, "story", strBody ) ) );
            }
            // In both cases the backup status returns to waiting for its next run one minute
            // later.
            Assert.Equal( "自動バックアップ(待機:次回:1分後)", Get<ToolStripStatusLabel>( "imgAutoBackup" ).Text );
        }

        // The editor is 1.5.0.0; the version service answers with the published version.
        [Theory]
        [InlineData( "1.5.1.0", true )]
        [InlineData( "1.10.0.0", true )]
        [InlineData( "1.5.0.0", false )]
        [InlineData( "1.4.9.9", false )]
        [InlineData( "2.0.0", false )]
        public void VersionCheckReportsOnlyANewerFourPartVersion( string strPublished, bool bNewer )
        {
            TcpListener listener = new TcpListener( IPAddress.Loopback, 0 );
            listener.Start();
            IWebProxy oldProxy = WebRequest.DefaultWebProxy;
            // Every request versionCheck makes goes through this proxy, so it reaches the listener
            // whatever URL it names.
            WebRequest.DefaultWebProxy = new WebProxy( "http://127.0.0.1:" + ( (IPEndPoint)listener.LocalEndpoint ).Port );
            // A background thread accepts one connection, reads the request once (up to 4096
            // bytes), answers with the published version as the body, and closes the connection.
            new Thread( () =>
            {
                using( TcpClient client = listener.AcceptTcpClient() )
                {
                    NetworkStream ns = client.GetStream();
                    ns.Read( new byte[4096], 0, 4096 );
                    byte[] reply = Encoding.ASCII.GetBytes( "HTTP/1.1 200 OK\r\nContent-Length: " + strPublished.Length + "\r\nConnection: close\r\n\r\n" + strPublished );
                    ns.Write( reply, 0, reply.Length );
                }
            } ) { IsBackground = true }.Start();
            try
            {
                Assert.Equal( bNewer, Call( "versionCheck" ) );
            }
            finally
            {
                // The proxy is restored and the listener stopped even when the assertion fails.
                WebRequest.DefaultWebProxy = oldProxy;
                listener.Stop();
            }
        }
    }
}
