/*
 * Holds one deadline record as plain settable properties. The constructor gives every field a
 * starting value so that a new record has no nulls: empty strings, goalCount 1, lastCount 0, and
 * today's date for all three deadlines.
 */
using System;

namespace StoryDeadline
{
    /// <summary>
    /// 締切1件分のデータ。bData false は新規（まだ保存されていない）データを表す。
    /// </summary>
    public class CDeadlineData
    {
        public int index { get; set; }
        public int isDelete { get; set; }
        public string name { get; set; }
        public string outline { get; set; }
        public string category { get; set; }
        /// <summary>
        /// frmCount recounts storyFileName only when this is exactly 1; any other value counts as
        /// not linked.
        /// </summary>
        public int isStoryFile { get; set; }
        public string storyFileName { get; set; }
        public int goalCount { get; set; }
        /// <summary>
        /// frmCount overwrites this with its recount when the user presses OK.
        /// </summary>
        public int lastCount { get; set; }
        public DateTime FirstDeadline { get; set; }
        public DateTime LastDeadline { get; set; }
        public DateTime HellDeadline { get; set; }
        public Boolean bData { get; set; }

        public CDeadlineData() {
            index = 0;
            isDelete = 0;
            name = "";
            outline = "";
            category = "";
            isStoryFile = 0;
            storyFileName = "";
            goalCount = 1;
            lastCount = 0;
            FirstDeadline = DateTime.Today;
            LastDeadline = DateTime.Today;
            HellDeadline = DateTime.Today;
            bData = false;
        }
    }
}
