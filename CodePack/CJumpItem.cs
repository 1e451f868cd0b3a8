/*
 * A plain data holder for one entry with category, title, description, program path, arguments,
 * working directory, and an icon file with an index into it.
 */
namespace CodePack
{
    public class CJumpItem
    {
        public string CustomCategory { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Arguments { get; set; }
        public string ApplicationPath { get; set; }
        public string IconResourcePath { get; set; }
        public string WorkingDirectory { get; set; }
        public int IconResourceIndex { get; set; }

        /// <summary>
        /// Sets every string to empty and the index to 0, so no property of a new instance is null.
        /// </summary>
        public CJumpItem() {
            CustomCategory = "";
            Title = "";
            Description = "";
            Arguments = "";
            ApplicationPath = "";
            IconResourcePath = "";
            IconResourceIndex = 0;
            WorkingDirectory = "";
        }
    }
}
