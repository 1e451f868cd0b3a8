/*
 * Tests the updater's splash form by pointing WebRequest.DefaultWebProxy at a small HTTP responder
 * on a loopback port. Each web request the form makes arrives there and is answered from the texts
 * dictionary, keyed by the last path segment of the requested URL. xUnit builds a new instance for
 * each test, so each test gets its own listener, thread and dictionary. The constructor starts the
 * listener and its thread and swaps the proxy; Dispose stops the listener and restores the proxy.
 * Tests fill texts, call the form's private methods by reflection and check results, labels or the
 * LastInfomation setting.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using StoryEditorUpdate;
using Xunit;

namespace StoryEditor.Tests
{
    using frmMain = StoryEditorUpdate.frmMain;

    // Tests that point WebRequest.DefaultWebProxy somewhere share this collection, so they never run at once.
    [Collection("DefaultWebProxy")]
    public class UpdateTests : IDisposable
    {
        // The update services' texts by file name, served by a one-answer-per-connection proxy on 127.0.0.1.
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();
        /// <summary>
        /// Port 0 lets the system pick a free port, which is read back from LocalEndpoint after
        /// Start.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Captured by the field initializer, before the constructor body replaces the default
        /// proxy.
        /// </summary>
        private readonly IWebProxy oldProxy = WebRequest.DefaultWebProxy;

        public UpdateTests()
        {
            listener.Start();
            // A background thread cannot keep the process alive while it is blocked in
            // AcceptTcpClient.
            new Thread(Serve) { IsBackground = true }.Start();
            // Requests through a proxy carry the absolute URL in the request line, so the real
            // host is never contacted.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        }

        public void Dispose()
        {
            listener.Stop();
            WebRequest.DefaultWebProxy = oldProxy;
        }

        private void Serve()
        {
            // Stopping the listener makes the blocked AcceptTcpClient throw, and the catches below
            // end the loop quietly.
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream ns = client.GetStream();
                        string strRequest = "";
                        byte[] buf = new byte[4096];
                        // Reads until the blank line that ends the headers; any request body is
                        // not read.
                        while (!strRequest.Contains("\r\n\r\n"))
                        {
                            strRequest += Encoding.ASCII.GetString(buf, 0, ns.Read(buf, 0, buf.Length));
                        }
                        // The request line is method, target and version separated by spaces, so
                        // index 1 is the absolute URL.
                        string strUrl = strRequest.Split(' ')[1];
                        string strText;
                        // strText stays null for a name missing from texts, which selects a 404
                        // with an empty body; an entry of "" still gives 200.
                        byte[] body = Encoding.UTF8.GetBytes(texts.TryGetValue(strUrl.Substring(strUrl.LastIndexOf('/') + 1), out strText) ? strText : "");
                        // Content-Length plus Connection: close lets the client read the whole
                        // answer before the socket closes at the end of the using.
                        byte[] head = Encoding.ASCII.GetBytes((strText == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                        ns.Write(head, 0, head.Length);
                        ns.Write(body, 0, body.Length);
                    }
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private static object Call(object target, string strName, params object[] args)
        {
            return target.GetType().GetMethod(strName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static T Field<T>(object target, string strName)
        {
            return (T)target.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static PropertyInfo LastInfomation
        {
            // Looked up by name through the updater's assembly.
            get { return typeof(frmMain).Assembly.GetType("StoryEditorUpdate.Properties.Settings").GetProperty("LastInfomation"); }
        }

        private static object Settings
        {
            get { return typeof(frmMain).Assembly.GetType("StoryEditorUpdate.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        [Fact]
        public void SplashShowsMessagesInTurnAndKeepsTheLastOnEmptyCrLfLines()
        {
            texts["message.txt"] = "起動しています…\r\n\r\n設定を確認しています…\r\n";
            using (frmMain frm = new frmMain())
            {
                Call(frm, "timer_Tick", null, EventArgs.Empty);
                Call(frm, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal("起動しています…", Field<Label>(frm, "lblMes").Text);
                // The blank second line must not replace the shown message; after this tick the
                // label holds the next non-empty one.
                Call(frm, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal("設定を確認しています…", Field<Label>(frm, "lblMes").Text);
                Assert.Equal(30, Field<ProgressBar>(frm, "progressBar").Value);
            }
        }

        // The editor here is this build's own StoryEditorUpdate.exe, FileVersion 1.5.0.0.
        [Theory]
        [InlineData("1.5.1.0\r\n", true)]
        [InlineData("1.5.0.0", false)]
        [InlineData("1.4.9.9", false)]
        [InlineData("1.5.1", false)]
        [InlineData("1.5.x.0", false)]
        public void VersionCheckIsTrueOnlyForANewerFourPartVersion(string strServed, bool bNewer)
        {
            texts["version.txt"] = strServed;
            using (frmMain frm = new frmMain())
            {
                // versionCheck receives the path of the assembly whose file version is compared
                // with the served text.
                Assert.Equal(bNewer, Call(frm, "versionCheck", typeof(frmMain).Assembly.Location));
            }
        }

        [Fact]
        public void NoticeNewerThanLastInfomationIsFoundUntilFrmUpdateShowsIt()
        {
            // Each line is an id, a title and a link separated by commas. LastInfomation holds the
            // older id, so only the second line is new.
            texts["infomation.txt"] = "2024013101,古いお知らせ,http://storyeditor.example/1\r\n2024020101,新しいお知らせ,http://storyeditor.example/2\r\n";
            LastInfomation.SetValue(Settings, "2024013101");
            using (frmMain frm = new frmMain())
            {
                Assert.Equal(true, Call(frm, "getInfomation"));
                // Showing and closing frmUpdate is expected to store the newest id in
                // LastInfomation, after which getInfomation finds nothing new.
                using (frmUpdate frmNew = new frmUpdate(0))
                {
                    frmNew.Show();
                    frmNew.Close();
                }
                Assert.Equal("2024020101", LastInfomation.GetValue(Settings));
                Assert.Equal(false, Call(frm, "getInfomation"));
            }
            // Reset so the setting does not carry this id into other tests.
            LastInfomation.SetValue(Settings, "0");
        }

        [Fact]
        public void ServiceDownGivesNoMessagesNoNoticeAndNoUpdate()
        {
            // With the listener stopped, every proxied request fails to connect.
            listener.Stop();
            LastInfomation.SetValue(Settings, "0");
            using (frmMain frm = new frmMain())
            {
                // getMesseage is expected to return null rather than throw when the service cannot
                // be reached.
                Assert.Null(Call(frm, "getMesseage"));
                Assert.Equal(false, Call(frm, "getInfomation"));
                Assert.Equal(false, Call(frm, "versionCheck", typeof(frmMain).Assembly.Location));
            }
        }
    }
}
