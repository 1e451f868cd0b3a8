/*
 * Shows a dialog that turns the text passed to its constructor into a coded word, displays the
 * result, and lets the user copy it to the clipboard or insert it at the caret of the given Azuki
 * editor. Conversion starts in btnChange_Click, which picks a per-character converter from the
 * selected list entry. Index 0 maps each character through getKana's fixed table, and indexes 1 to
 * 5 map each code page 932 byte of a character through the defSakana table. Both paths can wrap
 * the result in the three marker strings from txtRuby1 to txtRuby3, either once around the whole
 * text or around every character. frmInit loads the list, markers, check states and window
 * position from Settings at load, and the FormClosed handler writes them back and saves.
 */
using System;
using System.Text;
using System.Windows.Forms;

using StoryEditor.Properties;


namespace StoryEditor.tool
{
	///----------------------------------------------------------------------------
	/// <summary>
	///		言葉作成のフォーム
	/// </summary>
	///----------------------------------------------------------------------------
	public partial class frmCreateWord : Form
	{
		///========================================================================
		///	<summary>
		///		フォームイベント：フォーム読込時の初期設定
		///	</summary>
		///========================================================================
		///	<category>フォームイベント</category>
		///	<param name="sender">呼出元コントロールのインスタンス</param>
		///	<param name="e">イベント発生時の引数</param>
		///========================================================================
		private void frmCreateWord_Load(object sender, EventArgs e)
		{
			// Setup runs at Load, after the constructor has filled txtValue and the designer
			// layout exists; frmInit then replaces the designer's list items and position.
			frmInit();
		}

		///========================================================================
		///	<summary>
		///		フォーム初期化処理
		///	</summary>
		///========================================================================
		///	<category>ロード</category>
		///========================================================================
		private void frmInit()
		{
			// The list is rebuilt from scratch, dropping the designer item, so it always ends with
			// six entries: index 0 for the keyboard conversion and indexes 1 to 5 for the five
			// settings slots.
			cbConversion.Items.Clear();
			cbConversion.Items.Add("キーボード語");
			cbConversion.SelectedIndex = 0;
			if (Settings.Default.convWordInfo01 != "" && Settings.Default.convWord01 != "")
			{
				cbConversion.Items.Add(Settings.Default.convWordInfo01);
			}
			else
			{
				// A placeholder keeps entry N lined up with convWord0N in btnChange_Click even
				// when a slot has no label or no word.
				cbConversion.Items.Add("---");
			}
			if (Settings.Default.convWordInfo02 != "" && Settings.Default.convWord02 != "")
			{
				cbConversion.Items.Add(Settings.Default.convWordInfo02);
			}
			else
			{
				cbConversion.Items.Add("---");
			}
			if (Settings.Default.convWordInfo03 != "" && Settings.Default.convWord03 != "")
			{
				cbConversion.Items.Add(Settings.Default.convWordInfo03);
			}
			else
			{
				cbConversion.Items.Add("---");
			}
			if (Settings.Default.convWordInfo04 != "" && Settings.Default.convWord04 != "")
			{
				cbConversion.Items.Add(Settings.Default.convWordInfo04);
			}
			else
			{
				cbConversion.Items.Add("---");
			}
			if (Settings.Default.convWordInfo05 != "" && Settings.Default.convWord05 != "")
			{
				cbConversion.Items.Add(Settings.Default.convWordInfo05);
			}
			else
			{
				cbConversion.Items.Add("---");
			}
			// Both ruby options are usable only when all three markers are set; otherwise they are
			// disabled and unchecked, so btnChange_Click takes its plain path. The marker boxes
			// are filled either way and saved on close, so markers typed now take effect for the
			// options at the next load.
			if (Settings.Default.ruby01 != "" && Settings.Default.ruby02 != "" && Settings.Default.ruby03 != "")
			{
				cbNarou.Enabled = true;
				cbNarou.Checked = Settings.Default.convRuby;
				cb1Word.Enabled = true;
				cb1Word.Checked = Settings.Default.conv1Word;
			}
			else
			{
				cbNarou.Enabled = false;
				cbNarou.Checked = false;
				cb1Word.Enabled = false;
				cb1Word.Checked = false;
			}
			txtRuby1.Text = Settings.Default.ruby01;
			txtRuby2.Text = Settings.Default.ruby02;
			txtRuby3.Text = Settings.Default.ruby03;
			// Restores the position that the FormClosed handler saved.
			Location = Settings.Default.frmCreateWordPoint;
			// Delays are in milliseconds: the tip over cb1Word appears after two seconds and hides
			// after ten.
			frmTip = new ToolTip();
			frmTip.InitialDelay = 2000;
			frmTip.ReshowDelay = 1000;
			frmTip.AutoPopDelay = 10000;
			frmTip.ShowAlways = false;
			frmTip.SetToolTip(cb1Word, "変換前一文字毎に、ルビを設定します");
		}

		///========================================================================
		///	<summary>
		///		フォームイベント：フォーム削除
		///	</summary>
		///========================================================================
		///	<category>Close</category>
		///	<param name="sender">呼出元オブジェクトのインスタンス</param>
		///	<param name="e">イベント情報</param>
		///========================================================================
		private void frmCreateWord_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Writes back what frmInit reads, and Save persists it. When the options were disabled
			// at load they were forced to false, so false is what gets stored for them here.
			Settings.Default.convRuby = cbNarou.Checked;
			Settings.Default.conv1Word = cb1Word.Checked;
			Settings.Default.ruby01 = txtRuby1.Text;
			Settings.Default.ruby02 = txtRuby2.Text;
			Settings.Default.ruby03 = txtRuby3.Text;
			Settings.Default.frmCreateWordPoint = Location;
			Settings.Default.Save();
		}

		///========================================================================
		///	<summary>
		///		フォームボタン：閉じる
		///	</summary>
		///========================================================================
		///	<category>ボタンアクション</category>
		///	<param name="sender">呼出元オブジェクトのインスタンス</param>
		///	<param name="e">イベント情報</param>
		///========================================================================
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing raises FormClosed, so the settings are saved on this path as well as when
			// the window is closed from its title bar.
			Close();
		}
		///--------------------------------------------------------------------
		///		ひらがなへ変換
		///--------------------------------------------------------------------
		///--------------------------------------------------------------------
		private string getKana(string dwData)
		{
			// Maps one character to its replacement through a fixed table. Hiragana and katakana
			// of the same sound share an entry, and so do full-width and ASCII digits and the two
			// comma and period forms; for example "か" and "カ" both give "のち". Any character not
			// listed falls through to the byte-based branch at the end.
			string strRet;
			if (dwData == "あ" || dwData == "ア")
			{
				strRet = "ち";
			}
			else if (dwData == "い" || dwData == "イ")
			{
				strRet = "に";
			}
			else if (dwData == "う" || dwData == "ウ")
			{
				strRet = "な";
			}
			else if (dwData == "え" || dwData == "エ")
			{
				strRet = "い";
			}
			else if (dwData == "お" || dwData == "オ")
			{
				strRet = "ら";
			}
			else if (dwData == "か" || dwData == "カ")
			{
				strRet = "のち";
			}
			else if (dwData == "き" || dwData == "キ")
			{
				strRet = "のに";
			}
			else if (dwData == "く" || dwData == "ク")
			{
				strRet = "のな";
			}
			else if (dwData == "け" || dwData == "ケ")
			{
				strRet = "のい";
			}
			else if (dwData == "こ" || dwData == "コ")
			{
				strRet = "のら";
			}
			else if (dwData == "さ" || dwData == "サ")
			{
				strRet = "とち";
			}
			else if (dwData == "し" || dwData == "シ")
			{
				strRet = "とくに";
			}
			else if (dwData == "す" || dwData == "ス")
			{
				strRet = "とな";
			}
			else if (dwData == "せ" || dwData == "セ")
			{
				strRet = "とい";
			}
			else if (dwData == "そ" || dwData == "ソ")
			{
				strRet = "とら";
			}
			else if (dwData == "た" || dwData == "タ")
			{
				strRet = "かち";
			}
			else if (dwData == "ち" || dwData == "チ")
			{
				strRet = "そくに";
			}
			else if (dwData == "つ" || dwData == "ツ")
			{
				strRet = "かな";
			}
			else if (dwData == "て" || dwData == "テ")
			{
				strRet = "かい";
			}
			else if (dwData == "と" || dwData == "ト")
			{
				strRet = "から";
			}
			else if (dwData == "な" || dwData == "ナ")
			{
				strRet = "みち";
			}
			else if (dwData == "に" || dwData == "ニ")
			{
				strRet = "みに";
			}
			else if (dwData == "ぬ" || dwData == "ヌ")
			{
				strRet = "みな";
			}
			else if (dwData == "ね" || dwData == "ネ")
			{
				strRet = "みい";
			}
			else if (dwData == "の" || dwData == "ノ")
			{
				strRet = "みら";
			}
			else if (dwData == "は" || dwData == "ハ")
			{
				strRet = "くち";
			}
			else if (dwData == "ひ" || dwData == "ヒ")
			{
				strRet = "くに";
			}
			else if (dwData == "ふ" || dwData == "フ")
			{
				strRet = "くな";
			}
			else if (dwData == "へ" || dwData == "ヘ")
			{
				strRet = "くい";
			}
			else if (dwData == "ほ" || dwData == "ホ")
			{
				strRet = "くら";
			}
			else if (dwData == "ま" || dwData == "マ")
			{
				strRet = "もち";
			}
			else if (dwData == "み" || dwData == "ミ")
			{
				strRet = "もに";
			}
			else if (dwData == "む" || dwData == "ム")
			{
				strRet = "もな";
			}
			else if (dwData == "め" || dwData == "メ")
			{
				strRet = "もい";
			}
			else if (dwData == "も" || dwData == "モ")
			{
				strRet = "もら";
			}
			else if (dwData == "や" || dwData == "ヤ")
			{
				strRet = "んち";
			}
			else if (dwData == "ゐ")
			{
				strRet = "んに";
			}
			else if (dwData == "ゆ" || dwData == "ユ")
			{
				strRet = "んな";
			}
			else if (dwData == "ゑ")
			{
				strRet = "んい";
			}
			else if (dwData == "よ" || dwData == "ヨ")
			{
				strRet = "んら";
			}
			else if (dwData == "ら" || dwData == "ラ")
			{
				strRet = "すち";
			}
			else if (dwData == "り" || dwData == "リ")
			{
				strRet = "すに";
			}
			else if (dwData == "る" || dwData == "ル")
			{
				strRet = "すな";
			}
			else if (dwData == "れ" || dwData == "レ")
			{
				strRet = "すい";
			}
			else if (dwData == "ろ" || dwData == "ロ")
			{
				strRet = "すら";
			}
			else if (dwData == "わ" || dwData == "ワ")
			{
				strRet = "てち";
			}
			else if (dwData == "ん" || dwData == "ン")
			{
				strRet = "みみ";
			}
			else if (dwData == "が" || dwData == "ガ")
			{
				strRet = "きち";
			}
			else if (dwData == "ぎ" || dwData == "ギ")
			{
				strRet = "きに";
			}
			else if (dwData == "ぐ" || dwData == "グ")
			{
				strRet = "きな";
			}
			else if (dwData == "げ" || dwData == "ゲ")
			{
				strRet = "きい";
			}
			else if (dwData == "ご" || dwData == "ゴ")
			{
				strRet = "きら";
			}
			else if (dwData == "ざ" || dwData == "ザ")
			{
				strRet = "つち";
			}
			else if (dwData == "じ" || dwData == "ジ")
			{
				strRet = "つに";
			}
			else if (dwData == "ず" || dwData == "ズ")
			{
				strRet = "つな";
			}
			else if (dwData == "ぜ" || dwData == "ゼ")
			{
				strRet = "つい";
			}
			else if (dwData == "ぞ" || dwData == "ゾ")
			{
				strRet = "つら";
			}
			else if (dwData == "だ" || dwData == "ダ")
			{
				strRet = "しち";
			}
			else if (dwData == "ぢ" || dwData == "ヂ")
			{
				strRet = "しに";
			}
			else if (dwData == "づ" || dwData == "ヅ")
			{
				strRet = "しな";
			}
			else if (dwData == "で" || dwData == "デ")
			{
				strRet = "しい";
			}
			else if (dwData == "ど" || dwData == "ド")
			{
				strRet = "しら";
			}
			else if (dwData == "ば" || dwData == "バ")
			{
				strRet = "こち";
			}
			else if (dwData == "び" || dwData == "ビ")
			{
				strRet = "こに";
			}
			else if (dwData == "ぶ" || dwData == "ブ")
			{
				strRet = "こな";
			}
			else if (dwData == "べ" || dwData == "ベ")
			{
				strRet = "こい";
			}
			else if (dwData == "ぼ" || dwData == "ボ")
			{
				strRet = "こら";
			}
			else if (dwData == "ぱ" || dwData == "パ")
			{
				strRet = "せち";
			}
			else if (dwData == "ぴ" || dwData == "ピ")
			{
				strRet = "せに";
			}
			else if (dwData == "ぷ" || dwData == "プ")
			{
				strRet = "せな";
			}
			else if (dwData == "ぺ" || dwData == "ペ")
			{
				strRet = "せい";
			}
			else if (dwData == "ぽ" || dwData == "ポ")
			{
				strRet = "せら";
			}
			else if (dwData == "ぁ" || dwData == "ァ")
			{
				strRet = "さち";
			}
			else if (dwData == "ぃ" || dwData == "ィ")
			{
				strRet = "さに";
			}
			else if (dwData == "ぅ" || dwData == "ゥ")
			{
				strRet = "さな";
			}
			else if (dwData == "ぇ" || dwData == "ェ")
			{
				strRet = "さい";
			}
			else if (dwData == "ぉ" || dwData == "ォ")
			{
				strRet = "さら";
			}
			else if (dwData == "ゃ" || dwData == "ャ")
			{
				strRet = "さんち";
			}
			else if (dwData == "ゅ" || dwData == "ュ")
			{
				strRet = "さんな";
			}
			else if (dwData == "ょ" || dwData == "ョ")
			{
				strRet = "さんら";
			}
			else if (dwData == "を" || dwData == "ヲ")
			{
				strRet = "てら";
			}
			else if (dwData == "ー")
			{
				strRet = "ほ";
			}
			else if (dwData == "～")
			{
				strRet = "へ";
			}
			else if (dwData == "１" || dwData == "1")
			{
				strRet = "ぬ";
			}
			else if (dwData == "２" || dwData == "2")
			{
				strRet = "ふ";
			}
			else if (dwData == "３" || dwData == "3")
			{
				strRet = "あ";
			}
			else if (dwData == "４" || dwData == "4")
			{
				strRet = "う";
			}
			else if (dwData == "５" || dwData == "5")
			{
				strRet = "え";
			}
			else if (dwData == "６" || dwData == "6")
			{
				strRet = "お";
			}
			else if (dwData == "７" || dwData == "7")
			{
				strRet = "や";
			}
			else if (dwData == "８" || dwData == "8")
			{
				strRet = "ゆ";
			}
			else if (dwData == "９" || dwData == "9")
			{
				strRet = "よ";
			}
			else if (dwData == "０" || dwData == "0")
			{
				strRet = "わ";
			}
			else if (dwData == "、" || dwData == ",")
			{
				strRet = "ね";
			}
			else if (dwData == "。" || dwData == ".")
			{
				strRet = "る";
			}
			else
			{
				// An unlisted character is encoded with code page 932, and each resulting byte
				// adds two characters: one taken from defWord by the byte value, then one small
				// kana chosen by that value modulo 5. Every byte is processed, so a double-byte
				// character yields four output characters.
				strRet = "";
				Byte[] strBytes = System.Text.Encoding.GetEncoding(932).GetBytes(dwData);
				for (int intCnt = 0; intCnt < strBytes.Length; intCnt++)
				{
					Byte strByte = strBytes[intCnt];
					// On a little-endian machine, pairing the byte with a zero high byte yields
					// its unsigned value, 0 to 255.
					int intChar = System.BitConverter.ToInt16(new Byte[] { strByte, 0 }, 0);
					string sr = "";
					// Bytes of 128 and above are shifted down by 127 before both the modulo and
					// the defWord lookup, and get hiragana small vowels; lower bytes are used as
					// they are and get katakana ones. Example: byte 130 becomes 3, 3 % 5 = 3 gives
					// "ぇ" after defWord index 3; byte 65 stays 65, 65 % 5 = 0 gives "ァ" after
					// defWord index 65.
					if (intChar >= 128)
					{
						intChar -= 127;
						switch (intChar % 5)
						{
							case 0:
								sr = "ぁ";
								break;
							case 1:
								sr = "ぃ";
								break;
							case 2:
								sr = "ぅ";
								break;
							case 3:
								sr = "ぇ";
								break;
							case 4:
								sr = "ぉ";
								break;
							default:
								sr = "ゐ";
								break;
						}
					}
					else
					{
						switch (intChar % 5)
						{
							case 0:
								sr = "ァ";
								break;
							case 1:
								sr = "ィ";
								break;
							case 2:
								sr = "ゥ";
								break;
							case 3:
								sr = "ェ";
								break;
							case 4:
								sr = "ォ";
								break;
							default:
								sr = "ゑ";
								break;
						}
					}
					strRet += defWord.Substring(intChar, 1) + sr;
				}
			}
			return strRet;
		}

		///--------------------------------------------------------------------
		///		キーボード語へ変換
		///--------------------------------------------------------------------
		///--------------------------------------------------------------------
		private string getKeyboad(string strMaster, bool b1Word)
		{
			// Converts strMaster one char at a time through getKana and joins the pieces; empty
			// input gives an empty result. With b1Word each char becomes marker1 + converted +
			// marker2 + original + marker3, so with markers "[", "(", ")" the input "あ" gives
			// "[ち(あ)".
			string strRet = "";
			for (int intDex = 0; intDex <= strMaster.Length - 1; intDex++)
			{
				string s = strMaster.Substring(intDex, 1);
				if (!b1Word)
				{
					s = getKana(s);
				}
				else
				{
					s = txtRuby1.Text + getKana(s) + txtRuby2.Text + s + txtRuby3.Text;
				}
				strRet += s;
			}
			return strRet;
		}

		///--------------------------------------------------------------------
		///		魚介系へ変換
		///--------------------------------------------------------------------
		///--------------------------------------------------------------------
		private string getSakanaChar(string dwData)
		{
			// Encodes the text with code page 932 and emits one defSakana character per byte,
			// indexed by the byte value 0 to 255. A double-byte character therefore yields two
			// output characters and a single-byte one yields one.
			string strRet = "";
			foreach (var strByte in System.Text.Encoding.GetEncoding(932).GetBytes(dwData))
			{
				var intChar = (int)System.BitConverter.ToInt16(new byte[] { strByte, 0 }, 0);
				var s = defSakana.Substring(intChar, 1);
				strRet += s;
			}
			return strRet;
		}

		///--------------------------------------------------------------------
		///		魚介系へ変換
		///--------------------------------------------------------------------
		///--------------------------------------------------------------------
		private string getSakana(string strMaster, bool b1Word)
		{
			// Same shape as getKeyboad with getSakanaChar as the per-character converter, so the
			// wrapping rules match: b1Word wraps every character, and the caller handles wrapping
			// the whole text once.
			string strRet = "";
			for (int intDex = 0; intDex <= strMaster.Length - 1; intDex++)
			{
				var s = strMaster.Substring(intDex, 1);
				if (!b1Word)
				{
					s = getSakanaChar(s);
				}
				else
				{
					s = txtRuby1.Text + getSakanaChar(s) + txtRuby2.Text + s + txtRuby3.Text;
				}
				strRet += s;
			}
			return strRet;
		}

		///--------------------------------------------------------------------
		///	共通変数
		///--------------------------------------------------------------------
		///--------------------------------------------------------------------
		private readonly string defWord = "アイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムネモヤユヨラリルレロワンガギグゲゴザジズゼゾダヂヅデドバビブベボパピプペポァィゥェォャィュゐゑあいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむねもやゆよらりるれろわんばびぶべぼぱぴぷぺぽがぎぐげござじずぜぞだぢづでどぁぃぅぇぉゃゅょ";
		///--------------------------------------------------------------------
		private readonly string defSakana = "鱫鰓鮮鯏鯵鰺鮮䰲鮎鰒鮑鮟鮧鰄䲁鮪䱌鱊魦鱊鯔鰍鯆鰯鰛鰮鮇鮣鰞鰾鯎鯏䱇鱓鰻鱗鱏鱝鯣鱛鰣魛鱭鮆鰕鰓魞鰋鰞䱀䱵鰪鰲鰲鰲鮱鰧魴魯鰛鰮鰕鮰鮠鮭鱠魪鰄魴鰐鱷鱯鰍鮖鯑䱻鰹鱟魳魣鱲鰈鰔鰀鯇鰥鱤魭鱞䱤鰔鰭䲅鰴鯕䱈䱡鱚鮚魼魚䱟䰻鮔鰅鱜魥䱁鱎鰅鯨鯢鮭鮨鱥䱈鯨鯨鱖鱖鰬鰜魭鰹鮬鯝鱯鯉䱍鱇䱎鰉鮯魟鯁鯸鰝鱟魧鮫魥鱑鰲䱭鮲鯒鰶䱥鯯鮗䱇鱓鮴鮌鯀鯤鯶鯋鯊䱹魦鮻鮺鮓鰓鮭䱜鮭鯹鮏䱥鯯鯖魦鮫鰄鱵鰆䱗鯢魳䰵鰣鰓鮞鰤鮨䱈鯔鰦鱰鱪鮞鯷鮪鰙䱜鯱鯱鯫鰽鰼鯞鰍鰌鰇鱃鮛䱙鱐鰆魣鱮鯺䱽鱆鯧鯖鱶鱨鮹鯜鮝鱂鯗鯽鱵鱘鱏鮼魫鮮鯳鮨䱈鮓魲鱸鱉鯐鯣鯖鰶䱥鱭鯯鮆鯹鮏鰿鯽鱈鮮鱔䱇鱣鱓鱄鱻魳鯮鯫鱢䲃鮹鯼鯵鰺鰠鰂鯽鱒鱒䱇鱓鰖鮀鮉鯛鮐鯘鮾鰖鱆鮹鮵鱮鱈鱄鱁鯈鮋鮦鯈魡鮡鮿鯛鰈䱔鰷鮉魫䱱鮷鯷鮧鯉魡鱣鮎魛鰨鰧魶鮦鯟鯲鰍鰌魹魨鮎鯰鰋魸鱠鯡鰊鮸鮎鯰鯁鮊鰢䰽鰙鮠鮊鰣鯋鯊鰭鱩鰰鮁鱍魬鱧鰙鮠鰚鯡鮞鯡鰻魬魬鱕鮇魾鮍魮鯡鰉鯷鮅鮃鰾鰏鰣鮃鰭鰵䱐鯆鮒鰾鱶鮝鯗鮭鰒鰒鮐鮄鮒鰤魵鱝鮃鮩鱴鯾鮸鯿鯆䰷魴鰟鮩鮑䲛鰡鯔鮪鱒鮲䱽鯧鰻鮫鯥鰘鯢魷鮪䱂鮋鯈魣鱅鰫鰩䱂鰑䱒鯖鮥鯉鯥鰡鱲鯪鱗魿鯩魿鱧鱺鮤鰊鰱魲鱸魯鰳鰙鰐鱷";

		///========================================================================
		///	<summary>
		///		コンストラクタ
		///	</summary>
		///========================================================================
		///	<category>編集</category>
		///	<param name="mObj">編集対象オブジェクト</param>
		///	<param name="strObject">編集対象文字列</param>
		///========================================================================
		public frmCreateWord(object mObj, string strObject)
		{
			// The editor arrives as object and is cast. A null mObj passes the cast and makes
			// btnAzuki_Click do nothing, while an object of another type throws
			// InvalidCastException here.
			InitializeComponent();
			mAzuki = (Sgry.Azuki.WinForms.AzukiControl)mObj;
			// InitializeComponent has already attached txtValue_TextChanged, so this assignment
			// enables the convert button when the passed text is not empty.
			txtValue.Text = strObject;
		}

		///========================================================================
		///	<summary>
		///		変換前TextBoxイベント：テキスト変更
		///	</summary>
		///========================================================================
		///	<category>フォームイベント</category>
		///	<param name="sender">呼出元コントロールのインスタンス</param>
		///	<param name="e">イベント発生時の引数</param>
		///========================================================================
		private void txtValue_TextChanged(object sender, EventArgs e)
		{
			// The convert button is enabled exactly while there is input text; btnChange_Click
			// checks for empty input again.
			if (txtValue.Text != "")
			{
				btnChange.Enabled = true;
			} else
			{
				btnChange.Enabled = false;
			}
		}

		///========================================================================
		///	<summary>
		///		変換ボタン：変換実行
		///	</summary>
		///========================================================================
		///	<category>ボタンアクション</category>
		///	<param name="sender">呼出元オブジェクトのインスタンス</param>
		///	<param name="e">イベント情報</param>
		///========================================================================
		private void btnChange_Click(object sender, EventArgs e)
		{
			// blNone records that no conversion was made, which clears and disables the output
			// area at the end.
			bool blNone = false;
			string strRet = "";
			string strOrg = txtValue.Text;
			int intSelect = cbConversion.SelectedIndex;
			if (intSelect >= 0 && strOrg != "")
			{
				// Index 0 is the built-in keyboard conversion. cb1Word is checked first, so when
				// both options are on, per-character wrapping wins over wrapping the whole text
				// once.
				if (intSelect == 0)
				{
					if (cb1Word.Checked)
					{
						strRet = getKeyboad(strOrg, true);
					}
					else if (cbNarou.Checked)
					{
						// Whole-text form: marker1 + converted + marker2 + original + marker3.
						// With markers "[", "(", ")" the input "あい" gives "[ちに(あい)".
						strRet = txtRuby1.Text + getKeyboad(strOrg, false) + txtRuby2.Text + strOrg + txtRuby3.Text;
					}
					else
					{
						strRet = getKeyboad(strOrg, false);
					}
				}
				else
				{
					// Indexes 1 to 5 read the matching convWord setting, which frmInit's fixed
					// entry order keeps aligned with the list. That setting's text only decides
					// whether a conversion happens: when it is empty the result is blNone,
					// otherwise the input goes through getSakana.
					var dwData = "";
					switch (intSelect)
					{
						case 1:
							dwData = Settings.Default.convWord01;
							break;
						case 2:
							dwData = Settings.Default.convWord02;
							break;
						case 3:
							dwData = Settings.Default.convWord03;
							break;
						case 4:
							dwData = Settings.Default.convWord04;
							break;
						case 5:
							dwData = Settings.Default.convWord05;
							break;
						default:
							blNone = true;
							dwData = "";
							break;
					}
					if (dwData == "")
					{
						blNone = true;
					}
					else
					{
						if (cb1Word.Checked)
						{
							strRet = getSakana(strOrg, true);
						}
						else if (cbNarou.Checked)
						{
							strRet = txtRuby1.Text + getSakana(strOrg, false) + txtRuby2.Text + strOrg + txtRuby3.Text;
						}
						else
						{
							strRet = getSakana(strOrg, false);
						}
					}
				}
			}
			// The output controls follow the result. The text box stays read-only either way and
			// is enabled, together with the copy and insert buttons, only when a result was
			// produced.
			if(blNone)
			{
				btnAzuki.Enabled = false;
				btnClipboard.Enabled = false;
				txtBody.Enabled = false;
				txtBody.ReadOnly = true;
				txtBody.Text = "";
			}
			else
			{
				btnAzuki.Enabled = true;
				btnClipboard.Enabled = true;
				txtBody.Enabled = true;
				txtBody.ReadOnly = true;
				txtBody.Text = strRet;
			}
		}

		///========================================================================
		///	<summary>
		///		クリップボードボタン：クリップボードへコピー
		///	</summary>
		///========================================================================
		///	<category>ボタンアクション</category>
		///	<param name="sender">呼出元オブジェクトのインスタンス</param>
		///	<param name="e">イベント情報</param>
		///========================================================================
		private void btnClipboard_Click(object sender, EventArgs e)
		{
			// Copies whatever the last conversion left in txtBody; this button is enabled only by
			// a conversion that produced a result.
			Clipboard.SetText(txtBody.Text);
		}

		///========================================================================
		///	<summary>
		///		本文挿入ボタン：テキスト挿入
		///	</summary>
		///========================================================================
		///	<category>ボタンアクション</category>
		///	<param name="sender">呼出元オブジェクトのインスタンス</param>
		///	<param name="e">イベント情報</param>
		///========================================================================
		private void btnAzuki_Click(object sender, EventArgs e)
		{
			// Inserts the converted text at the editor caret by splicing it into a copy of the
			// full text and assigning that back. CaretIndex must lie within the text length, or
			// String.Insert throws ArgumentOutOfRangeException.
			string strBuff = txtBody.Text;
			if (mAzuki != null)
			{
				int intIndex = mAzuki.CaretIndex;
				string strBody = mAzuki.Text;
				strBody = strBody.Insert(intIndex, strBuff);
				mAzuki.Text = strBody;
				mAzuki.Update();		// 再描画を行う
			}
		}
	}
}
