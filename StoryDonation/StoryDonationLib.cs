/*
 * Posts an account code to a fixed donation endpoint and parses the comma-separated reply into an
 * expiration, an app ID and an app key. getDonation stores these three values on the instance, so
 * the getters return whatever the latest call left. It also copies them into a new CSupporter
 * whose bSupporter flag marks whether parsing succeeded.
 */
using System;
using System.Net;
using System.Collections.Specialized; // NameValueCollection
using System.Text; // UTF8Encoding

namespace StoryDonation
{
	public class CStoryDonation
	{
        public string _AppID { get; set; }
        public string _AppKey { get; set; }
        public string _Expiration { get; set; }
        private readonly string strUrl = "https://donations.example/soft/StoryEditor/donation.php";

        public CStoryDonation()
        {
            this._AppID = "";
            this._AppKey = "";
            this._Expiration = "";
        }

        public CSupporter getDonation(string strAccount)
        {
            CSupporter tmpCSupporter = new CSupporter();
            bool bFunctionResult = false;
            WebClient wbcClient = new WebClient();
            NameValueCollection post = new NameValueCollection();
            //HTTP Post
            post.Add("accessCode", strAccount);
            // UploadValues sends the collection as a form-encoded POST; network errors are thrown
            // here, outside the try below, so they propagate to the caller.
            Byte[] postArray = wbcClient.UploadValues(strUrl, post);
            wbcClient.Dispose();
            string strResponseData = Encoding.UTF8.GetString(postArray);
            if (strResponseData != "")
            {
                try
                {
                    // Field 0 is ignored, and extra fields are dropped; for example "a,b,c,d"
                    // yields Expiration "b", AppID "c", AppKey "d". A reply with fewer than four
                    // fields throws IndexOutOfRangeException, which the catch turns into an empty,
                    // unsuccessful result.
                    string[] responseArray = strResponseData.Split(',');
                    this._Expiration = responseArray[1];
                    this._AppID = responseArray[2];
                    this._AppKey = responseArray[3];
                    bFunctionResult = true;
                }
                catch
                {
                    this._Expiration = "";
                    this._AppID = "";
                    this._AppKey = "";
                    bFunctionResult = false;
                }
            }
            else
            {
                this._Expiration = "";
                this._AppID = "";
                this._AppKey = "";
                bFunctionResult = false;
            }
            // The returned snapshot always matches the instance fields, including the empty
            // strings left after a failure.
            tmpCSupporter.bSupporter = bFunctionResult;
            tmpCSupporter.AppID = this._AppID;
            tmpCSupporter.AppKey = this._AppKey;
            tmpCSupporter.Expiration = this._Expiration;
            return tmpCSupporter;
        }

        public string getAppid()
        {
            return this._AppID;
        }

        public string getAppKey()
        {
            return this._AppKey;
        }

        public string getExpiration()
        {
            return this._Expiration;
        }
    }

    public class CSupporter
    {
        public bool bSupporter { get; set; }
        public string AppID { get; set; }
        public string AppKey { get; set; }
        public string Expiration { get; set; }
    }
}
