/*
 * Models a JSON-RPC 2.0 exchange with a proofreading service. A CJsonKousei request carries the
 * fixed method name and a CJsonKouseiParams holding the text in q. The reply is read into
 * CResultKousei, whose result holds a list of suggestions. The types hold no logic beyond
 * constructors that fill in the fixed request fields.
 */
using System;
using System.Collections.Generic;

namespace StoryEditor
{
    class classBase
    {
    }



    /// <summary>
    /// ====================================
    /// 一行文章校正ページのJsonデータ
    /// </summary>
    public class CJsonKousei
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string id { get; set; }
        [Newtonsoft.Json.JsonProperty("jsonrpc")]
        public string jsonrpc { get; set; }
        [Newtonsoft.Json.JsonProperty("method")]
        public string method { get; set; }

        /// <summary>
        /// The C# name is capitalised, so the attribute is what puts it on the wire as lowercase
        /// "params".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("params")]
        public CJsonKouseiParams Params { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="objId">
        /// 該当段落数をオブジェクトIDにセットする
        /// </param>
        public CJsonKousei(string objId)
        {
            // JSON-RPC echoes this id in the response, so the paragraph count lets a reply be
            // matched to its paragraph.
            id = objId;
            jsonrpc = "2.0";
            method = "jlp.kouseiservice.kousei";
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CJsonKousei()
        {
            // The id comes from local time to the millisecond, so two requests built within the
            // same millisecond share an id.
            id = "StoryEditor-" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            jsonrpc = "2.0";
            method = "jlp.kouseiservice.kousei";
        }
    }

    /// <summary>
    /// Jsonパラメータ部
    /// </summary>
    public class CJsonKouseiParams
    {
        /// <summary>
        /// Has no JsonProperty, so it is serialised under its own name "q".
        /// </summary>
        public string q { get; set; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CJsonKouseiParams()
        {
        }
    }

    /// <summary>
    /// 一行文章校正機能の戻り値
    /// </summary>
    public class CResultKousei
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string id { get; set; }
        [Newtonsoft.Json.JsonProperty("jsonrpc")]
        public string jsonrpc { get; set; }

        [Newtonsoft.Json.JsonProperty("result")]
        public CResultKouseiResult result { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CResultKousei()
        {
        }
    }

    /// <summary>
    /// 一行文章チェック機能ののresult
    /// </summary>
    public class CResultKouseiResult
    {
        [Newtonsoft.Json.JsonProperty("suggestions")]
        public List<CResultKouseiResultSuggestions> suggestions { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CResultKouseiResult()
        {
        }
    }

    public class CResultKouseiResultSuggestions
    {
        public string word { get; set; }
        public string suggestion { get; set; }
        public string note { get; set; }
        public string rule { get; set; }
        /// <summary>
        /// Offset and length are kept as strings, so callers must parse them before using them as
        /// positions in the text.
        /// </summary>
        public string offset { get; set; }
        public string length { get; set; }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CResultKouseiResultSuggestions()
        {
        }
    }
}
