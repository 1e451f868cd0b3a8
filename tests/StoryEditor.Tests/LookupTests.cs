/*
 * Tests the lookup tools against a local HTTP server: a Wikipedia search form, the dictionary
 * form, a proofreading request whose remarks are listed and selected, and a line-by-line
 * proofreading thread together with its options dialog. LookupServer starts a python3 script on a
 * free loopback port. Each test sends the forms' web requests there by setting
 * WebRequest.DefaultWebProxy, and Dispose restores the previous proxy. The default proxy and the
 * StoryEditor settings belong to the whole process. The class is therefore in the DefaultWebProxy
 * collection, so xUnit runs it one test at a time with the other classes of that collection.
 * Private form members are reached through the reflection helpers Call and Field.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;
using StoryEditor.Threads;
using StoryEditor.tool;
using Xunit;

namespace StoryEditor.Tests
{
    /// <summary>The services stand-in (stubs/services/server.py) on a free 127.0.0.1 port.</summary>
    public class LookupServer : IDisposable
    {
        public readonly string Proxy;
        private readonly Process server;

        public LookupServer()
        {
            int port = FreePort();
            Proxy = "http://127.0.0.1:" + port;
            // The script path is quoted so a folder with spaces stays one argument, and the port
            // number follows it as the script's own argument.
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root(), "stubs", "services", "server.py") + "\" " + port) { UseShellExecute = false });
            // Tries to connect up to 100 times, 100 ms apart (about 10 seconds), and returns at
            // the first success. If the server never listens, the constructor still returns and
            // the tests then fail on their requests.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the OS choose a free port. Stop releases it so the server, or a test
            // that needs a dead address, can use the number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static string Root([CallerFilePath] string strSource = "")
        {
            // CallerFilePath supplies this source file's path at compile time, so two levels up
            // from tests/StoryEditor.Tests is the folder that holds stubs.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(strSource), "..", ".."));
        }

        public void Dispose()
        {
            // WaitForExit after Kill makes sure the process has ended before the fixture is gone.
            server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>Runs frmDictionary in a domain configured by the shipped StoryEditor.exe.config (its WCF endpoint).</summary>
    public class DictionaryRunner : MarshalByRefObject
    {
        public string[] Run(string strProxy, string strTicket, string strWord)
        {
            // This method runs inside the separate domain, whose statics are its own. The proxy
            // and the ticket setting must therefore be set here, even though the test class has
            // already set its own proxy.
            WebRequest.DefaultWebProxy = new WebProxy(strProxy);
            Type settings = typeof(frmDictionary).Assembly.GetType("StoryEditor.Properties.Settings");
            settings.GetProperty("dicAuthTicket").SetValue(settings.GetProperty("Default").GetValue(null), strTicket);
            using (frmDictionary frm = new frmDictionary())
            {
                frm.setWord(strWord);
                frm.Show();
                var list = LookupTests.Field<ListView>(frm, "listResult");
                Label lblResult = LookupTests.Field<Label>(frm, "lblResult");
                TextBox txtBody = LookupTests.Field<TextBox>(frm, "txtBody");
                // Shown searches and then shows the first item, each on a worker thread.
                for (int i = 0; i < 500 && (lblResult.Text == "" || (list.Items.Count > 0 && txtBody.Text == "")); i++)
                {
                    // DoEvents lets the results from the worker threads reach the controls. The
                    // loop ends once lblResult has text and, if there are items, txtBody is filled
                    // too, or after 500 rounds of 20 ms (about 10 seconds).
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // The result is the label text, then the body text, then one "word/second column"
                // string per list item, which the test compares as a single array.
                return new[] { lblResult.Text, txtBody.Text }
                    .Concat(list.Items.Cast<ListViewItem>().Select(item => item.Text + "/" + item.SubItems[1].Text)).ToArray();
            }
        }
    }

    [Collection("DefaultWebProxy")]
    public class LookupTests : IClassFixture<LookupServer>, IDisposable
    {
        private readonly LookupServer stand;
        /// <summary>
        /// Captured when the instance is built, before the constructor replaces it, so Dispose can
        /// put the process-wide proxy back.
        /// </summary>
        private readonly IWebProxy oldProxy = WebRequest.DefaultWebProxy;

        public LookupTests(LookupServer server)
        {
            stand = server;
            WebRequest.DefaultWebProxy = new WebProxy(server.Proxy);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = oldProxy;
        }

        internal static object Call(object target, string strName, params object[] args)
        {
            // Accepts an instance or a Type. With a Type, the method is invoked with a null
            // target, which is how frmKoseiRun's private static helpers are called.
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(strName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).Invoke(target is Type ? null : target, args);
        }

        internal static T Field<T>(object target, string strName)
        {
            // Only non-public instance fields are searched, which is where the forms keep their
            // controls.
            return (T)target.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static object Settings
        {
            // Settings is found by name in the frmWiki assembly and read through reflection each
            // time it is used.
            get { return typeof(frmWiki).Assembly.GetType("StoryEditor.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        private static void Set(string strName, object value)
        {
            Settings.GetType().GetProperty(strName).SetValue(Settings, value);
        }

        /// <summary>
        /// 小説 matches two articles, and the first one's body and URL are shown; 竜 matches none,
        /// leaving the body and the link empty.
        /// </summary>
        [Theory]
        [InlineData("小説", "2件の記事が見つかりました。", "小説（しょうせつ）は、文学の形式の一つ。散文で書かれた虚構の物語を指す。", "http://ja.wikipedia.org/wiki/%E5%B0%8F%E8%AA%AC")]
        [InlineData("竜", "「竜」の記事は見つかりませんでした。", "", "")]
        public void WikiListsTheArticlesWhoseTitleHoldsTheWord(string strWord, string strLabel, string strBody, string strUrl)
        {
            using (frmWiki frm = new frmWiki(strWord))
            {
                // runWiki is called directly on the test thread, and the controls are checked as
                // soon as it returns.
                frm.runWiki();
                Assert.Equal(strLabel, Field<Label>(frm, "lblResult").Text);
                Assert.Equal(strBody, Field<TextBox>(frm, "txtBody").Text);
                Assert.Equal(strUrl, Field<LinkLabel>(frm, "linkUrl").Text);
            }
        }

        [Fact]
        public void WikiServiceDownSaysSo()
        {
            // A port that has just been freed has no listener, so every request fails. Dispose
            // undoes this proxy change.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + LookupServer.FreePort());
            using (frmWiki frm = new frmWiki("小説"))
            {
                frm.runWiki();
                Assert.StartsWith("Wikipediaを検索できませんでした。", Field<Label>(frm, "lblResult").Text);
            }
        }

        /// <summary>
        /// A valid ticket yields three items; an unknown word yields a not-found label; a rejected
        /// ticket shows the service's message in brackets; an empty ticket yields the message that
        /// asks the user to register one.
        /// </summary>
        [Theory]
        [InlineData("storyeditor-ticket", "小説", new[] { "3件の項目が見つかりました。", "小説\n\n作者の想像力によって人物や事件を描き、人間や社会を表現する散文の文学。", "小説/国語", "小説家/国語", "小説/類語" })]
        [InlineData("storyeditor-ticket", "竜", new[] { "「竜」は辞書に見つかりませんでした。", "" })]
        [InlineData("bad-ticket", "小説", new[] { "辞書を検索できませんでした。（認証チケットが無効です。）", "" })]
        [InlineData("", "小説", new[] { "デ辞蔵のAuthTicketが設定されていません。設定画面で登録してください。", "" })]
        public void DictionarySearchesEveryDictionaryOfTheTicketThroughTheConfiguredEndpoint(string strTicket, string strWord, string[] expected)
        {
            string strBin = AppDomain.CurrentDomain.BaseDirectory;
            // The new domain reads StoryEditor.exe.config from the test's bin folder as its
            // configuration file, instead of the test host's configuration.
            AppDomain domain = AppDomain.CreateDomain("dictionary", null, new AppDomainSetup { ApplicationBase = strBin, ConfigurationFile = Path.Combine(strBin, "StoryEditor.exe.config") });
            try
            {
                // DictionaryRunner derives from MarshalByRefObject, so Run executes in the new
                // domain and only the string array comes back.
                var runner = (DictionaryRunner)domain.CreateInstanceAndUnwrap(typeof(DictionaryRunner).Assembly.FullName, typeof(DictionaryRunner).FullName);
                // Environment.NewLine is turned into \n so the expected strings match whatever the
                // platform's line ending is.
                Assert.Equal(expected, runner.Run(stand.Proxy, strTicket, strWord).Select(s => s.Replace(Environment.NewLine, "\n")).ToArray());
            }
            finally
            {
                // Unloading in finally frees the domain and its loaded assemblies even when the
                // assertion fails.
                AppDomain.Unload(domain);
            }
        }

        // ら抜き = rule 9 (group 1), 用字 = 12 (group 2), 冗長表現 = 16 (group 3).
        [Theory]
        [InlineData("", "", "見れる,沢山,することができる")]
        [InlineData("9", "", "沢山,することができる")]
        [InlineData("", "2", "沢山")]
        [InlineData("12", "1,2", "見れる")]
        public void KouseiListsTheRemarksLeftByExclusionAndFilterAndSelectsThem(string strExclusion, string strFilter, string strWords)
        {
            const string strText = "朝日が見れる。\r\n沢山の人が参加することができる。";
            Set("Exclusion", strExclusion);
            Set("Filter", strFilter);
            // kouseiRequest takes an app id and the text, and returns the service's answer as a
            // string. errorMessage turns an answer that holds no error into an empty string.
            string strResult = (string)Call(typeof(kosei.frmKoseiRun), "kouseiRequest", "storyeditor-appid", strText);
            Assert.Equal("", Call(typeof(kosei.frmKoseiRun), "errorMessage", strResult));

            // The AzukiControl holds the same CRLF text that was sent, so each remark's position
            // must map onto it.
            AzukiControl az = new AzukiControl();
            az.Text = strText;
            using (kosei.frmKosei frm = new kosei.frmKosei(az, strResult))
            {
                frm.Show();
                ListView list = Field<ListView>(frm, "listView");
                Assert.Equal(strWords, string.Join(",", list.Items.Cast<ListViewItem>().Select(item => item.Text)));
                foreach (ListViewItem item in list.Items)
                {
                    item.Selected = true;
                    // The handler is called directly after each row is selected. The selected
                    // editor text must then equal the remark's word, which checks the range worked
                    // out from the remark.
                    Call(frm, "listView_SelectedIndexChanged", list, EventArgs.Empty);
                    Assert.Equal(item.Text, az.GetSelectedText());
                }
            }
            // The settings belong to the whole process, so both are reset to empty for later
            // tests.
            Set("Exclusion", "");
            Set("Filter", "");
        }

        [Theory]
        [InlineData("bad-appid", "朝日が見れる。", "Invalid AppID: bad-appid")]
        [InlineData("storyeditor-appid", "", "Invalid params: q is empty")]
        public void KouseiErrorAnswersGiveTheServiceMessage(string strAppId, string strText, string strError)
        {
            // A rejected app id and an empty text each come back as an error answer, and
            // errorMessage pulls out the service's text.
            string strResult = (string)Call(typeof(kosei.frmKoseiRun), "kouseiRequest", strAppId, strText);
            Assert.Equal(strError, Call(typeof(kosei.frmKoseiRun), "errorMessage", strResult));
        }

        // Runs CProofreadingThreads on lines with the options frmProofreading saved; returns status:word,word per line
        // ("error" for an error result).
        private static string[] Proofread(string strKey, params string[] lines)
        {
            // One string is collected per _DoResult event, and bFinish is set by _DoFinish.
            var results = new System.Collections.Generic.List<string>();
            bool bFinish = false;
            using (var frm = new tool.kosei.frmProofreadingResult(new AzukiControl()))
            {
                // Reading Handle makes sure the form's window handle exists before the thread is
                // built and run.
                IntPtr handle = frm.Handle;
                CProofreading[] mLines = lines.Select((s, i) => new CProofreading { strBody = s, iLine = i + 1 }).ToArray();
                Type type = typeof(CProofreading).Assembly.GetType("StoryEditor.Threads.CProofreadingThreads");
                // CProofreadingThreads is found by name and built with the result form, the lines
                // numbered from 1, and the key.
                object thread = Activator.CreateInstance(type, frm, mLines, strKey);
                // An error result becomes "error"; any other result becomes the status and the
                // alert words, for example "1:おはよございます,物語ろ".
                Action<bool, CProofreading> onResult = (b, tp) => results.Add(b ? "error" : tp.iStatus + ":" + string.Join(",", tp.mAlerts.Select(a => a.strWord)));
                Action onFinish = () => bFinish = true;
                // The handlers are built with CreateDelegate from each lambda's Target and Method,
                // so they match the events' own delegate types, which an Action cannot be cast to.
                type.GetEvent("_DoResult").AddEventHandler(thread, Delegate.CreateDelegate(type.GetEvent("_DoResult").EventHandlerType, onResult.Target, onResult.Method));
                type.GetEvent("_DoFinish").AddEventHandler(thread, Delegate.CreateDelegate(type.GetEvent("_DoFinish").EventHandlerType, onFinish.Target, onFinish.Method));
                // _DoStart gets a handler that does nothing.
                type.GetEvent("_DoStart").AddEventHandler(thread, Delegate.CreateDelegate(type.GetEvent("_DoStart").EventHandlerType, new Action<int>(i => { }).Target, new Action<int>(i => { }).Method));
                type.GetMethod("Run").Invoke(thread, null);
                // Pumps messages in up to 300 rounds of 20 ms (about 6 seconds) until _DoFinish
                // has fired.
                for (int i = 0; i < 300 && !bFinish; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            return results.ToArray();
        }

        /// <summary>
        /// rbHigh saves option 0 and flags both words in the first line; rbLow saves option 2 and
        /// flags only the first word. The second line has no alerts in either case.
        /// </summary>
        [Theory]
        [InlineData("rbHigh", 0, "1:おはよございます,物語ろ")]
        [InlineData("rbLow", 2, "1:おはよございます")]
        public void ProofreadingSensitivityChosenInTheDialogDecidesTheAlerts(string strRadio, int iOption, string strFirst)
        {
            using (var frm = new tool.kosei.frmProofreading())
            {
                // Load is called by hand to fill the dialog from the settings before a radio
                // button is chosen. A wait of 0 lets Proofread finish within its time limit.
                Call(frm, "frmProofreading_Load", frm, EventArgs.Empty);
                Field<RadioButton>(frm, strRadio).Checked = true;
                Field<NumericUpDown>(frm, "numWaitTimer").Value = 0;
                Call(frm, "btnRun_Click", frm, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(iOption, Settings.GetType().GetProperty("ProofreadingOption").GetValue(Settings));
            Assert.Equal(new[] { strFirst, "0:" }, Proofread("storyeditor-apikey", "おはよございます、物語ろ読む。", "晴れ。"));
        }

        [Theory]
        [InlineData(false, "", "1401:")]
        [InlineData(true, "storyeditor-apikey", "error")]
        public void ProofreadingWithAnUnknownKeyOrTheServiceDownStopsAtTheFirstLineWithItsResult(bool bDown, string strKey, string strResult)
        {
            // This test does not go through the dialog, so the wait setting is set to zero here.
            Set("Proofreading_WaitTimer", 0);
            if (bDown)
            {
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + LookupServer.FreePort());
            }
            // Only one result comes back: an empty key gives status 1401 with no words, and the
            // unreachable service gives "error". No result is reported for the second line.
            Assert.Equal(new[] { strResult }, Proofread(strKey, "おはよございます。", "晴れ。"));
        }

        // An alert scored above the limit is a warning unless its word holds a listed character;
        // an empty list excludes nothing.
        [Theory]
        [InlineData("", 2)]
        [InlineData("ご", 0)]
        public void ProofreadingAlertIsExcludedOnlyByAListedCharacter(string strExclude, int iImage)
        {
            // With an empty list, the alert scored 0.9 shows image 2; with ご, which the word
            // contains, it shows image 0.
            Set("Proofreading_ScoreWord", strExclude);
            using (var frm = new tool.kosei.frmProofreadingResult(new AzukiControl()))
            {
                CProofreading tp = new CProofreading { iStatus = 1, mAlerts = new[] { new CProofreadingAlert { strWord = "おはよございます", iScore = 0.9 } } };
                // DoResult is called directly with the error flag false, as the thread's result
                // event would call it.
                Call(frm, "DoResult", false, tp);
                Assert.Equal(iImage, Field<ListView>(frm, "listView").Items[0].ImageIndex);
            }
            // Resets the character list to 、。 for the tests that follow.
            Set("Proofreading_ScoreWord", "、。");
        }
    }
}
