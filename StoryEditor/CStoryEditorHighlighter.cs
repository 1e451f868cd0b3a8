/*
 * Builds a keyword highlighter for the Azuki editor from word lists stored in application settings
 * and from the text bodies of story board tree nodes. The constructor clears all base rules, then
 * fills four arrays: first from the settings lists through getStringCollection, then by appending
 * node lines through getStringNode. Both helpers use searchStringItem to skip any entry already
 * present in the array being built or in any of the four fields, so an entry lands only in the
 * first list that takes it. The arrays are then sorted with a Japanese ignore-case comparer and
 * registered as keyword sets and line highlights, with optional quote enclosures.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Sgry.Azuki;
using Sgry.Azuki.Highlighter;

using CodePack;
using StoryEditorCore;

namespace StoryEditor
{
    /// <summary>
    /// CStoryEditorHighlighter
    /// </summary>
    internal class CStoryEditorHighlighter : KeywordHighlighter
    {
        /// <summary>
        /// strKeyword1
        /// </summary>
        private string[] strKeyword1;

        /// <summary>
        /// strKeyword2
        /// </summary>
        private string[] strKeyword2;

        /// <summary>
        /// strKeyword3
        /// </summary>
        private string[] strKeyword3;

        /// <summary>
        /// strComments
        /// </summary>
        private string[] strComments;

        /// <summary>
        /// strFileName
        /// </summary>
        private string strFileName;

        /// <summary>
        /// loadBody
        /// </summary>
        /// <param name="mBoard">mBoard</param>
        /// <returns>result</returns>
        private string loadBody(CStoryBoard mBoard)
        {
            // Loads mBoard.body as a file name in the same directory as strFileName; e.g.
            // strFileName "story\a.txt" with body "b1.txt" reads "story\b1.txt".
            string result = "";

            if (strFileName != "")
            {
                string strBody = mBoard.body;
                result = CodePack.CCodePack.loadFile(
                    System.IO.Path.GetDirectoryName(strFileName) + @"\" + strBody);
            }
            // Falls back to the in-memory body both when no file name is set and when the load
            // returns an empty string.
            if (result == "")
            {
                result = mBoard.tmpBody;
            }

            return(result);
        }

        /// <summary>
        /// searchStringItem
        /// </summary>
        /// <param name="bHit">bHit</param>
        /// <param name="strLines">strLines</param>
        /// <param name="strLine">strLine</param>
        /// <returns>result</returns>
        private bool searchStringItem(bool bHit, string[] strLines, string strLine)
        {
            // Once bHit is true the scan is skipped and true passes through, which lets callers
            // chain checks over several arrays; a null array leaves the flag unchanged.
            bool result = bHit;

            if (! result)
            {
                if (strLines != null)
                {
                    foreach (string line in strLines)
                    {
                        // Match is exact and case-sensitive, unlike the ignore-case sort used
                        // later.
                        if (line == strLine)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }

            return(result);
        }

        /// <summary>
        /// getStringNode
        /// </summary>
        /// <param name="strData">strData</param>
        /// <param name="node">node</param>
        /// <returns>result</returns>
        private string[] getStringNode(string[] strData, TreeNode node)
        {
            // With no node the incoming array is returned unchanged, possibly null.
            string[] result = strData;

            if (node != null)
            {
                // The node's Tag must hold a CStoryBoard; saved boards are read through loadBody,
                // others use tmpBody directly.
                CStoryBoard mBoard = (CStoryBoard)node.Tag;
                string data;

                if (mBoard.isSave)
                {
                    data = loadBody(mBoard);
                }
                else
                {
                    data = mBoard.tmpBody;
                }
                // Splits only on CRLF, so a line ending in a bare LF stays joined with the next
                // one.
                string[] lines = data.Split(new[] { "\r\n" }, System.StringSplitOptions.None);

                foreach (string line in lines)
                {
                    // Blank lines are skipped so that empty strings never become keywords or
                    // comment markers.
                    if (line != "" )
                    {
                        bool bHit = false;

                        // Checking result first drops repeats within the node body and against the
                        // settings entries passed in as strData.
                        bHit = searchStringItem(bHit, result, line);
                        bHit = searchStringItem(bHit, strKeyword1, line);
                        bHit = searchStringItem(bHit, strKeyword2, line);
                        bHit = searchStringItem(bHit, strKeyword3, line);
                        bHit = searchStringItem(bHit, strComments, line);

                        if (! bHit)
                        {
                            // The array grows by one element per accepted line; result starts null
                            // when neither settings nor earlier lines gave any entry.
                            if (result != null)
                            {
                                int top = result.Length;

                                System.Array.Resize(ref result, top + 1);
                                result[top] = line;
                            }
                            else
                            {
                                result = new string[1];
                                result[0] = line;
                            }
                        }
                    }
                }
            }

            return(result);
        }

        /// <summary>
        /// getStringCollection
        /// </summary>
        /// <param name="wKey">wKey</param>
        /// <returns>result</returns>
        private string[] getStringCollection(StringCollection wKey)
        {
            // Returns null rather than an empty array for a missing or empty collection, and the
            // constructor relies on that null to skip registering a set.
            string[] result = null;

            if ((wKey == null) ||
                (wKey.Count == 0))
            {
                result = null;
            }
            else
            {
                foreach (string buff in wKey)
                {
                    bool bHit = false;

                    bHit = searchStringItem(bHit, result, buff);
                    // When Keyword2 is loaded, strKeyword1 is already filled, so a word present in
                    // both Keyword1 and Keyword2 settings is kept only in strKeyword1.
                    bHit = searchStringItem(bHit, strKeyword1, buff);
                    bHit = searchStringItem(bHit, strKeyword2, buff);
                    bHit = searchStringItem(bHit, strKeyword3, buff);
                    bHit = searchStringItem(bHit, strComments, buff);

                    if (! bHit)
                    {
                        if (result != null)
                        {
                            int top = result.Length;

                            System.Array.Resize(ref result, top+1);
                            result[top] = buff;
                        }
                        else
                        {
                            result = new string[1];
                            result[0] = buff;
                        }
                    }
                }
            }

            return(result);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="objFileName">objFileName</param>
        /// <param name="nodeConfig1">nodeConfig1</param>
        /// <param name="nodeConfig2">nodeConfig2</param>
        /// <param name="nodeConfig3">nodeConfig3</param>
        /// <param name="nodeConfig4">nodeConfig4</param>
        public CStoryEditorHighlighter(string objFileName,
            TreeNode nodeConfig1, TreeNode nodeConfig2,
            TreeNode nodeConfig3, TreeNode nodeConfig4) : base()
        {
            // Removes every keyword, enclosure, line highlight and regex rule from the base before
            // this instance adds its own.
            base.ClearKeywords();
            base.ClearEnclosures();
            base.ClearLineHighlight();
            base.ClearRegex();
            strFileName = objFileName;

            // The fields must be null before loading because every lookup consults all four of
            // them for duplicates.
            strKeyword1 = null;
            strKeyword2 = null;
            strKeyword3 = null;
            strComments = null;

            // 初期取得
            strKeyword1 = getStringCollection(
                StoryEditor.Properties.Settings.Default.Keyword1);
            // Order matters: all settings lists are loaded before any node text, so a node line
            // already present in any settings list is dropped, even when that list belongs to a
            // different class.
            strKeyword2 = getStringCollection(
                StoryEditor.Properties.Settings.Default.Keyword2);
            strKeyword3 = getStringCollection(
                StoryEditor.Properties.Settings.Default.Keyword3);
            strComments = getStringCollection(
                StoryEditor.Properties.Settings.Default.CommentLine);

            // 動的取得
            strKeyword1 = getStringNode(strKeyword1, nodeConfig1);
            strKeyword2 = getStringNode(strKeyword2, nodeConfig2);
            strKeyword3 = getStringNode(strKeyword3, nodeConfig3);
            strComments = getStringNode(strComments, nodeConfig4);

            // ソート
            StringComparer comparator = StringComparer.Create(new CultureInfo("ja-JP"), true);

            if (strKeyword1 != null)
            {
                System.Array.Sort(strKeyword1, comparator);
                // Sets 1, 2 and 3 map to the Keyword, Keyword2 and Keyword3 character classes in
                // that order.
                base.AddKeywordSet(strKeyword1, CharClass.Keyword);
            }
            if (strKeyword2 != null)
            {
                System.Array.Sort(strKeyword2, comparator);
                base.AddKeywordSet(strKeyword2, CharClass.Keyword2);
            }
            if (strKeyword3 != null)
            {
                System.Array.Sort(strKeyword3, comparator);
                base.AddKeywordSet(strKeyword3, CharClass.Keyword3);
            }

            // When the StringComment setting is on, text between matching ASCII quotes or the
            // corresponding full-width marks is coloured as a string, with backslash as the escape
            // character.
            if (StoryEditor.Properties.Settings.Default.StringComment)
            {
                base.AddEnclosure("'", "'", CharClass.String, false, '\\');
                base.AddEnclosure("\"", "\"", CharClass.String, false, '\\');
                //NOTE: for Japanese punctuations
                base.AddEnclosure("’", "’", CharClass.String, false, '\\');
                base.AddEnclosure("”", "”", CharClass.String, false, '\\');
            }

            if (strComments != null)
            {
                System.Array.Sort(strComments, comparator);
                foreach (string str in strComments)
                {
                    // Each comment entry is registered as a line highlight in the DocComment
                    // class.
                    base.AddLineHighlight(str, CharClass.DocComment);
                }
            }
        }
    }
}
