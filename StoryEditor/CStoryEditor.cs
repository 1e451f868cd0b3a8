/*
 * Maps an issue label string to an integer code from 0 to 17, and holds a loaded file path and
 * four tree nodes that are passed into a new keyword highlighter each time CStoryHighlighter is
 * read.
 */
using System.Windows.Forms;
using Sgry.Azuki.Highlighter;

using CodePack;
using StoryEditorCore;

namespace StoryEditor
{
    /// <summary>
    /// CStoryEditor is 編集補助クラスです。
    /// </summary>
    public class CStoryEditor
    {
        /// <summary>
        /// getShitekiInfoNumber
        /// </summary>
        /// <param name="dwData">dwData</param>
        /// <returns>result</returns>
        public int getShitekiInfoNumber(string dwData)
        {
            // Code 0 covers both the empty label and any label not listed, so callers cannot tell
            // "no label" from "unknown label"; a null argument also ends at 0, since == with null
            // is false for every literal.
            int result = 0;

            if (dwData == "")
            {
                result = 0;
            }
            else if (dwData == "誤変換")
            {
                // Each recognised label maps to a fixed code, e.g. "誤用" returns 2 and "略語" returns
                // 17.
                result = 1;
            }
            else if (dwData == "誤用")
            {
                result = 2;
            }
            else if (dwData == "使用注意")
            {
                result = 3;
            }
            else if (dwData == "不快語")
            {
                result = 4;
            }
            else if (dwData == "機種依存または拡張文字")
            {
                result = 5;
            }
            else if (dwData == "外国地名")
            {
                result = 6;
            }
            else if (dwData == "固有名詞")
            {
                result = 7;
            }
            else if (dwData == "人名")
            {
                result = 8;
            }
            else if (dwData == "ら抜き")
            {
                result = 9;
            }
            else if (dwData == "当て字")
            {
                result = 10;
            }
            else if (dwData == "表外漢字あり")
            {
                result = 11;
            }
            else if (dwData == "用字")
            {
                result = 12;
            }
            else if (dwData == "用語言い換え")
            {
                result = 13;
            }
            else if (dwData == "二重否定")
            {
                result = 14;
            }
            else if (dwData == "助詞不足の可能性あり")
            {
                result = 15;
            }
            else if (dwData == "冗長表現")
            {
                result = 16;
            }
            else if (dwData == "略語")
            {
                result = 17;
            }
            else
            {
                result = 0;
            }

            return (result);
        }

        /// <summary>
        /// loadFileName
        /// </summary>
        public string loadFileName
        {
            // Path handed to the highlighter, whose directory is used to resolve the body file
            // names of saved story boards.
            get;
            set;
        }

        /// <summary>
        /// nodeConfig1
        /// </summary>
        public TreeNode nodeConfig1
        {
            // Node whose story board body feeds keyword set 1; nodeConfig2 and nodeConfig3 feed
            // sets 2 and 3, and nodeConfig4 feeds the comment lines.
            get;
            set;
        }

        /// <summary>
        /// nodeConfig2
        /// </summary>
        public TreeNode nodeConfig2
        {
            get;
            set;
        }

        /// <summary>
        /// nodeConfig3
        /// </summary>
        public TreeNode nodeConfig3
        {
            get;
            set;
        }

        /// <summary>
        /// nodeConfig4
        /// </summary>
        public TreeNode nodeConfig4
        {
            get;
            set;
        }

        /// <summary>
        /// CStoryHighlighter CStoryEditorのHighlighter部分
        /// </summary>
        public IHighlighter CStoryHighlighter
        {
            get
            {
                // Every read builds a fresh highlighter from the current property values and
                // settings, so later changes to these properties only take effect on the next
                // read.
                return new CStoryEditorHighlighter(loadFileName,
                    nodeConfig1, nodeConfig2, nodeConfig3, nodeConfig4);
            }
        }
    }
}
