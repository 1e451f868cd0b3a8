/*
 * Sends each sentence of a CProofreading list to a proofreading web service in turn and turns each
 * JSON reply into a CProofreading result with its alerts. Results reach the result form through
 * events raised with Invoke: _DoStart with the number of sentences, _DoResult once per sentence or
 * once for an error, and _DoFinish at the end. The loop stops early when Stop clears bRun, when
 * the service returns a status after which it does not continue, or on any exception. The JSON
 * classes give the reply shape that Json.NET fills.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using StoryEditor.tool.kosei;

namespace StoryEditor.Threads
{
    class CProofreadingThreads
    {
        bool bRun;

        Thread thread;
        CProofreading[] mProofreading;
        frmProofreadingResult pControl;

        string strAppKey;

        public delegate void DoStart(int iMaxLine);
        public event DoStart _DoStart;

        public delegate void DoResult(bool bError,CProofreading tp);
        public event DoResult _DoResult;

        public delegate void DoFinish();
        public event DoFinish _DoFinish;

        public CProofreadingThreads(frmProofreadingResult frmProofreadingResult,CProofreading[] mProofreading,string objAppKey)
        {
            
            pControl = frmProofreadingResult;

            this.mProofreading = mProofreading;
            strAppKey = objAppKey;

            bRun = false;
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
                // Set before the start, so a worker that ends at once leaves it false.
                bRun = true;
                thread.Start();
            }
        }

        public void Stop()
        {
            if (bRun == true)
            {
                bRun = false;
            }
        }

        async void ProofreadingAction()
        {
            try
            {

                int iMaxLength = mProofreading.Length;



                // _DoStart gets the sentence count before any request is made. An empty array
                // still gets _DoStart and _DoFinish but makes no request.
                pControl.Invoke(_DoStart, iMaxLength);
                string strOption = "medium";
                // Setting 0 maps to high sensitivity, 1 to medium and 2 to low; any other value
                // falls back to medium.
                switch (Properties.Settings.Default.ProofreadingOption)
                {
                    case 0:
                        strOption = "high";
                        break;
                    case 1 :
                        strOption = "medium";
                        break;
                    case 2:
                        strOption = "low";
                        break;
                    default :
                        strOption = "medium";
                        break;
                }
                string strUrl = Properties.Resources.ProofreadingService;
                // Pause after each request, in 100 ms ticks: 10 gives about one second, and 0
                // skips the pause.
                int iWait = Properties.Settings.Default.Proofreading_WaitTimer;
                foreach (CProofreading cPrf in mProofreading)
                {
                    int iTimer = iWait;

                    byte[] bytes;
                    using (WebClient client = new WebClient())
                    {
                        var data = new System.Collections.Specialized.NameValueCollection();
                        // Each request is a form post of the API key, the sensitivity and one
                        // sentence.
                        data.Add("apikey", strAppKey);
                        data.Add("sensitivity", strOption);
                        data.Add("sentence", cPrf.strBody);
                        bytes = client.UploadValues(strUrl, data);
                    }
                    string resText = Encoding.UTF8.GetString(bytes);

                    if (iWait != 0)
                    {
                        // The pause runs before the reply is parsed and reported, and it ends
                        // early when Stop clears bRun.
                        do
                        {
                            await Task.Delay(100);
                            iTimer--;
                        } while (iTimer > 0 && bRun == true);
                    }
                    CProofreading tp = new CProofreading();
                    tp.strResult = resText;
                    var jsonData = JsonConvert.DeserializeObject<CJsonProofreading>(resText);



                    tp.strResult = resText;
                    tp.bRun = true;
                    tp.iLine = cPrf.iLine;
                    tp.iStatus = jsonData.status;
                    tp.strMessage = jsonData.message;
                    // Statuses 0 and 1 carry the service's sentences. Only status 1 with an alerts
                    // list fills mAlerts; otherwise the result keeps its empty alert array.
                    if (tp.iStatus == 0 || tp.iStatus == 1)
                    {
                        tp.strBody = jsonData.inputSentence;
                        tp.strNormalizedBody = jsonData.normalizedSentence;
                        tp.strCheckedBody = jsonData.checkedSentence;

                        if (tp.iStatus == 1 && jsonData.alerts != null)
                        {
                            int i = 0;
                            // Grows by one per alert, so the array ends with exactly as many
                            // entries as the reply had.
                            CProofreadingAlert[] mAlert = new CProofreadingAlert[0];
                            foreach (var alert in jsonData.alerts)
                            {
                                i++;
                                CProofreadingAlert tpa = new CProofreadingAlert();
                                tpa.iPos = alert.pos;
                                tpa.iScore = alert.score;
                                tpa.strWord = alert.word;
                                string[] msz = new string[0];
                                foreach (var suggestions in alert.suggestions)
                                {
                                    int s = msz.Length;
                                    Array.Resize(ref msz, s + 1);
                                    msz[s] = suggestions;
                                }
                                tpa.strSuggestions = msz;

                                Array.Resize(ref mAlert, i);
                                mAlert[i - 1] = tpa;

                            }
                            tp.mAlerts = mAlert;
                        }

                    }
                    else
                    {
                        tp.strBody = cPrf.strBody;
                        // For any other status the original sentence is kept. Statuses 10, 12 and
                        // 14 let the loop go on. Every other status clears bRun, so this result is
                        // still reported and then the loop ends.
                        if (tp.iStatus != 10 && tp.iStatus != 12 && tp.iStatus != 14)
                        {
                            bRun = false;
                        }
                    }
                    pControl.Invoke(_DoResult, false, tp);

                    // Also taken when Stop was called during the pause.
                    if (bRun == false)
                    {
                        break;
                    }

                }
            }
            catch (Exception ex)
            {
                // A failed request or an unreadable answer is reported as an error result.
                CProofreading tp = new CProofreading();
                tp.strMessage = ex.Message;
                pControl.Invoke(_DoResult, true, tp);
            }

            // Cleared on every path, so isRun reads false by the time _DoFinish runs.
            bRun=false;
            pControl.Invoke(_DoFinish);

        }




        /// <summary>
        /// A null list finishes at once without _DoStart. Otherwise this calls ProofreadingAction,
        /// which is async void. This method therefore returns at that method's first await, and the
        /// rest of the work continues on thread-pool threads.
        /// </summary>
        void ThreadMethod()
        {

            if (mProofreading == null)
            {
                bRun = false;
                pControl.Invoke(_DoFinish);
                return;

            }
            ProofreadingAction();
        }

    }


    /// <summary>
    /// Json.NET fills these properties from each alert object in the reply, matching by property
    /// name.
    /// </summary>
    class CJsonProofreadingAlert
    {
        public int pos { get; set;  }
        public string word { get; set;  }
        public float score { get; set; }
        public System.Collections.Generic.IList<string> suggestions { get; set; }

    }
    /// <summary>
    /// Shape of the service's JSON reply; status decides which of the other fields
    /// ProofreadingAction reads.
    /// </summary>
    class CJsonProofreading
    {
        public string resultID { get; set; }
        public int status { get; set; }
        public string message { get; set; }
        public string inputSentence { get; set; }
        public string normalizedSentence { get; set; }
        public string checkedSentence { get; set; }
        public System.Collections.Generic.IList<CJsonProofreadingAlert> alerts { get; set; }

    }

    /// <summary>
    /// Serves both as a sentence to send, through strBody and iLine, and as a result built from the
    /// reply. A new instance holds empty strings, zeros and an empty alert array rather than nulls.
    /// </summary>
    public  class CProofreading
    {
        public bool bRun { get; set; }
        public string strBody { get; set; }
        public string strNormalizedBody { get; set; }
        public string strCheckedBody { get; set; }
        public int iLine { get; set; }
        public int iStatus { get; set; }
        public string strMessage { get; set; }
        public string strResult { get; set; }
        public int iRead { get; set; }
        public CProofreadingAlert[] mAlerts { get; set; }


        public CProofreading()
        {

            bRun = false;
            strBody = "";
            strNormalizedBody = "";
            strCheckedBody = "";
            iLine = 0;
            iStatus = 0;
            strMessage = "";
            strResult = "";
            iRead = 0;
            mAlerts = new CProofreadingAlert[0];
        }

    }

    /// <summary>
    /// One alert copied from the reply: position, word, score widened from float, and suggestions
    /// as an array.
    /// </summary>
    public  class CProofreadingAlert
    {
        public int iPos { get; set; }
        public string strWord { get; set; }
        public double iScore { get; set; } 

        public string[] strSuggestions { get; set; } 

        public CProofreadingAlert()
        {


            iPos=0;
            strWord="";
            iScore=0;
            strSuggestions= new string[0];

        }
    }

}
