using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;

namespace CodePack
{
    /// <summary>
    /// Helpers shared by the suite's programs: paths beside the running exe, body file names and
    /// files (Shift_JIS), the taskbar jump list and starting other programs or pages.
    /// </summary>
    public static class CCodePack
    {
        private static Random mRandom = new Random();

        public static string myDocumentsPath
        {
            get { return Environment.GetFolderPath( Environment.SpecialFolder.Personal ); }
        }

        public static string tempPath
        {
            get { return Path.GetTempPath(); }
        }

        public static string appFileName
        {
            get { return Assembly.GetEntryAssembly().Location; }
        }

        /// <summary>
        /// Folder of the running exe, without a trailing separator.
        /// </summary>
        public static string getAssemblyPath()
        {
            return Path.GetDirectoryName( Assembly.GetEntryAssembly().Location );
        }

        public static string getSpecialFolder( Environment.SpecialFolder folder )
        {
            return Environment.GetFolderPath( folder );
        }

        /// <summary>
        /// n letters that are safe in a file name.
        /// </summary>
        public static string getRandomString( int n )
        {
            const string strChars = "abcdefghijklmnopqrstuvwxyz";
            StringBuilder sb = new StringBuilder();
            lock( mRandom )
            {
                for( int i = 0; i < n; i++ )
                {
                    sb.Append( strChars[mRandom.Next( strChars.Length )] );
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Body file name: the prefix plus a millisecond timestamp, e.g. "Sab_20240101120000123.txt".
        /// </summary>
        public static string getSecretFileName( string strPrefix )
        {
            DateTime dtNow = DateTime.Now;
            return strPrefix + dtNow.ToString( "yyyyMMddHHmmssfff" ) + ".txt";
        }

        /// <summary>
        /// Reads a body file as Shift_JIS; "" when it is missing or unreadable.
        /// </summary>
        public static string loadFile( string strFileName )
        {
            try
            {
                if( File.Exists( strFileName ) )
                {
                    using( StreamReader sr = new StreamReader( strFileName, Encoding.GetEncoding( "shift_jis" ) ) )
                    {
                        return sr.ReadToEnd();
                    }
                }
            } catch {}
            return "";
        }

        /// <summary>
        /// Overwrites a body file in Shift_JIS.
        /// </summary>
        public static bool saveFile( string strFileName, string strText )
        {
            using( StreamWriter cStream = new StreamWriter( strFileName, false, Encoding.GetEncoding( "shift_jis" ) ) )
            {
                cStream.Write( strText );
            }
            return true;
        }

        /// <summary>
        /// An invalid path yields an empty title instead of an exception.
        /// </summary>
        public static string getFileNameWithoutExtension( string strFileName )
        {
            try
            {
                return System.IO.Path.GetFileNameWithoutExtension( strFileName );
            } catch {
                return "";
            }
        }

        public static void setJumpList( bool bShowRecentCategory, bool bShowFrequentCategory, CJumpItem[] mJumpItems )
        {
            System.Windows.Shell.JumpList jumpList = new System.Windows.Shell.JumpList();
            
            foreach( CJumpItem c in mJumpItems )
            {
                System.Windows.Shell.JumpTask jumpTask = new System.Windows.Shell.JumpTask();
                jumpTask.Title = c.Title;
                // Empty fields are left unassigned so the JumpTask keeps its default. With no
                // ApplicationPath the task launches the current executable.
                if( c.CustomCategory != "" )
                {
                    jumpTask.CustomCategory = c.CustomCategory;
                }
                if( c.ApplicationPath != "" )
                {
                    jumpTask.ApplicationPath = c.ApplicationPath;
                }
                if( c.Arguments != "" )
                {
                    // Quoted, so that a path holding spaces reaches the program as one argument.
                    jumpTask.Arguments = "\"" + c.Arguments + "\"";
                }
                if( c.Description != "" )
                {
                    jumpTask.Description = c.Description;
                }
                // IconResourceIndex is applied only together with a path.
                if( c.IconResourcePath != "" )
                {
                    jumpTask.IconResourcePath =  c.IconResourcePath;
                    jumpTask.IconResourceIndex = c.IconResourceIndex;
                }
                if( c.WorkingDirectory != "" )
                {
                    jumpTask.WorkingDirectory = c.WorkingDirectory;
                }
                jumpList.JumpItems.Add( jumpTask );
            }
            jumpList.ShowRecentCategory = bShowRecentCategory;
            jumpList.ShowFrequentCategory = bShowFrequentCategory;
            jumpList.Apply();
        }

        /// <summary>
        /// Opens a page, file or program through the shell (default browser or associated program).
        /// </summary>
        public static bool shell( string strFileName )
        {
            return shell( false, strFileName, "" );
        }

        public static bool shell( string strFileName, string strParam )
        {
            return shell( false, strFileName, strParam );
        }

        /// <summary>
        /// bRunAs starts the program as administrator. The argument is quoted, since callers pass
        /// paths that may hold spaces.
        /// </summary>
        public static bool shell( bool bRunAs, string strFileName, string strParam )
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            // Mono finds an exe's .config (binding redirects) only by a path with '/'.
            psi.FileName = ( strFileName ?? "" ).Replace( '\\', Path.DirectorySeparatorChar );
            psi.UseShellExecute = true;
            if( strParam != null && strParam != "" )
            {
                psi.Arguments = "\"" + strParam.Replace( '\\', Path.DirectorySeparatorChar ) + "\"";
            }
            if( bRunAs )
            {
                psi.Verb = "runas";
            }
            try
            {
                Process.Start( psi );
                return true;
            } catch( System.ComponentModel.Win32Exception ) {
                // Mono on Linux does not hand pages and documents to the desktop's opener itself.
                try
                {
                    Process.Start( new ProcessStartInfo( "xdg-open", "\"" + strFileName + "\"" ) { UseShellExecute = false } );
                    return true;
                } catch {
                    return false;
                }
            } catch {
                return false;
            }
        }
    }
}
