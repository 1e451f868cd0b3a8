/*
 * Sample tool plugin. The host calls init with the DLL path, which is kept in a field because run
 * is given only node data. config writes the answer to a Yes/No question into an ini file beside
 * the DLL, and run reads that file on every call to decide whether dialogue lines are indented
 * too. Both menu items carry the DLL path in their Tag.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CPlugIn;

namespace StoryEditorSamplePlugin
{
    /// <summary>
    /// 見本プラグイン（ツール）：選択中のノードの本文の各段落の頭に全角空白を入れる（字下げ）。
    /// 本文ファイル（.sep と同じフォルダ、Shift_JIS）を書き換えるので、ノードを選び直すと反映される。
    /// 本体は最初に作成できた IStoryEditorPlugin を使うので、このクラスだけを置く。
    /// </summary>
    public class CSamplePlugin : IStoryEditorPlugin
    {
        /// <summary>
        /// Set by init; run builds the ini path from it.
        /// </summary>
        private string strDllFile = "";

        public string Version
        {
            get { return "1.0.0.0"; }
        }

        public string Copyright
        {
            get { return "StoryEditor 見本プラグイン"; }
        }

        // ノード選択ごとには実行しない（メニューからのみ）
        public bool isNodeOpen
        {
            get { return false; }
        }

        public bool isConfig
        {
            get { return true; }
        }

        public bool init(string strDllFileName)
        {
            // メニューからの実行では strDllFileName が渡されないので、ここで覚えておく
            strDllFile = strDllFileName;
            return true;
        }

        public ToolStripMenuItem menu(string strDllFileName)
        {
            ToolStripMenuItem item = new ToolStripMenuItem("字下げ（見本）");
            // ツールと設定のメニューには本体がTagを入れないので、自分のDLLを入れる
            item.Tag = strDllFileName;
            return item;
        }

        public ToolStripMenuItem configMenu(string strDllFileName)
        {
            ToolStripMenuItem item = new ToolStripMenuItem("字下げ（見本）の設定");
            item.Tag = strDllFileName;
            return item;
        }

        /// <summary>
        /// 設定はDLLと同じ名前の .ini に "1"（会話文も字下げ）か "0" で保存する。
        /// </summary>
        public DialogResult config(string strDllFileName)
        {
            DialogResult ret = MessageBox.Show("会話文（「で始まる行）も字下げしますか？", "字下げ（見本）の設定",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Cancel leaves any existing ini unchanged; Yes writes 1 and No writes 0, and the
            // answer is returned to the host in every case.
            if (ret != DialogResult.Cancel)
            {
                File.WriteAllText(Path.ChangeExtension(strDllFileName, ".ini"), ret == DialogResult.Yes ? "1" : "0");
            }
            return ret;
        }

        public CStoryEditorPlugin run(CStoryEditorPlugin mPluginData)
        {
            // The result starts as Cancel so every early return reports no change; only the
            // success path sets OK.
            mPluginData.result = DialogResult.Cancel;
            if (string.IsNullOrEmpty(mPluginData.strNodeFileName))
            {
                MessageBox.Show("ノードを選択してから実行して下さい。", "字下げ（見本）");
                return mPluginData;
            }
            // The body file name is relative to the folder of the story XML file.
            string strFile = Path.GetDirectoryName(mPluginData.strXmlFileName) + "\\" + mPluginData.strNodeFileName;
            if (!File.Exists(strFile))
            {
                MessageBox.Show("本文が保存されていません。保存してから実行して下さい。", "字下げ（見本）");
                return mPluginData;
            }
            string strIni = Path.ChangeExtension(strDllFile, ".ini");
            // A missing ini, or any content other than exactly "1", leaves dialogue lines alone.
            bool bTalk = File.Exists(strIni) && File.ReadAllText(strIni) == "1";
            Encoding enc = Encoding.GetEncoding("shift_jis");
            // 改行（\r\n）はそのまま残すため、\n で分けて \n でつなぐ
            string[] strLines = File.ReadAllText(strFile, enc).Split('\n');
            int iCount = 0;
            for (int i = 0; i < strLines.Length; i++)
            {
                string s = strLines[i];
                if (s.Trim() != "" && !s.StartsWith("　") && (bTalk || !s.StartsWith("「")))
                {
                    strLines[i] = "　" + s;
                    iCount++;
                }
            }
            // The file is rewritten in the same Shift_JIS encoding it was read with.
            File.WriteAllText(strFile, string.Join("\n", strLines), enc);
            MessageBox.Show("「" + mPluginData.strNodeTitle + "」の " + iCount + " 行を字下げしました。" + Environment.NewLine
                + "ノードを選び直すと本文に反映されます。", "字下げ（見本）");
            mPluginData.result = DialogResult.OK;
            return mPluginData;
        }
    }
}
