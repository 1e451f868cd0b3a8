/*
 * Main window of the launcher: it lists registered story files from the store that CLilac reads
 * and writes, and opens them. On load it restores the window layout, opens any files named on the
 * command line and reads the records into _dd. It then scans the default folder (or the Personal
 * folder) for .sep files to build the taskbar jump list and, when autoRegist is on, adds unknown
 * files as records before filling the list. _dd is the shared state: the register and edit dialogs
 * replace it through CLilac.dbUpdate, and it is written back with dbSave when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CodePack;


namespace StoryLauncher
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Every launcher record, including ones not shown; list items hold references to these
        /// same objects in Tag. It is assigned in frmMain_Load by dbSelect, and the methods that
        /// walk it run after that.
        /// </summary>
        private CLauncherData[] _dd;
        
        public frmMain()
        {
            InitializeComponent();

            // When viewSetting is false the option dialog opens modally inside the constructor, so
            // it is closed before frmMain_Load reads any settings.
            if( Properties.Settings.Default.viewSetting == false )
            {
                frmOption f = new frmOption();
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Thin static wrapper over CCodePack, used for jump item titles.
        /// </summary>
        private static string getFileNameWithoutExtension( string strFileName )
        {
            return CCodePack.getFileNameWithoutExtension( strFileName );
        }
        
        /// <summary>
        /// Thin static wrapper over CCodePack that installs the given items as the taskbar jump
        /// list.
        /// </summary>
        public static void setJumpList( bool bShowRecentCategory, bool bShowFrequentCategory, CJumpItem[] mJumpItems )
        {
            CCodePack.setJumpList( bShowRecentCategory, bShowFrequentCategory, mJumpItems );
        }

        /// <summary>
        /// Files matching strPattern in pDir and all its subfolders. A folder that cannot be read
        /// is skipped, and the rest are still searched.
        /// </summary>
        private static IEnumerable<FileInfo> enumerateFiles( DirectoryInfo pDir, string strPattern )
        {
            try
            {
                return pDir.GetFiles( strPattern ).Concat(
                    pDir.GetDirectories().SelectMany( d => enumerateFiles( d, strPattern ) ) );
            } catch {
                return new FileInfo[0];
            }
        }
        
        /// <summary>
        /// Appends a jump item for each .sep file under the default folder to jumpItems and returns
        /// the possibly new array. jumpItems may be null, and it stays null if no file is found. An
        /// empty defaultFolder setting falls back to the Personal folder.
        /// </summary>
        private CJumpItem[] addJumpItems( CJumpItem[] jumpItems )
        {
            string strPath = Properties.Settings.Default.defaultFolder;
            if( strPath == "" )
            {
                strPath = System.Environment.GetFolderPath( System.Environment.SpecialFolder.Personal );
            }

            if( strPath != "" )
            {
                // A subfolder that cannot be read is skipped (enumerateFiles). Any other exception
                // ends the scan. Items found before it are still returned.
                try
                {
                    DirectoryInfo pDir = new System.IO.DirectoryInfo( strPath );
                    foreach( FileInfo pFile in enumerateFiles( pDir, "*.sep" ) )
                    {
                        // Any full path containing "backup" or "loadBackup", whether in a folder
                        // name or the file name, is left out; the test is case-sensitive.
                        if( pFile.FullName.IndexOf("backup") == -1 && pFile.FullName.IndexOf("loadBackup") == -1 )
                        {
                            CJumpItem jumpItem = new CJumpItem();
                            jumpItem.Arguments = pFile.FullName;
                            jumpItem.Title = getFileNameWithoutExtension( pFile.FullName );
                            // The description is the last write time in yyyy/MM/dd HH:mm form
                            // followed by " 保存".
                            jumpItem.Description = pFile.LastWriteTime.ToString("yyyy/MM/dd HH:mm")+" 保存";
                            // Every item uses icon index 0 of this executable.
                            jumpItem.IconResourcePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                            jumpItem.IconResourceIndex = 0;
                            
                            // The array grows by one per file, and new_index is 0 while jumpItems
                            // is still null. For example, after two files the length is 2, so the
                            // third file goes to index 2.
                            int new_index = 0;
                            if( jumpItems != null )
                            {
                                new_index = jumpItems.Length;
                            }
                            Array.Resize( ref jumpItems, new_index + 1 );
                            jumpItems[new_index] = jumpItem;
                        }
                    }
                } catch {}
            }
            return jumpItems;
        }


        /// <summary>
        /// Rebuilds the jump list from the folder scan. If autoRegist is set, it also adds a record
        /// to _dd for each scanned file whose full path matches no storyFileName. Returns true when
        /// a record was added.
        /// </summary>
        private bool addFileList()
        {
            bool bChange = false;
            CJumpItem[] jumpItems = null;

            jumpItems = addJumpItems( jumpItems );
            if( jumpItems != null )
            {
                // The recent and frequent categories are both turned off, so only scanned files
                // appear; when nothing is found setJumpList is not called at all.
                setJumpList( false, false, jumpItems );
            }

            if( Properties.Settings.Default.autoRegist && jumpItems != null )
            {
                foreach( CJumpItem item in jumpItems )
                {
                    bool bNew = true;
                    
                    // Exact, case-sensitive comparison of full paths against every record,
                    // including records not shown in the list.
                    foreach( CLauncherData cd in _dd )
                    {
                        if( item.Arguments == cd.storyFileName )
                        {
                            bNew = false;
                            break;
                        }
                    }
                    
                    if( bNew == true )
                    {
                        CLauncherData cData = new CLauncherData();
                        cData.storyFileName = item.Arguments;
                        cData.name = item.Title;
                        
                        // A one-element _dd whose only record has bData false holds no real data,
                        // so the new record overwrites slot 0. Otherwise it is appended; for
                        // example, with 3 records the new one gets index 3.
                        int new_index = _dd.Length;
                        if( new_index == 1 && _dd[0].bData == false )
                        {
                            new_index = 0;
                        }

                        Array.Resize( ref _dd, new_index+1 );
                        // index matches the array slot and is what the ID column displays.
                        cData.index = new_index;
                        cData.bData = true;
                        _dd[new_index] = cData;
                        bChange = true;
                    }
                }
            }
            return bChange;
        }

        /// <summary>
        /// Refills the ListView with the records that have bData set and isDelete 0, in _dd order.
        /// Each row's Tag holds its record, and the file's current last write time is copied into
        /// storyWriterDate for the status bar.
        /// </summary>
        private void RefireshEx()
        {
            string strDate;

            listView.Items.Clear();
            foreach( CLauncherData cd in _dd )
            {
                if( cd.bData && cd.isDelete == 0 )
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Tag = cd;
                    lvi.Text = cd.index.ToString();
                    
                    Color cl = Color.Black;
                    Color cWhite = Color.White;
                    if( System.IO.File.Exists( cd.storyFileName ) )
                    {
                        DateTime dd = System.IO.File.GetLastWriteTime( cd.storyFileName );
                        strDate = dd.ToString("yyyy/MM/dd HH:mm:ss");
                        cd.storyWriterDate = dd;
                        // Thresholds are tested from oldest down, so the first match wins. A file
                        // last written 30 days ago fails the 160, 80 and 40 day tests and passes
                        // the 20 day one, giving DarkGreen; files written within 5 days stay
                        // black.
                        if( dd.AddDays( 160 ) < DateTime.Now ) 
                        {
                            cl = System.Drawing.Color.Red;
                        }
                        else if( dd.AddDays( 80 ) < DateTime.Now ) 
                        {
                            cl = System.Drawing.Color.Orange;
                        }
                        else if( dd.AddDays( 40 ) < DateTime.Now ) 
                        {
                            cl = System.Drawing.Color.DarkRed;
                        } 
                        else if( dd.AddDays( 20 ) < DateTime.Now ) 
                        {
                            cl = System.Drawing.Color.DarkGreen;
                        } 
                        else if( dd.AddDays( 10 ) < DateTime.Now ) 
                        {
                            cl = System.Drawing.Color.Green;
                        } 
                        else if( dd.AddDays( 5 ) < DateTime.Now ) 
                        {
                            cl = System.Drawing.Color.Blue;
                        } 
                        else 
                        {
                            cl = System.Drawing.Color.Black;
                        }
                    }
                    else
                    {
                        // A missing file shows a placeholder date in dark gray, and its
                        // storyWriterDate keeps its earlier value.
                        strDate = "----/--/--";
                        cl = System.Drawing.Color.DarkGray;
                    }
                    // Both subitems take the same color as the row, so the whole row is tinted, on
                    // a white background.
                    lvi.SubItems.Add( cd.name    , cl, cWhite, listView.Font );
                    lvi.SubItems.Add( strDate    , cl, cWhite, listView.Font );
                    lvi.ForeColor = cl;
                    lvi.ToolTipText = cd.name;
                    
                    listView.Items.Add( lvi );
                }
            }
        }

        /// <summary>
        /// Restores the window size, position and column widths saved by frmMain_FormClosed, then
        /// opens the files named on the command line.
        /// </summary>
        private void frmInit()
        {
            Size = Properties.Settings.Default.frmMainSize;
            this.Location = Properties.Settings.Default.frmMainPoint;
            colName.Width = Properties.Settings.Default.colName;
            colNo.Width = Properties.Settings.Default.colNo;
            colLastDate.Width = Properties.Settings.Default.colLastDate;

            // The first argument is the launcher's own path, under whatever name the exe has, so
            // it is skipped. Every other argument is opened with its associated program. Jump list
            // tasks pass a story file path this way, because they leave ApplicationPath unset and
            // so start this executable.
            foreach( string str in System.Environment.GetCommandLineArgs() )
            {
                if( str != System.Environment.GetCommandLineArgs()[0] )
                {
                    CCodePack.shell( str );
                }
            }
        }

        /// <summary>
        /// Order matters: _dd must be loaded before addFileList checks it for duplicates, and
        /// RefireshEx then shows any records the scan added.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            frmInit();
            
            CLilac cb = new CLilac();
            _dd = cb.dbSelect();
            
            addFileList();
            RefireshEx();
        }                     

        /// <summary>
        /// Runs only after a close that FormClosing did not cancel. It stores the window size,
        /// position and column widths for frmInit to use next time.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.frmMainSize = Size;
            Properties.Settings.Default.frmMainPoint = Location;
            Properties.Settings.Default.colName = colName.Width;
            Properties.Settings.Default.colNo = colNo.Width;
            Properties.Settings.Default.colLastDate = colLastDate.Width;
            Properties.Settings.Default.Save();
        }

        private void menuSetting_Click( object sender, EventArgs e )
        {
            frmOption f = new frmOption();
            f.ShowDialog();
        }
        
        private void frmMain_FormClosing( object sender, FormClosingEventArgs e )
        {
            try
            {
                // All of _dd is written back through CLilac before the window goes away.
                CLilac lilac = new CLilac();
                lilac.dbSave( _dd );
            }
            catch
            {
                DialogResult ret;
                // The default button is No, so pressing Enter keeps the form open with the records
                // still in memory.
                ret = MessageBox.Show(
                    "ファイルの保存に失敗しました。保存フォルダを見直してください。" + Environment.NewLine + "終了を続行しますか？",
                    "Story Launcher",
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Warning, 
                    MessageBoxDefaultButton.Button2 );
                if( ret == DialogResult.Yes ) {
                    // Choosing to exit anyway clears xmlFileName and saves the settings; the close
                    // proceeds without the records being written.
                    Properties.Settings.Default.xmlFileName = "";
                    Properties.Settings.Default.Save();
                } else {
                    // Cancelling stops the close, so FormClosed does not run and nothing is saved.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Shows the selected record's path and last write time in the status bar, or clears both
        /// when nothing is selected. The date is storyWriterDate as last set by RefireshEx.
        /// </summary>
        private void listView_SelectedIndexChanged( object sender, EventArgs e )
        {
            if( listView.SelectedItems != null )
            {
                if( listView.SelectedItems.Count == 0 )
                {
                    statusFileName.Text = "";
                    statusLastdate.Text = "";
                    return;
                }
                // MultiSelect is off, so the first selected item is the only one.
                CLauncherData cd = (CLauncherData)listView.SelectedItems[0].Tag;
                statusFileName.Text = cd.storyFileName;
                statusLastdate.Text = cd.storyWriterDate.ToString("yyyy/MM/dd HH:mm:ss");
            }
            else
            {
                statusFileName.Text = "";
                statusLastdate.Text = "";
            }
        }

        /// <summary>
        /// Passes the selected record's storyFileName to CCodePack.shell; a double-click with no
        /// selection does nothing.
        /// </summary>
        private void listView_DoubleClick( object sender, EventArgs e )
        {
            if( listView.SelectedItems != null )
            {
                if( listView.SelectedItems.Count != 0 )
                {
                    CLauncherData cd = (CLauncherData)listView.SelectedItems[0].Tag;
                    CCodePack.shell( cd.storyFileName );
                }
            }
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so exiting from the menu also saves the records.
            Close();
        }

        private void menuSupporter_Click(object sender, EventArgs e)
        {
            // Each Help menu item hands a web address to CCodePack.shell.
            CCodePack.shell( "https://developer.example/soft/StoryEditor/StoryDonation.php" );
        }

        private void menuNewApplitacion_Click(object sender, EventArgs e)
        {
            CCodePack.shell( "https://developer.example/soft/StoryEditor/" );
        }

        private void menuDeveloper_Click(object sender, EventArgs e)
        {
            CCodePack.shell( "https://developer.example/blog/" );
        }

        private void menuContact_Click(object sender, EventArgs e)
        {
            CCodePack.shell( "https://developer.example/soft/help/StoryEditor/support/" );
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            frmAbout f = new frmAbout();
            f.ShowDialog();
        }

        private void menuRegist_Click(object sender, EventArgs e)
        {
            // A stored frmRegistPoint of (0,0) is treated as unset, so it is seeded with this
            // window's location and saved before the dialog opens.
            if( Properties.Settings.Default.frmRegistPoint.X == 0 )
            {
                if( Properties.Settings.Default.frmRegistPoint.Y == 0 )
                {
                    Properties.Settings.Default.frmRegistPoint = Location;
                    Properties.Settings.Default.Save();
                }
            }
            frmRegist f = new frmRegist();
            if( f.ShowDialog() == System.Windows.Forms.DialogResult.OK )
            {
                CLauncherData cd = f.getResult();
                // dbUpdate works on the current _dd and returns the array that replaces it, after
                // which the list is rebuilt.
                CLilac cb = new CLilac( _dd );
                _dd = cb.dbUpdate( cd );

                RefireshEx();
            }
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            // Same flow as menuRegist_Click, except the dialog starts from the selected record.
            // With no selection, only the position seeding happens.
            if( Properties.Settings.Default.frmRegistPoint.X == 0 )
            {
                if( Properties.Settings.Default.frmRegistPoint.Y == 0 )
                {
                    Properties.Settings.Default.frmRegistPoint = Location;
                    Properties.Settings.Default.Save();
                }
            }
            if( listView.SelectedItems != null )
            {
                if( listView.SelectedItems.Count != 0 )
                {
                    // The record taken from the row's Tag seeds the dialog, and its result goes
                    // through dbUpdate like a new registration.
                    frmRegist f = new frmRegist( (CLauncherData)listView.SelectedItems[0].Tag );
                    if( f.ShowDialog() == System.Windows.Forms.DialogResult.OK )
                    {
                        CLauncherData cd = f.getResult();
                        CLilac cb = new CLilac( _dd );
                        _dd = cb.dbUpdate( cd );

                        RefireshEx();
                    }
                }
            }
        }
    }
}
