/*
 * Carries a node's type, title and file names, the file list, a menu flag and a dialog result as
 * settable properties, passed into and returned from the plugin interface's run method.
 */
using System.Windows.Forms;

namespace CPlugIn
{
    public class CStoryEditorPlugin
    {
        public bool bMenu { get; set; }
        public string strDllFileName { get; set; }

        public string strXmlFileName { get; set; }
        public string strNodeTypeName { get; set; }
        public int strNodeTypeNumber { get; set; }
        public string strNodeTitle { get; set; }
        public string strNodeFileName { get; set; }
        public string[] allFileList { get; set; }
        public DialogResult result { get; set; }
    }
}
