/*
 * One record with a position index, a delete flag kept as an int, a name and a file path. bData
 * tells a real record from an empty placeholder.
 */
using System;

namespace StoryLauncher
{
    public class CLauncherData
    {
        public int index { get; set; }
        public int isDelete { get; set; }
        public string name { get; set; }
        public string storyFileName { get; set; }
        public DateTime storyWriterDate { get; set; }
        public Boolean bData { get; set; }

        public CLauncherData() {
            index = 0;
            isDelete = 0;
            name = "";
            storyFileName = "";
            storyWriterDate = DateTime.Now;
            bData = false;
        }
    }
}
