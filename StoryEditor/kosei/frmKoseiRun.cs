/*
 * Sends the editor's whole text to the proofreading service and reports the outcome through
 * DialogResult. The request starts from Shown, so the dialog is visible first. It runs on a worker
 * task while the marquee and the Cancel button stay responsive. On success the raw JSON reply is
 * kept in jsonResult and the result is OK. A missing app ID, an exception, or an error in the
 * reply gives Cancel instead. bClose lets a reply that arrives after the dialog has closed be
 * ignored.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sgry.Azuki.WinForms;

namespace StoryEditor.kosei
{
    public partial class frmKoseiRun : Form
    {
        const string strKouseiService = "http://jlp.yahooapis.jp/KouseiService/V2/kousei";

        AzukiControl mAzuki;
        /// <summary>
        /// Set in FormClosing and checked after the await in kouseiAction.
        /// </summary>
        bool bClose;

        /// <summary>
        /// 校正結果（サービスの応答をそのまま渡す）
        /// </summary>
        public string jsonResult { get; private set; }

        /**
         * 初期化
         **/
        public frmKoseiRun(AzukiControl objAzuki) {
            InitializeComponent();

            mAzuki = objAzuki;
            // Stays empty unless a request succeeds, so callers see "" on cancel or failure.
            jsonResult = "";
        }

        /**
         * 校正支援APIに文章を送る
         **/
        static string kouseiRequest(string strAppId, string strBody) {
            CJsonKousei mJson = new CJsonKousei();
            mJson.Params = new CJsonKouseiParams();
            mJson.Params.q = strBody;

            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            // The app ID is sent in the User-Agent header, not in the JSON body.
            client.Headers[HttpRequestHeader.UserAgent] = "Yahoo AppID: " + strAppId;
            // UploadString posts the JSON and throws on HTTP or network errors, and kouseiAction
            // catches them.
            string strResult = client.UploadString(strKouseiService, JsonConvert.SerializeObject(mJson));
            client.Dispose();
            return strResult;
        }

        /**
         * JSON-RPCのエラーは result の代わりに error が返る（エラーが無ければ ""）
         **/
        static string errorMessage(string strResult) {
            // Parse throws on a reply that is not JSON, and the caller's catch turns that into a
            // message. A reply with neither result nor error returns the whole text, so it still
            // counts as an error.
            JObject mRet = JObject.Parse(strResult);
            if (mRet["result"] != null) {
                return "";
            }
            if (mRet["error"] == null) {
                return strResult;
            }
            return (string)mRet["error"]["message"];
        }

        /**
         * 校正実行
         **/
        async void kouseiAction() {
            string strAppId = Properties.Settings.Default.appid;
            // Cancel is set before any request is made, which closes the dialog when it is shown
            // modally.
            if (strAppId == "") {
                MessageBox.Show("Yahoo! JAPANのアプリケーションIDが設定されていません。" + Environment.NewLine + "設定画面で登録してください。", "文章校正", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // The text is read here on the UI thread, so the worker task only gets a plain string.
            string strBody = mAzuki.Document.Text;
            string strResult;
            string strError = "";
            try{
                strResult = await Task.Run(() => kouseiRequest(strAppId, strBody));
                strError  = errorMessage(strResult);
            }catch(Exception ex){
                strResult = "";
                strError = ex.Message;
            }
            // 中止で閉じた後に応答が来た場合は何もしない
            if (bClose) {
                return;
            }
            if (strError != "") {
                MessageBox.Show("文章の校正ができませんでした。" + Environment.NewLine + strError, "文章校正", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // jsonResult is assigned before DialogResult, so it is already set when the dialog
            // closes with OK.
            jsonResult = strResult;
            this.DialogResult = DialogResult.OK;
        }

        /**
         * ロード
         **/
        private void frmKoseiRun_Load(object sender, EventArgs e) {
            this.Location = Properties.Settings.Default.frmKoseiRunPoint;
        }

        private void frmKoseiRun_Shown(object sender, EventArgs e) {
            this.kouseiAction();
        }

        /**
         * 終了
         **/
        private void frmKoseiRun_FormClosing(object sender, FormClosingEventArgs e) {
            // Set first, so a reply that completes after this point is dropped by kouseiAction.
            bClose = true;
            Properties.Settings.Default.frmKoseiRunPoint = this.Location;
            Properties.Settings.Default.Save();
        }
    }
}
