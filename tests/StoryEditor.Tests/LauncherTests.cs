/*
 * Tests the launcher's story list: saving it to an XML file and reading it back, merging a new
 * entry into it, the registration dialog's result, scanning a default folder for .sep files, the
 * jump list task text, and colouring rows by file age. Each test instance gets its own temporary
 * folder. The constructor points the launcher's settings at an XML file in that folder, through
 * reflection, before any CLilac or frmMain is built. Private members of frmMain, such as the _dd
 * array, addFileList and RefireshEx, are reached by reflection. The tests therefore fill _dd
 * directly and then call the private method that reads or rewrites it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CodePack;
using StoryLauncher;
using Xunit;

namespace StoryEditor.Tests
{
    using frmMain = StoryLauncher.frmMain;

    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder keeps test instances from sharing one XML file; Dispose removes it
        /// with everything written into it.
        /// </summary>
        private readonly string strDir = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() );
        private readonly string strXml;

        public LauncherTests()
        {
            Directory.CreateDirectory( strDir );
            strXml = Path.Combine( strDir, "StoryLauncher.xml" );
            // Settings.Default is one shared instance, so every constructor points xmlFileName at
            // this instance's folder again. The file itself is not created here, which the
            // missing-file case depends on.
            setSetting( "xmlFileName", strXml );
            setSetting( "viewSetting", true );
        }

        public void Dispose()
        {
            Directory.Delete( strDir, true );
        }

        // StoryLauncher.Properties.Settings is internal.
        private static void setSetting( string strName, object value )
        {
            Type t = typeof( CLilac ).Assembly.GetType( "StoryLauncher.Properties.Settings" );
            // Reads the static Default instance and sets the named property on it. A name that
            // does not exist makes GetProperty return null, and the call then throws
            // NullReferenceException.
            t.GetProperty( strName ).SetValue( t.GetProperty( "Default" ).GetValue( null ), value );
        }

        // Root reads every folder; with this thread's file system user dropped to nobody, a folder
        // of mode 000 cannot be read, as for an ordinary user.
        [DllImport( "libc" )]
        private static extern int setfsuid( int uid );

        private static object call( object o, string strName, params object[] args )
        {
            // Only non-public instance methods are searched, so a public method name gives null
            // and a NullReferenceException, and overloads of one name would make GetMethod throw
            // AmbiguousMatchException.
            return o.GetType().GetMethod( strName, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( o, args );
        }

        private static CLauncherData data( string strName, string strFile, int isDelete = 0 )
        {
            // Builds an entry marked bData true. The save test shows that a bare new
            // CLauncherData() is left out of the saved file.
            CLauncherData cd = new CLauncherData();
            cd.name = strName;
            cd.storyFileName = strFile;
            cd.isDelete = isDelete;
            cd.bData = true;
            return cd;
        }

        [Fact]
        public void ListIsSavedToTheXmlFileAndReadBack()
        {
            // The first element is a bare entry, which the read-back shows is dropped. The name
            // holding &, < and > must round-trip through the XML, and the third entry carries
            // isDelete 1.
            new CLilac().dbSave( new CLauncherData[] { new CLauncherData(), data( "A&B <1>", @"C:\a.sep" ), data( "削除", "/b.sep", 1 ) } );

            CLauncherData[] dd = new CLilac().dbSelect();

            Assert.Equal( 2, dd.Length );
            Assert.Equal( new[] { "A&B <1>", "削除" }, Array.ConvertAll( dd, d => d.name ) );
            Assert.Equal( new[] { @"C:\a.sep", "/b.sep" }, Array.ConvertAll( dd, d => d.storyFileName ) );
            Assert.Equal( new[] { 0, 1 }, Array.ConvertAll( dd, d => d.isDelete ) );
            // index is given on reading by position in the file. The two saved records get 0 and
            // 1, although they were the second and third elements passed to dbSave.
            Assert.Equal( new[] { 0, 1 }, Array.ConvertAll( dd, d => d.index ) );
            Assert.All( dd, d => Assert.True( d.bData ) );
        }

        [Theory]
        [InlineData( null )]
        [InlineData( "<root><launcher>" )]
        public void MissingOrUnreadableXmlGivesOnePlaceholder( string strText )
        {
            // With null no file exists at all; the other case writes a cut-off document that
            // cannot be parsed. Both must give exactly one entry with bData false.
            if( strText != null )
            {
                File.WriteAllText( strXml, strText );
            }
            CLauncherData[] dd = new CLilac().dbSelect();

            Assert.Single( dd );
            Assert.False( dd[0].bData );
        }

        [Fact]
        public void SaveKeepsAnXmlFileThatCouldNotBeRead()
        {
            File.WriteAllText( strXml, "<root><launcher>" );

            Assert.False( new CLilac().dbSelect()[0].bData );
            // After a failed read, dbSave throws IOException, and the next line checks that the
            // unreadable file keeps its exact text rather than being replaced by the new list.
            Assert.Throws<IOException>( () => new CLilac().dbSave( new[] { data( "a", "/a.sep" ) } ) );
            Assert.Equal( "<root><launcher>", File.ReadAllText( strXml ) );
        }

        [Theory]
        [InlineData( "/a.sep", 2, 0 )]
        [InlineData( "/c.sep", 3, 2 )]
        public void UpdateReplacesTheSameFileAndAppendsANewOne( string strFile, int iLength, int iIndex )
        {
            // The list holds a (/a.sep) and b (/b.sep). With /a.sep the new entry takes index 0
            // and the length stays 2; with /c.sep it is appended at index 2, giving 3.
            CLauncherData[] dd = new CLilac( new[] { data( "a", "/a.sep" ), data( "b", "/b.sep" ) } ).dbUpdate( data( "新", strFile ) );

            Assert.Equal( iLength, dd.Length );
            Assert.Equal( "新", dd[iIndex].name );
            Assert.Equal( iIndex, dd[iIndex].index );
            // Starting from a list that holds only a bare entry, the result has a single element
            // for either file, so the bare entry does not survive next to the new one.
            Assert.Single( new CLilac( new[] { new CLauncherData() } ).dbUpdate( data( "新", strFile ) ) );
        }

        [Fact]
        public void EditResultKeepsTheIndexAndMarksTheEntryDeleted()
        {
            CLauncherData cd = data( "a", "/a.sep" );
            cd.index = 5;
            using( frmRegist f = new frmRegist( cd ) )
            {
                ((CheckBox)f.Controls["cbDelete"]).Checked = true;
                CLauncherData result = f.getResult();

                // getResult keeps the index passed in (5) and the file name, and turns the checked
                // box into isDelete 1.
                Assert.Equal( 5, result.index );
                Assert.Equal( 1, result.isDelete );
                Assert.Equal( "/a.sep", result.storyFileName );
                Assert.True( result.bData );
            }
        }

        [Fact]
        public void ScanFolderFilesAreRegisteredOnceAndBackupsSkipped()
        {
            // Both novel and backup lie under the default folder, but only files outside backup
            // may be registered.
            Directory.CreateDirectory( Path.Combine( strDir, "novel" ) );
            Directory.CreateDirectory( Path.Combine( strDir, "backup" ) );
            string strOld = Path.Combine( strDir, "novel", "old.sep" );
            string strNew = Path.Combine( strDir, "novel", "new.sep" );
            File.WriteAllText( strOld, "" );
            File.WriteAllText( strNew, "" );
            File.WriteAllText( Path.Combine( strDir, "backup", "b.sep" ), "" );
            setSetting( "defaultFolder", strDir );
            setSetting( "autoRegist", true );

            using( frmMain f = new frmMain() )
            {
                FieldInfo fi = typeof( frmMain ).GetField( "_dd", BindingFlags.NonPublic | BindingFlags.Instance );
                // old.sep is already listed under another name, so the scan must not add it again.
                // Only new.sep is appended, named from its file name without extension and given
                // index 1.
                fi.SetValue( f, new[] { data( "既存", strOld ) } );
                call( f, "addFileList" );
                CLauncherData[] dd = (CLauncherData[])fi.GetValue( f );

                Assert.Equal( 2, dd.Length );
                Assert.Equal( "new", dd[1].name );
                Assert.Equal( strNew, dd[1].storyFileName );
                Assert.Equal( 1, dd[1].index );
            }
        }

        [Fact]
        public void ScanGoesOnPastAFolderThatCannotBeRead()
        {
            string strLocked = Path.Combine( strDir, "locked" );
            string strFile = Path.Combine( strDir, "novel", "part", "story.sep" );
            Directory.CreateDirectory( strLocked );
            Directory.CreateDirectory( Path.GetDirectoryName( strFile ) );
            File.WriteAllText( strFile, "" );
            // chmod runs as a separate process, and WaitForExit makes sure the mode is set before
            // the scan starts.
            System.Diagnostics.Process.Start( "chmod", "000 " + strLocked ).WaitForExit();
            setSetting( "defaultFolder", strDir );
            setSetting( "autoRegist", true );

            using( frmMain f = new frmMain() )
            {
                FieldInfo fi = typeof( frmMain ).GetField( "_dd", BindingFlags.NonPublic | BindingFlags.Instance );
                // The list starts with a bare entry. The result holds only the file in novel/part,
                // so the scan goes down into subfolders and replaces the bare entry.
                fi.SetValue( f, new[] { new CLauncherData() } );
                setfsuid( 65534 );
                try
                {
                    call( f, "addFileList" );
                }
                finally
                {
                    // The uid is restored before chmod 700 so the folder can be opened again and
                    // Dispose can delete it, even when the scan throws.
                    setfsuid( 0 );
                    System.Diagnostics.Process.Start( "chmod", "700 " + strLocked ).WaitForExit();
                }

                Assert.Equal( new[] { strFile }, Array.ConvertAll( (CLauncherData[])fi.GetValue( f ), d => d.storyFileName ) );
            }
        }

        [Fact]
        public void JumpListTaskKeepsAPathWithSpacesAsOneArgument()
        {
            StringWriter sw = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut( sw );
            try
            {
                // The test reads what setJumpList writes to Console.Out; the old writer is put
                // back in finally even if the call throws.
                frmMain.setJumpList( false, false, new[] { new CJumpItem { Title = "my story", Arguments = "/novel/my story.sep" } } );
            }
            finally
            {
                Console.SetOut( old );
            }
            // The argument path contains a space, so it must follow the title in quotes to stay
            // one argument.
            Assert.Contains( "my story \"/novel/my story.sep\"", sw.ToString() );
        }

        /// <summary>
        /// Each case picks a file age inside one colour band; for example 3 days gives Black and
        /// 200 days gives Red. The -1 case never creates the file and expects DarkGray.
        /// </summary>
        [Theory]
        [InlineData( 3, "Black" )]
        [InlineData( 7, "Blue" )]
        [InlineData( 15, "Green" )]
        [InlineData( 25, "DarkGreen" )]
        [InlineData( 50, "DarkRed" )]
        [InlineData( 100, "Orange" )]
        [InlineData( 200, "Red" )]
        [InlineData( -1, "DarkGray" )]
        public void RowsAreColouredByTheAgeOfTheFile( int iDays, string strColor )
        {
            string strFile = Path.Combine( strDir, "x.sep" );
            // A negative age means no file is written, which covers an entry whose story file does
            // not exist.
            if( iDays >= 0 )
            {
                File.WriteAllText( strFile, "" );
                // The last-write time is moved back by the given number of days from now, and the
                // colour is chosen from that time.
                File.SetLastWriteTime( strFile, DateTime.Now.AddDays( -iDays ) );
            }
            using( frmMain f = new frmMain() )
            {
                typeof( frmMain ).GetField( "_dd", BindingFlags.NonPublic | BindingFlags.Instance ).SetValue( f, new[] { data( "x", strFile ) } );
                // _dd must be set before RefireshEx runs, since the first row of listView is then
                // read back from it.
                call( f, "RefireshEx" );
                ListView lv = (ListView)f.Controls["listView"];

                Assert.Equal( Color.FromName( strColor ), lv.Items[0].ForeColor );
            }
        }
    }
}
