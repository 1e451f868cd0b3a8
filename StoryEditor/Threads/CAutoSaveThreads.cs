/*
 * Saves the story tree to its XML story file on a one-shot background thread and reports a status
 * code to the UI through _DoFinish. The constructor works from a copy of the tree, and saveAction
 * sets the output path before calling saveStoryFile. saveStoryFile builds a root element for the
 * first top-level node with nested Board elements beneath it. Each board not marked as saved also
 * has its body text written to its own Shift_JIS file in the story file's folder. The XML is
 * written to disk only after the whole tree has been walked.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using StoryEditor.Properties;
using StoryEditorCore;

namespace StoryEditor.Threads
{
    class CAutoSaveThreads
    {
        bool bRun;

        Thread thread;
        Control pControl;

        TreeView pTreeView;
        /// <summary>
        /// Built fresh by each saveStoryFile call and shared with RecursiveShowToXml, which creates
        /// its elements from it.
        /// </summary>
        XmlDocument exportXmlDocument;

        /// <summary>
        /// Output path read by saveStoryFile and saveBody; saveAction must set it before either
        /// runs.
        /// </summary>
        string strFileName;
        string masterFileName;

        public delegate void DoFinish(int errCode);
        public event DoFinish _DoFinish;

        /// <summary>
        /// The nodes of the TreeView passed in are copied here, on the caller's (UI) thread, so the
        /// worker saves that copy and never reads the live control.
        /// </summary>
        public CAutoSaveThreads(Control objApp, TreeView objView, string objFileName)
        {
            this.pControl = objApp;
            this.pTreeView = new TreeView();
            foreach (TreeNode node in objView.Nodes) this.pTreeView.Nodes.Add((TreeNode)node.Clone());
            this.masterFileName = objFileName;

            bRun = false;
            thread = new Thread(new ThreadStart(ThreadMethod));
        }

        public void Run()
        {
            if (!bRun)
            {
                thread.Start();
                bRun = true;
            }
        }

        public void Stop()
        {
            if (bRun == true)
            {
                bRun = false;
            }
        }
        /// <summary>
        /// Maps a story type to an image index: 1 to 10 for the story kinds from Story to Food, 51
        /// to 56 for Setting and Config1 to Config5, and 0 for an empty or unrecognised type.
        /// </summary>
        private int getStoryImageIndex(string strType)
        {

            int iRtn = 0;
            if (strType == "")
            {
                iRtn = 0;
            }
            else if (strType == CStoryType.Story)
            {
                iRtn = 1;
            }
            else if (strType == CStoryType.StoryOpen)
            {
                iRtn = 2;
            }
            else if (strType == CStoryType.Character)
            {
                iRtn = 3;
            }
            else if (strType == CStoryType.Skill)
            {
                iRtn = 4;
            }
            else if (strType == CStoryType.Item)
            {
                iRtn = 5;
            }
            else if (strType == CStoryType.Event)
            {
                iRtn = 6;
            }
            else if (strType == CStoryType.Place)
            {
                iRtn = 7;
            }
            else if (strType == CStoryType.Building)
            {
                iRtn = 8;
            }
            else if (strType == CStoryType.Animal)
            {
                iRtn = 9;
            }
            else if (strType == CStoryType.Food)
            {
                iRtn = 10;
            }
            else if (strType == CStoryType.Setting)
            {
                iRtn = 51;
            }
            else if (strType == CStoryType.Config1)
            {
                iRtn = 52;
            }
            else if (strType == CStoryType.Config2)
            {
                iRtn = 53;
            }
            else if (strType == CStoryType.Config3)
            {
                iRtn = 54;
            }
            else if (strType == CStoryType.Config4)
            {
                iRtn = 55;
            }
            else if (strType == CStoryType.Config5)
            {
                iRtn = 56;
            }
            else
            {
                iRtn = 0;
            }

            return iRtn;
        }
        /// <summary>
        /// Walks the children of Parentnode depth first. Each Board element is appended to its
        /// parent element before recursing, so the XML nesting mirrors the tree. Each node's Tag
        /// must hold a CStoryBoard; otherwise the save throws and reports status 2.
        /// </summary>
        private void RecursiveShowToXml
            (TreeNode Parentnode, XmlNode ParentXmlNode)
        {
            foreach (TreeNode node in Parentnode.Nodes)
            {
                CStoryBoard mBoard = (CStoryBoard)node.Tag;


                XmlElement child = exportXmlDocument.CreateElement("Board");
                child.SetAttribute("type", mBoard.storyType);
                child.SetAttribute("title", mBoard.title);
                child.SetAttribute("body", mBoard.body);
                child.SetAttribute("iconNo", mBoard.iconNo.ToString());
                // The caret position is stored only when SaveLineFile is on; otherwise both
                // attributes are written as 0.
                if (Settings.Default.SaveLineFile)
                {
                    child.SetAttribute("Line", mBoard.LastLine.ToString());
                    child.SetAttribute("Column", mBoard.LastColumn.ToString());
                }
                else
                {
                    child.SetAttribute("Line", "0");
                    child.SetAttribute("Column", "0");
                }


                if (mBoard.isExpand)
                {
                    child.SetAttribute("isExpand", "true");
                }
                else
                {
                    child.SetAttribute("isExpand", "false");
                }
                // Unsaved bodies are written while the tree is walked, before the XML is saved, so
                // a body write that throws leaves the story file unwritten.
                if (!mBoard.isSave)
                {
                    saveBody(mBoard);
                }
                

                ParentXmlNode.AppendChild(child);
                this.RecursiveShowToXml(node, child);
            }
        }

        /// <summary>
        /// Returns the story type held in the node's Tag, or null when the node is null.
        /// </summary>
        static string GetTagType(TreeNode node)
        {
            if (node != null)
            {

                CStoryBoard mBoard = (CStoryBoard)node.Tag;
                
                return mBoard.storyType;
            }
            return null;
        }

        private void saveStoryFile()
        {
            exportXmlDocument = new XmlDocument();


            XmlDeclaration xmldecl = exportXmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
            exportXmlDocument.AppendChild(xmldecl);
            // Puts a line break between the XML declaration and the root element.
            XmlWhitespace whitespace = exportXmlDocument.CreateWhitespace(Environment.NewLine);
            exportXmlDocument.AppendChild(whitespace);

            // The export starts from the first top-level node; an empty tree throws here and the
            // save reports 2.
            CStoryBoard mBoard = (CStoryBoard)pTreeView.Nodes[0].Tag;

            XmlElement rootNode = exportXmlDocument.CreateElement("root");
            rootNode.SetAttribute("type", mBoard.storyType);
            rootNode.SetAttribute("title", mBoard.title);
            rootNode.SetAttribute("body", mBoard.body);
            rootNode.SetAttribute("iconNo", mBoard.iconNo.ToString());
            if (Settings.Default.SaveLineFile)
            {
                rootNode.SetAttribute("Line", mBoard.LastLine.ToString());
                rootNode.SetAttribute("Column", mBoard.LastColumn.ToString());
            }
            else
            {
                rootNode.SetAttribute("Line", "0");
                rootNode.SetAttribute("Column", "0");
            }
            if (mBoard.isExpand)
            {
                rootNode.SetAttribute("isExpand", "true");
            }
            else
            {
                rootNode.SetAttribute("isExpand", "false");
            }
            if (!mBoard.isSave)
            {
                saveBody(mBoard);
            }

            exportXmlDocument.AppendChild(rootNode);
            this.RecursiveShowToXml(pTreeView.Nodes[0], rootNode);

            exportXmlDocument.Save(strFileName);
        }
        /// <summary>
        /// Overwrites the body file named by mBoard.body, in the folder of strFileName, with the
        /// board's tmpBody text encoded as Shift_JIS.
        /// </summary>
        private void saveBody(CStoryBoard mBoard)
        {


            string strName = mBoard.body;

            using (StreamWriter cStream = new StreamWriter(Path.GetDirectoryName(strFileName)
                                                    + @"\" + strName, false, Encoding.GetEncoding("shift_jis")))
            {
                cStream.Write(mBoard.tmpBody);
                cStream.Flush();
                cStream.Close();
            }



        }
        private void saveAction()
        {
            // An empty file name reports 1 without writing anything, a completed save reports 0,
            // and a folder, story file or body that cannot be written reports 2.
            if (masterFileName != "")
            {
                string strPath = Path.GetDirectoryName(masterFileName);

                strFileName = masterFileName;

                int iSts = 0;
                try
                {
                    // Creates the story file's folder if it is missing, before anything is
                    // written.
                    Directory.CreateDirectory(strPath);
                    saveStoryFile();
                }
                catch
                {
                    iSts = 2;
                }
                pControl.Invoke(_DoFinish, iSts);
            }
            else
            {

                pControl.Invoke(_DoFinish, 1);
            }
        }


        /// <summary>
        /// Runs one save and ends; this thread never reads bRun, so Stop does not affect it.
        /// </summary>
        void ThreadMethod()
        {

            saveAction();
        }

    }
}
