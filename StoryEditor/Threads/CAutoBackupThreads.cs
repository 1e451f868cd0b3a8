/*
 * Copies the story file and every existing body file named by the boards into a backup folder on a
 * one-shot background thread, then reports a status code to the UI through _DoFinish. Body files
 * are looked up next to the story file and written under the same target folder.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using StoryEditorCore;

namespace StoryEditor.Threads
{
    class CAutoBackupThreads
    {
        bool bRun;

        CStoryBoard[] mStoryBoard;

        Thread thread;
        Control pControl;
        string masterFileName;
        string targetFolder;
        int iMode;

        public delegate void DoFinish(int errCode);
        public event DoFinish _DoFinish;


        public CAutoBackupThreads(Control objApp, CStoryBoard[] objData, string objFileName, string objBackupFolder,
            int objMode)
        {
            pControl = objApp;
            masterFileName = objFileName;
            targetFolder = objBackupFolder;
            iMode = objMode;


            mStoryBoard = objData;
            bRun = false;
            thread = new Thread(new ThreadStart(ThreadMethod));
        }

        public void Run()
        {
            if (!bRun)
            {
                thread.Start();
                bRun = true;
            }
        }

        public void Stop()
        {
            if (bRun == true)
            {
                bRun = false;
            }
        }
        void backupAction()
        {
            int iSts = 0;
            string strPath = Path.GetDirectoryName(masterFileName);
            string strFileName = Path.GetFileName(masterFileName);

            string strPre = Path.GetFileNameWithoutExtension(masterFileName);
            // Mode 1 copies straight into the backup folder. Any other mode uses a subfolder named
            // after the story file, so for story file a.xml and backup folder bk the copy lands in
            // bk\a\a.xml.
            if (iMode == 1)
            {
                strPre = "";
            }
            string strTargetPath = targetFolder + "\\" + strPre;

            try
            {
                Directory.CreateDirectory(strTargetPath);
                File.Copy(masterFileName,strTargetPath+@"\"+ strFileName, true);
            }
            catch
            {
                // Status 1 means the backup folder could not be made or the story file failed to
                // copy. A later body failure overwrites it with 2, and 0 means everything copied.
                iSts = 1;
            }

            foreach (CStoryBoard mBoard in mStoryBoard)
            {
                string tmpInpPath = strPath + "\\" + mBoard.body;


                // Boards whose body file does not exist are skipped without changing the status.
                if (File.Exists(tmpInpPath))
                {
                    string tmpOutPath = strTargetPath + "\\" + mBoard.body;
                    try
                    {
                        File.Copy(tmpInpPath, tmpOutPath, true);
                    }
                    catch
                    {
                        // Copying continues with the remaining boards after a failure; the status
                        // only records that at least one copy failed.
                        iSts = 2;
                    }
                }
            }


            pControl.Invoke(_DoFinish, iSts);
        }


        /// <summary>
        /// Runs a single backup and ends; this thread never reads bRun, so Stop does not affect it.
        /// </summary>
        void ThreadMethod()
        {

            backupAction();
        }

    }
}
