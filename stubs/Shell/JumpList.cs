// Stand-in for the Windows taskbar jump list (System.Windows.Shell.JumpList / JumpTask of WPF's
// PresentationFramework), which Mono does not have. Apply() prints each task (title, arguments)
// to standard output instead of handing it to the taskbar.
using System;
using System.Collections.Generic;

namespace System.Windows.Shell
{
    public class JumpTask
    {
        public string Title { get; set; }
        public string CustomCategory { get; set; }
        public string ApplicationPath { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }
        public string IconResourcePath { get; set; }
        public int IconResourceIndex { get; set; }
        public string WorkingDirectory { get; set; }
    }

    public class JumpList
    {
        public List<JumpTask> JumpItems { get; } = new List<JumpTask>();
        public bool ShowRecentCategory { get; set; }
        public bool ShowFrequentCategory { get; set; }

        public void Apply()
        {
            foreach( JumpTask t in JumpItems )
            {
                Console.WriteLine( "JumpTask: [" + t.CustomCategory + "] " + t.Title + " " + t.Arguments );
            }
        }
    }
}
