/*
 * Holds one story board as settable properties: its type name, title, body text and a second body
 * string, flags, icon number, last line and column values, a position index and a write time. The
 * constructor fills in the defaults.
 */
using System;

namespace StoryEditorCore
{
    public class CStoryBoard
    {
        #region プロパティ
        public String storyType { get; set; }
        public String title { get; set; }
        public String body { get; set; }
        public String tmpBody { get; set; }
        public Boolean isSave { get; set; }
        public Boolean isRoot { get; set; }
        public Boolean isExpand { get; set; }
        public int iconNo { get; set; }
        public Boolean isDelete { get; set; }
        public int LastLine { get; set; }
        public int LastColumn { get; set; }
        /// <summary>
        /// Index of this board in the editor's board array.
        /// </summary>
        public int iPos { get; set; }
        public DateTime LastWriteTime { get; set; }
        #endregion

        #region コンストラクタ
        public CStoryBoard()
        {
            // The type defaults to the shared CStoryType.Story string, so storyType holds a type
            // name as plain text.
            this.storyType = CStoryType.Story;
            this.title = "No Title";
            this.body = "";
            this.tmpBody = "";
            this.isSave = false;
            this.isRoot = false;
            this.isExpand = true;
            this.iconNo = 0;
            this.LastLine = 0;
            this.LastColumn = 0;
            // iPos and LastWriteTime are not set here, so a new board has iPos 0 and LastWriteTime
            // at DateTime.MinValue until a caller assigns them.
            this.isDelete = false;
        }
        #endregion
    }
}
