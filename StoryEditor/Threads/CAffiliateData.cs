/*
 * Fetches a text and link pair from a web endpoint in the background and hands it to the UI
 * through _DoFinish. It repeats every 1200 ticks of 100 ms, about two minutes, until Stop clears
 * bRun. The reply is read as comma-separated text and link; a failed request or an unusable reply
 * reports a fixed fallback pair instead.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace StoryEditor.Threads
{
    class CAffiliateData
    {
        bool bRun;

        Thread thread;
        Control pControl;



        public delegate void DoFinish(int errCode, string strText, string strUrl);
        public event DoFinish _DoFinish;


        public CAffiliateData(Control objApp, int adMode)
        {

            pControl = objApp;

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
        private void storyEditorAdAction()
        {

            try
            {
                string req = @"https://storyeditor.example/api/getstroyeditorad.php";

                string response;
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;

                    response = client.DownloadString(req);
                }

                if (response != "")
                {
                    string[] strTmp = response.Split(',');

                    // A reply without a comma has no second element, so strTmp[1] throws and the
                    // catch reports the fallback pair. An empty reply reports nothing.
                    pControl.Invoke(_DoFinish, 0, strTmp[0], strTmp[1]);



                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // The error code is 0 on this path as well, so handlers cannot tell the fallback
                // from a fetched pair by errCode.
                pControl.Invoke(_DoFinish, 0, "小説家になろう　勝手にランキング", "https://ranking.example/");
            }



        }



        async void ThreadMethod()
        {
            int iTimer = 1200;
            // The first fetch happens unconditionally. After it, the inner loop counts down 1200
            // ticks and breaks out early when bRun turns false; the outer loop then fetches again
            // only while bRun holds.
            do
            {
                storyEditorAdAction();

                do
                {
                    await Task.Delay(100);


                    iTimer -= 1;
                    if (iTimer <= 0)
                    {
                        iTimer = 1200;
                        break;

                    }
                } while (bRun);



            } while (bRun);



        }

    }
}
