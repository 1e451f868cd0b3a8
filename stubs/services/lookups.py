"""Stand-in for the look-up and proofreading services of the editor (StoryEditor):
- Wikipedia SimpleAPI  GET  http://wikipedia.simpleapi.net/api?keyword=WORD&output=xml   (frmWiki)
- Dejizo SOAP V11      POST http://public.dejizo.jp/SoapServiceV11.asmx                  (frmDictionary)
- Yahoo! kousei V2     POST http://jlp.yahooapis.jp/KouseiService/V2/kousei  JSON-RPC    (frmKoseiRun)
- A3RT Proofreading    POST http://api.a3rt.recruit.co.jp/proofreading/v2/typo           (CProofreadingThreads)
Each answer is computed from the request with the tables in lookups-data.json (articles, dictionary
entries, kousei rules, typos, and the keys each service accepts); an unknown or empty key gets the
service's error answer.
"""
import hashlib
import json
import os
import unicodedata
import urllib.parse
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "lookups-data.json"), encoding="utf-8") as f:
    DATA = json.load(f)


def _xml(status, text):
    return status, "text/xml; charset=utf-8", ('<?xml version="1.0" encoding="utf-8"?>' + text).encode("utf-8")


def _json(obj):
    return 200, "application/json; charset=utf-8", json.dumps(obj, ensure_ascii=False).encode("utf-8")


def _u16(text):
    """Length in UTF-16 units, as the editor counts offsets."""
    return len(text.encode("utf-16-le")) // 2


def wiki(method, query, headers, body):
    word = (query.get("keyword") or [""])[0].strip()
    items = ""
    for art in DATA["wiki"] if word else []:
        if word in art["title"]:
            items += ("<result><language>ja</language><url>%s</url><title>%s</title><body>%s</body></result>"
                      % (escape("http://ja.wikipedia.org/wiki/" + urllib.parse.quote(art["title"])),
                         escape(art["title"]), escape(art["body"])))
    return _xml(200, "<results>%s</results>" % items)


NS = "http://MyDictionary.jp/SOAPServiceV11"


def _soap(inner, status=200):
    return _xml(status, '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>'
                + inner + "</soap:Body></soap:Envelope>")


def _fault(text):
    return _soap("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>"
                 % escape(text), 500)


def dejizo(method, query, headers, body):
    try:
        op = list(ET.fromstring(body).find("{http://schemas.xmlsoap.org/soap/envelope/}Body"))[0]
    except (ET.ParseError, TypeError, IndexError):
        return _fault("要求を読み取れません。")
    name = op.tag.replace("{%s}" % NS, "")

    def val(tag):
        return op.findtext("{%s}%s" % (NS, tag)) or ""

    if val("AuthTicket") not in DATA["keys"]["dejizo"]:
        return _fault("認証チケットが無効です。")
    dics = {d["id"]: d for d in DATA["dictionaries"]}
    if name == "GetDicList":
        items = "".join("<DicInfo><DicID>%s</DicID><FullName>%s</FullName><ShortName>%s</ShortName></DicInfo>"
                        % (d["id"], escape(d["name"]), escape(d["short"])) for d in DATA["dictionaries"])
        return _soap('<GetDicListResponse xmlns="%s"><GetDicListResult>%s</GetDicListResult></GetDicListResponse>'
                     % (NS, items))
    if name == "SearchDicItem":
        ids = [g.text for g in op.iter("{%s}guid" % NS)]
        q = op.find("{%s}QueryList/{%s}Query" % (NS, NS))
        word = q.findtext("{%s}Words" % NS, "") if q is not None else ""
        match = q.findtext("{%s}MatchOption" % NS, "EXACT") if q is not None else "EXACT"
        test = {"EXACT": str.__eq__, "STARTWITH": str.startswith, "ENDWITH": str.endswith,
                "CONTAIN": lambda w, s: s in w}.get(match, str.__eq__)
        hits = [(i, n, e) for i in ids if i in dics for n, e in enumerate(dics[i]["items"])
                if word and test(e["word"], word)]
        start, count = int(val("ItemStartIndex") or 0), int(val("ItemCount") or 0)
        page = hits[start:start + count] if count else hits[start:]
        titles = "".join('<DicItemTitle><DicID>%s</DicID><ItemID>%d</ItemID><LocID /><Title><span class="NetDicTitle">'
                         '%s</span></Title></DicItemTitle>' % (i, n, escape(e["word"])) for i, n, e in page)
        return _soap('<SearchDicItemResponse xmlns="%s"><SearchDicItemResult /><TotalHitCount>%d</TotalHitCount>'
                     '<ItemCount>%d</ItemCount><TitleList>%s</TitleList></SearchDicItemResponse>'
                     % (NS, len(hits), len(page), titles))
    if name == "GetDicItem":
        dic, item = dics.get(val("DicID")), val("ItemID")
        if dic is None or not item.isdigit() or int(item) >= len(dic["items"]):
            return _soap('<GetDicItemResponse xmlns="%s"><GetDicItemResult>項目がありません。</GetDicItemResult>'
                         "</GetDicItemResponse>" % NS)
        e = dic["items"][int(item)]
        return _soap('<GetDicItemResponse xmlns="%s"><GetDicItemResult /><Item><DicID>%s</DicID><ItemID>%s</ItemID>'
                     '<Head><div class="NetDicHead"><span class="NetDicHeadTitle">%s</span></div></Head>'
                     '<Body><div class="NetDicBody">%s</div></Body></Item></GetDicItemResponse>'
                     % (NS, dic["id"], item, escape(e["word"]), escape(e["body"])))
    return _fault("この操作は提供していません: " + name)


def kousei(method, query, headers, body):
    try:
        req = json.loads(body.decode("utf-8"))
    except ValueError:
        return _json({"id": None, "jsonrpc": "2.0", "error": {"code": -32700, "message": "Parse error"}})
    rid = req.get("id")
    appid = headers.get("User-Agent", "").replace("Yahoo AppID:", "", 1).strip()
    if appid not in DATA["keys"]["yahoo"]:
        return _json({"id": rid, "jsonrpc": "2.0", "error": {"code": 403, "message": "Invalid AppID: " + appid}})
    if req.get("method") != "jlp.kouseiservice.kousei":
        return _json({"id": rid, "jsonrpc": "2.0", "error": {"code": -32601, "message": "Method not found"}})
    text = (req.get("params") or {}).get("q") or ""
    if not text:
        return _json({"id": rid, "jsonrpc": "2.0", "error": {"code": -32602, "message": "Invalid params: q is empty"}})
    found = []
    for rule in DATA["kousei"]:
        at = text.find(rule["word"])
        while at >= 0:
            found.append({"offset": str(_u16(text[:at])), "length": str(_u16(rule["word"])), "word": rule["word"],
                          "suggestion": rule["suggestion"], "rule": rule["rule"], "note": rule["note"]})
            at = text.find(rule["word"], at + len(rule["word"]))
    found.sort(key=lambda s: int(s["offset"]))
    return _json({"id": rid, "jsonrpc": "2.0", "result": {"suggestions": found}})


SENSITIVITY = {"high": 0.3, "medium": 0.5, "low": 0.7}


def a3rt(method, query, headers, body):
    form = dict(query)
    form.update(urllib.parse.parse_qs(body.decode("utf-8"), keep_blank_values=True))
    get = lambda k: (form.get(k) or [""])[0]
    if get("apikey") not in DATA["keys"]["a3rt"]:
        return _json({"status": 1401, "message": "Unauthorized: invalid apikey"})
    sentence = get("sentence")
    if not sentence.strip():
        return _json({"status": 1400, "message": "Bad Request: sentence is empty"})
    if get("sensitivity") not in ("", "high", "medium", "low"):
        return _json({"status": 1400, "message": "Bad Request: invalid sensitivity"})
    normal = unicodedata.normalize("NFKC", sentence)
    limit = SENSITIVITY.get(get("sensitivity"), SENSITIVITY["medium"])
    alerts = [{"pos": normal.find(t["word"]), "word": t["word"], "score": t["score"], "suggestions": t["suggestions"]}
              for t in DATA["typo"] if t["word"] in normal and t["score"] >= limit]
    checked = normal
    for a in alerts:
        checked = checked.replace(a["word"], " <<%s>> " % a["word"])
    answer = {"resultID": hashlib.md5(sentence.encode("utf-8")).hexdigest()[:12], "status": 1 if alerts else 0,
              "message": "pointed out" if alerts else "ok", "inputSentence": sentence,
              "normalizedSentence": normal, "checkedSentence": checked}
    if alerts:
        answer["alerts"] = sorted(alerts, key=lambda a: a["pos"])
    return _json(answer)


ROUTES = [
    ("wikipedia.simpleapi.net", "/api", wiki),
    ("public.dejizo.jp", "/SoapServiceV11.asmx", dejizo),
    ("jlp.yahooapis.jp", "/KouseiService/V2/kousei", kousei),
    ("api.a3rt.recruit.co.jp", "/proofreading/v2/typo", a3rt),
]
