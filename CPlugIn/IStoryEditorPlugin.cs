using System.Windows.Forms;

namespace CPlugIn
{
    /// <summary>
    /// Add-in contract; each call that takes a DLL file name receives the add-in's own file.
    /// </summary>
    public interface IStoryEditorPlugin
    {
        bool init(string strDllFileName);

        string Version { get; }
        string Copyright { get; }

        bool isNodeOpen { get; }
        ToolStripMenuItem menu(string strDllFileName);
        /// <summary>
        /// Returns the node data after the add-in runs, including the dialog outcome in result.
        /// </summary>
        CStoryEditorPlugin run(CStoryEditorPlugin mPluginData);

        DialogResult config(string strDllFileName);
        bool isConfig { get; }
        ToolStripMenuItem configMenu(string strDllFileName);
    }
}
