/*
 * Runs a splash form that either hands off at once to frmUpdate, with a mode taken from the
 * command line or from ClickOnce activation data, or else steps a timer through ten ticks that
 * fetch status messages, check for new information and check for a newer StoryEditor.exe while the
 * progress bar fills. Load calls frmInit, and timer_Tick then drives everything through iMode. The
 * fetched flags are read only in finishEx on the last tick, which offers frmUpdate for what was
 * found and closes the form. Closing starts StoryEditor.exe when it exists and is not already
 * running.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Deployment.Application;

namespace StoryEditorUpdate
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Tick step counter from 0 to 10. Ticks 0, 3, 9 and 10 do work, and the counter also
        /// indexes strMesseages and sets the progress bar. Load sets it to 10 to jump straight to
        /// finishEx.
        /// </summary>
        private int iMode;
        /// <summary>
        /// Set on tick 3 when the information list holds an entry newer than the saved
        /// LastInfomation setting.
        /// </summary>
        private bool bInfomation;
        /// <summary>
        /// Set on tick 9 when the server version is newer than StoryEditor.exe.
        /// </summary>
        private bool bVersion;
        /// <summary>
        /// Lines fetched on tick 0 and shown one per tick; null after a failed download, in which
        /// case the label is never changed.
        /// </summary>
        private string[] strMesseages;

        public frmMain()
        {
            InitializeComponent();
        }

        private void finishEx()
        {
            // Turned off before any dialog is shown, so the dialogs below are not kept under this
            // always-on-top form.
            TopMost = false;

            if (bInfomation)
            {
                // The AutoInfomation setting skips the prompt; otherwise pressing OK on the prompt
                // has the same effect.
                bool IsAutostart = Properties.Settings.Default.AutoInfomation;

                if (IsAutostart == false)
                {
                    if (MessageBox.Show("最新インフォメーションがあります。" + Environment.NewLine + "インフォメーションを表示します。", "Story Editor アップデータ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        IsAutostart = true;
                    }
                }

                if (IsAutostart)
                {
                    Hide();
                    frmUpdate frmNew = new frmUpdate(0);
                    frmNew.ShowDialog();
                }

                // Cleared whether or not the user chose to view the information, so a pending
                // update is not offered in the same run.
                bVersion = false;
            }

            if (bVersion)
            {
                bool IsAutostart = Properties.Settings.Default.AutoUpdate;

                if (IsAutostart == false)
                {
                    if (MessageBox.Show("最新アップデートがあります。" + Environment.NewLine + "アップデートを表示します。", "Story Editor アップデータ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        IsAutostart = true;
                    }
                }

                if (IsAutostart)
                {
                    Hide();
                    frmUpdate frmNew = new frmUpdate(1);
                    frmNew.ShowDialog();
                }
            }

            // Close raises FormClosing, which starts StoryEditor.exe when it is not running.
            Close();
        }

        private string getAssemblyPath()
        {
            // StoryEditor.exe is looked for in this directory, next to the updater's own exe.
            return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        private bool versionCheck(string strFileName)
        {
            bool bRet = false;
            string strUrl = Properties.Resources.VersionService;

            try
            {
                string strResult;
                // The server reply is decoded as Shift_JIS and must be a bare four-part version.
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                using (WebClient wc = new WebClient())
                using (Stream st = wc.OpenRead(strUrl))
                using (StreamReader sr = new StreamReader(st, enc))
                {
                    strResult = sr.ReadToEnd();
                }

                // FileVersion can be null for an exe without a version resource; Split then throws
                // and the catch returns false.
                string strVersion = FileVersionInfo.GetVersionInfo(strFileName).FileVersion;

                // MasterServerのバージョンを取得
                string[] arrVersion = strResult.Split('.');

                // 現在のアプリバージョンを取得
                string[] arrAppVersion = strVersion.Split('.');

                // バージョンの書式に間違いがある場合はFalseを返す
                if (arrVersion.Length != 4)
                {
                    return false;
                }

                if (arrAppVersion.Length != 4)
                {
                    return false;
                }

                for (int i = 0; i < 4; i += 1)
                {
                    int iVers = int.Parse(arrVersion[i]);
                    int iApp = int.Parse(arrAppVersion[i]);

                    if (iVers > iApp)
                    {
                        bRet = true;
                        break;
                    }
                    else if (iVers < iApp)
                    {
                        bRet = false;
                        break;
                    }
                }
            }
            catch
            {
                //短期間に大量のアクセスを行うと、アクセス拒否になることがある。
            }

            // Any network, format or parse failure yields false, because bRet only turns true
            // right before the loop breaks.
            return bRet;
        }

        private bool getVersion()
        {
            bool bRet = false;

            // Without StoryEditor.exe beside the updater, no download or comparison happens.
            string strFileName = getAssemblyPath() + "\\StoryEditor.exe";
            if (File.Exists(strFileName))
            {
                bRet = versionCheck(strFileName);
            }

            return bRet;
        }
     
        private bool getInfomation()
        {
            string strUrl = Properties.Resources.InfomationService;

            bool bRet;

            try
            {
                bRet = false;

                WebClient wc = new WebClient();
                wc.Encoding = Encoding.UTF8;

                string strResult = wc.DownloadString(strUrl);
                wc.Dispose();
                // Lines are split only on '\n', so a '\r' stays on the last field; only the first
                // field is used.
                string[] arrLines = strResult.Split('\n');
                string strLastDate = Properties.Settings.Default.LastInfomation;

                foreach (string line in arrLines)
                {
                    string[] arrLine = line.Split(',');

                    // Lines with fewer than three comma fields, such as blank ones, are skipped.
                    if (arrLine.Length >= 3)
                    {
                        string date = arrLine[0];

                        // Both values must parse as long; a bad value throws and the catch reports
                        // no information, even if a later line is newer. Example: saved 100 and a
                        // line "105,a,b" give true.
                        long lLastDate = long.Parse(strLastDate);
                        long lNextInfoDate = long.Parse(date);

                        if (lLastDate < lNextInfoDate)
                        {
                            bRet = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                bRet = false;
            }

            return bRet;
        }

        private string[] getMesseage()
        {
            string strUrl = Properties.Resources.MesseageService;

            string[] strRet;

            try
            {
                WebClient wc = new WebClient();
                wc.Encoding = Encoding.UTF8;
                string strResult = wc.DownloadString(strUrl);
                wc.Dispose();

                // CRLF is normalized first so no line keeps a '\r'; line i is shown on tick i.
                strRet = strResult.Replace("\r\n", "\n").Split('\n');
            }
            catch
            {
                strRet = null;
            }

            return strRet;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer stays off while the tick runs, because the downloads and modal dialogs
            // here can outlast the interval, and dialogs keep pumping messages that could fire
            // another tick.
            timer.Enabled = false;

            switch(iMode)
            {
                case 0:
                    strMesseages = getMesseage();
                    break;
                case 3:
                    bInfomation = getInfomation();
                    break;
                case 9:
                    bVersion = getVersion();
                    break;
                case 10:
                    finishEx();
                    break;
            }

            // Empty or missing lines leave the previous text on the label.
            if((strMesseages != null) && (iMode < strMesseages.Length))
            {
                string strMes = strMesseages[iMode];
                if (strMes != "")
                {
                    lblMes.Text = strMes;
                }
            }
            Random random = new Random();

            // Each step waits a random 100 to 299 ms.
            timer.Interval = 100 + random.Next(200);

            iMode += 1;

            // The value tops out at 100, the bar's default Maximum; a larger value would throw.
            if (iMode <= 10)
            {
                progressBar.Value = iMode * 10;
            }

            timer.Enabled = true;
            
        }

        private int frmInit()
        {
            // As a child of the picture box, the label's Transparent background shows the image
            // rather than the form.
            pictureBox.Controls.Add(lblMes);
            lblMes.BackColor = Color.Transparent;
            lblMes.Visible = true;

            int iRet = -1;

            // 標準起動のオプションを取得
            if (ApplicationDeployment.IsNetworkDeployed == false)
            {
                // The exe's own path is skipped by the name test; with several options the last
                // match wins, and IndexOf finds "/1" anywhere in an argument.
                string[] args = Environment.GetCommandLineArgs();
                foreach (string option in args)
                {
                    if ((option.IndexOf("StoryEditorUpdate.exe") >= 0) || (option.IndexOf("StoryEditorUpdate.vshost.exe") >= 0))
                    {
                        // なにもしない。
                    }
                    else if (option.IndexOf("/0") >= 0)
                    {
                        iRet = 0;
                    }
                    else if (option.IndexOf("/1") >= 0)
                    {
                        iRet = 1;
                    }
                    else if (option.IndexOf("/2") >= 0)
                    {
                        iRet = 2;
                    }
                }
            }
            else // Click Onceで起動したときのオプションを取得
            {
                string fileUriParam;
                try
                {
                    // A launch without activation data throws here and is treated as an empty
                    // parameter.
                    fileUriParam = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0];
                }
                catch (Exception)
                {
                    fileUriParam = "";
                }

                if (fileUriParam != "")
                {
                    // String.UnescapeDataStringメソッドを使って、
                    // URLエンコードを解除
                    string orig = Uri.UnescapeDataString(fileUriParam);

                    // A file URI gives mode 0; any other URI gives 0 only when it has a query
                    // string, and otherwise -1 keeps the normal splash run.
                    if (orig.Substring(0, 4) == "file")
                    {
                        string startPath = orig.Substring(8).Replace("/", "\\");

                        //ファイルが指定された時の処理
                        iRet = 0;

                    }
                    else
                    {
                        Uri uri = new Uri(orig);
                        // クエリ文字列に指定された内容を取得
                        if (string.IsNullOrEmpty(uri.Query) == false)
                        {
                            iRet = 0;
                        }
                    }
                }
            }

            return iRet;
        }
         
        private void frmMain_Load(object sender, EventArgs e)
        {
            int iResult = frmInit();

            if (iResult != -1)
            {
                Hide();

                frmUpdate frmNew = new frmUpdate(iResult);
                frmNew.ShowDialog();

                // Once frmUpdate closes, the next tick after 10 ms runs finishEx; no check has
                // run, so both flags are false and the form just closes.
                timer.Interval = 10;
                iMode = 10;
            }

            timer.Enabled = true;
        }

        private bool isRunning(string strName)
        {
            // Mono names every managed process after the runtime (mono-sgen); there the command
            // line names the exe.
            foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
            {
                try
                {
                    // A matching ProcessName returns at once; where /proc does not exist the read
                    // throws and the catch moves on to the next process.
                    if (p.ProcessName == strName || File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(strName + ".exe"))
                    {
                        return true;
                    }
                }
                catch { }
            }
            return false;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // StoryEditorが起動していなければ、StoryEditorを起動する。
            if (!isRunning("StoryEditor"))
            {
                string strFileName = getAssemblyPath() + "\\StoryEditor.exe";
                if (File.Exists(strFileName))
                {
                    CodePack.CCodePack.shell(strFileName);
                }
            }
        }
    }
}
