/*
 * Polls an Azuki editor from a background loop every 100 ms and reports changes to the UI: whether
 * redo, undo, paste, cut and copy are possible, whether overwrite mode is on, and the character
 * and display-row counts of the text. Each reported state is cached in a field. An event is raised
 * through pControl.Invoke only when the editor's state differs from the cached value, so handlers
 * run on the UI thread and see transitions rather than every tick. Run starts the loop once; Stop
 * clears bRun, after which the loop exits and raises _DoFinish.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;
using StoryEditor.Properties;

namespace StoryEditor.Threads
{
    class CActionThreads
    {
        /// <summary>
        /// True while the polling loop should keep going; Stop clears it, and the loop reads it
        /// once per tick before waiting.
        /// </summary>
        bool bRun;

        Thread thread;
        Control pControl;
        AzukiControl pAzuki;

        /// <summary>
        /// Last availability states sent through _DoEvent. They start false, so the first tick
        /// reports only the actions that are already available.
        /// </summary>
        bool bRedo;
        bool bUndo;
        bool bCopy;
        bool bPaste;
        bool bCut;
        bool bOverwrite;

        /// <summary>
        /// Last counts sent through _DoCount. They start at 0, so even an empty document triggers a
        /// first report: its one empty line counts as one row.
        /// </summary>
        int iBodyCount;
        int iBodyLine;

        /// <summary>
        /// Raised with a CActionEvent value and the new enabled state, once per change.
        /// </summary>
        public delegate void DoEvent(int eventNo, bool bEnable);

        public event DoEvent _DoEvent;
        /// <summary>
        /// Raised with event number 10, the character count and the row count whenever either count
        /// changes.
        /// </summary>
        public delegate void DoCount(int eventNo, int iCount, int iLineCount);

        public event DoCount _DoCount;
        public delegate void DoFinish();

        public event DoFinish _DoFinish;



        /// <summary>
        /// Characters stripped from both ends of each line when CountSpace1 is on: control
        /// whitespace, ordinary and no-break spaces, the U+2000 to U+200B space range, and the
        /// byte-order mark.
        /// </summary>
        static char[] WhiteSpaceDelimiters = { '\u0009', '\u000A', '\u000B', '\u000C', '\u000D', '\u0020',
                                             '\u00A0', '\u2000', '\u2001', '\u2002', '\u2003', '\u2004',
                                             '\u2005', '\u2006', '\u2007', '\u2008', '\u2009', '\u200A',
                                             '\u200B', '\uFEFF' };
        public CActionThreads( Control objApp,AzukiControl objAzuki)
        {

            pControl = objApp;
            pAzuki = objAzuki;

            bRun = false;
            // The thread is created here but not started; Run starts it, and a Thread object can
            // be started only once.
            thread = new Thread(new ThreadStart(ThreadMethod));
        }

        public bool isRun
        {
            get { return bRun; }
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
        /// <summary>
        /// Compares each editor state with its cached flag and, on a difference, flips the flag and
        /// sends the new value through _DoEvent, then recounts the text. The clipboard, selection,
        /// overwrite and count checks each sit in their own try block, so one failing query does
        /// not stop the later ones.
        /// </summary>
        void azukiCheck()
        {





            if (pAzuki.CanRedo != bRedo)
            {
                if (bRedo == true)
                {
                    bRedo = false;
                    pControl.Invoke(_DoEvent, CActionEvent.Redo, false);
                }
                else
                {
                    bRedo = true;
                    pControl.Invoke(_DoEvent, CActionEvent.Redo, true);
                }
            }
            if (pAzuki.CanUndo != bUndo)
            {
                if (bUndo == true)
                {
                    bUndo = false;
                    pControl.Invoke(_DoEvent, CActionEvent.Undo, false);
                }
                else
                {
                    bUndo = true;
                    pControl.Invoke(_DoEvent, CActionEvent.Undo, true);
                }
            }

            try
            {
                // A clipboard that cannot be read skips only this check, not the ones below.
                if ((bool)pControl.Invoke(new Func<bool>(Clipboard.ContainsText)) != bPaste) // クリップボードは UI スレッドで調べる（Mono の X11 は別スレッドからの呼び出しで落ちる）
                {
                    if (bPaste == true)
                    {
                        bPaste = false;
                        pControl.Invoke(_DoEvent, CActionEvent.Paste, false);
                    }
                    else
                    {
                        bPaste = true;
                        pControl.Invoke(_DoEvent, CActionEvent.Paste, true);
                    }
                }
            }
            catch
            {

            }
            try
            {
                // This reads as (selection is empty) == bCut, so it is true exactly when the flag
                // disagrees with "there is a selection". An empty selection with bCut true turns
                // Cut off, and a non-empty selection with bCut false turns it on. The Copy check
                // below follows the same rule.
                if (pAzuki.GetSelectedText() == "" == bCut)
                {
                    if (bCut == true)
                    {
                        bCut = false;
                        pControl.Invoke(_DoEvent, CActionEvent.Cut, false);
                    }
                    else
                    {
                        bCut = true;
                        pControl.Invoke(_DoEvent, CActionEvent.Cut, true);
                    }
                }
                if (pAzuki.GetSelectedText() == "" == bCopy)
                {
                    if (bCopy == true)
                    {
                        bCopy = false;
                        pControl.Invoke(_DoEvent, CActionEvent.Copy, false);
                    }
                    else
                    {
                        bCopy = true;
                        pControl.Invoke(_DoEvent, CActionEvent.Copy, true);
                    }
                }
            }
            catch
            {

            }
            try
            {
                if (pAzuki.IsOverwriteMode != bOverwrite)
                {
                    if (bOverwrite == true)
                    {
                        bOverwrite = false;
                        pControl.Invoke(_DoEvent, CActionEvent.Overwrite, false);
                    }
                    else
                    {
                        bOverwrite = true;
                        pControl.Invoke(_DoEvent, CActionEvent.Overwrite, true);
                    }
                }
            }
            catch
            {

            }

            // WordCount

            try
            {
                bool bSpace = Settings.Default.CountSpace1;
                bool bLine = Settings.Default.CountSpace2;


                // Characters per display row, from the view width in ruler units: a 400-pixel view
                // with 10-pixel units gives 40. A view narrower than one unit gives 0; the
                // divisions below then throw, and the catch skips the count for that tick.
                int iLength = pAzuki.ViewWidth / pAzuki.View.HRulerUnitWidth;

                string[] strLine = pAzuki.Text.Split(new string[] { "\r\n" }, StringSplitOptions.None); // Azuki の改行は常に CRLF（Mono の NewLine は LF）

                int iWordCount = 0;
                int iLineCount = 0;

                foreach (string strBody in strLine)
                {

                    // Removes any newline sequence left inside the piece after the CRLF split.
                    string strTmp = strBody.Replace(Environment.NewLine, "");
                    // CountSpace1 trims the wider whitespace set and takes precedence. CountSpace2
                    // alone uses the default Trim. With neither, leading and trailing spaces are
                    // counted.
                    if (bSpace)
                    {

                        strTmp = strTmp.Trim(WhiteSpaceDelimiters);
                    }
                    else
                    {
                        if (bLine)
                        {
                            strTmp = strTmp.Trim();
                        }
                    }

                    // The character count sums the trimmed line lengths, so line breaks themselves
                    // are never counted.
                    iWordCount += strTmp.Length;

                    int iNLine;
                    // Rows per line when iLength is 40: an empty line gives 1 and 90 characters
                    // give 2+1=3. An exact multiple adds nothing, since a full row is one row, so 80
                    // characters give 2.
                    if (strTmp.Length == 0)
                    {
                        iNLine = 1;
                    }
                    else
                    {
                        iNLine = strTmp.Length % iLength;
                        if (iNLine == 0)
                        {
                            iNLine = 0;
                        }
                        else
                        {
                            iNLine = 1;
                        }
                    }
                    iLineCount += (strTmp.Length / iLength) + iNLine;

                    
                }


                // Reporting only on change keeps the UI from being invoked every 100 ms while the
                // text stays the same.
                if (iWordCount != iBodyCount || iLineCount != iBodyLine)
                {
                    iBodyCount = iWordCount;
                    iBodyLine = iLineCount;

                    pControl.Invoke(_DoCount, 10, iWordCount, iLineCount);
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// Loops until bRun is cleared, waiting 100 ms between checks, and swallows any exception
        /// from a check so polling carries on. After the first await, the loop continues on
        /// thread-pool threads rather than on the created thread.
        /// </summary>
        async void ThreadMethod()
        {
            bRun = true;
            while (true)
            {
                if (bRun == false)
                {
                    break;
                }
                await Task.Delay(100);
                
                try
                {
                    azukiCheck();
                }
                catch
                {

                }

            }
            bRun = false;
            // Tells the UI the loop has ended; bRun is already false by then.
            pControl.Invoke(_DoFinish);
        }



    }
}
