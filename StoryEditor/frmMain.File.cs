/*
 * Menu and toolbar handlers of the main window are routed to shared action methods. These actions
 * cover editor clipboard work, saving and opening a story file, settings, starting external
 * programs, building insertion menus and opening helper windows. Saving walks the first top-level
 * tree node depth-first, writes each node's CStoryBoard as a nested XML element, and writes any
 * pending body text to a separate file in the story file's folder. Loading rebuilds CStoryBoard
 * objects and tree nodes from that XML and registers each board through treePutStory. _strFileName
 * is shared state: it is non-empty only after a successful load or a chosen save name, and the
 * open and save paths test it to decide what happens next.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using CodePack;
using Sgry.Azuki;
using StoryEditor.setting;
using StoryEditor.tool;
using StoryEditor.Threads;
using System.Xml;
using StoryEditor.Properties;
using StoryEditorCore;
using System.IO;

namespace StoryEditor
{
  public partial class frmMain : Form
  {
    #region メニュー

    private void copySubMenu_Click(object sender, EventArgs e)
    {
      copyAction();
    }

    /// <summary>
    /// Paste, cut and select-all act directly on the Azuki editor. Each has a menu handler and a
    /// sub-menu handler that both call the action, so a behavior change belongs in the action
    /// method alone.
    /// </summary>
    private void peastAction()
    {
      azukiBody.Paste();
    }

    private void peastMenu_Click(object sender, EventArgs e)
    {
      peastAction();
    }

    private void peastSubMenu_Click(object sender, EventArgs e)
    {
      peastAction();
    }

    private void cutAction()
    {
      azukiBody.Cut();
    }

    private void cutMenu_Click(object sender, EventArgs e)
    {
      cutAction();
    }

    private void cutSubMenu_Click(object sender, EventArgs e)
    {
      cutAction();
    }

    private void allselectAction()
    {
      azukiBody.SelectAll();
    }

    private void allselectMenu_Click(object sender, EventArgs e)
    {
      allselectAction();
    }

    private void allselectSubMenu_Click(object sender, EventArgs e)
    {
      allselectAction();
    }

    #endregion
    #region ファイル操作

    // 再帰的にサブノードを処理
    private void RecursiveShowToXml(TreeNode Parentnode, XmlNode ParentXmlNode)
    {
        // Depth-first walk that appends one Board element per child under ParentXmlNode, then
        // recurses with that element as the parent, so the XML nesting mirrors the tree. It writes
        // into exportXmlDocument, so saveStoryFile must create that document before calling in.
        foreach (TreeNode node in Parentnode.Nodes)
        {
            // Every node's Tag must hold a CStoryBoard; a null Tag throws on the attribute reads
            // that follow, and any other type throws on the cast.
            var board = (CStoryBoard) node.Tag;
            var story = exportXmlDocument.CreateElement("Board");
            story.SetAttribute("type", board.storyType);
            story.SetAttribute("title", board.title);
            // body is the body file's name relative to the story file's folder, not the text
            // itself; saveBody and the external-program actions resolve it against _strFileName's
            // directory.
            story.SetAttribute("body", board.body);
            if (node.IsExpanded)
            {
                story.SetAttribute("isExpand", "true");
            }
            else
            {
                story.SetAttribute("isExpand", "false");
            }
            // Pending text is written to the body file while the XML is still being built, so
            // every body file exists before the XML file is saved. The board is then marked saved,
            // tmpBody is emptied and the tooltip is refreshed with the new write time.
            if (!board.isSave)
            {
                saveBody(board);
                board.isSave = true;
                board.tmpBody = "";
                board.LastWriteTime = DateTime.Now;
                node.ToolTipText = showLastWriteTime(board, "");
            }
            story.SetAttribute("iconNo", board.iconNo.ToString());
            // With SaveLineFile off the caret position is still written, as 0 and 0, so a later
            // load restores the start of the text.
            if (Settings.Default.SaveLineFile)
            {
                story.SetAttribute("Line", board.LastLine.ToString());
                story.SetAttribute("Column", board.LastColumn.ToString());
            }
            else
            {
                story.SetAttribute("Line", "0");
                story.SetAttribute("Column", "0");
            }
            ParentXmlNode.AppendChild(story);
            // 再帰的にサブノードを処理
            RecursiveShowToXml(node, story);
        }
    }

    private static string GetTagType(TreeNode node)
    {
      if (node != null)
      {
        var board = (CStoryBoard) node.Tag;
        return board.storyType;
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Rebuilds exportXmlDocument from scratch on every save. Only treeView.Nodes[0] and its
    /// descendants are written; the first node becomes a root element with the same attributes as
    /// the Board elements.
    /// </summary>
    private void saveStoryFile()
    {
      exportXmlDocument = new XmlDocument();
      var xmlDeclaration = exportXmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
      exportXmlDocument.AppendChild(xmlDeclaration);
      // The newline whitespace node after the declaration puts the root element on its own line in
      // the saved file.
      var newLine = exportXmlDocument.CreateWhitespace(Environment.NewLine);
      exportXmlDocument.AppendChild(newLine);
      // Reading Nodes[0] requires at least one node; with an empty tree this line throws.
      var board = (CStoryBoard) treeView.Nodes[0].Tag;
      var rootStory = exportXmlDocument.CreateElement("root");
      rootStory.SetAttribute("type", board.storyType);
      rootStory.SetAttribute("title", board.title);
      rootStory.SetAttribute("body", board.body);
      if (treeView.Nodes[0].IsExpanded)
      {
        rootStory.SetAttribute("isExpand", "true");
      }
      else
      {
        rootStory.SetAttribute("isExpand", "false");
      }
      rootStory.SetAttribute("iconNo", board.iconNo.ToString());
      if (Settings.Default.SaveLineFile)
      {
        rootStory.SetAttribute("Line", board.LastLine.ToString());
        rootStory.SetAttribute("Column", board.LastColumn.ToString());
      }
      else
      {
        rootStory.SetAttribute("Line", "0");
        rootStory.SetAttribute("Column", "0");
      }
      var node = treeView.Nodes[0];
      if (!board.isSave)
      {
        saveBody(board);
        board.isSave = true;
        board.tmpBody = "";
        board.LastWriteTime = DateTime.Now;
        node.ToolTipText = showLastWriteTime(board, "");
      }
      exportXmlDocument.AppendChild(rootStory);
      // 再帰的にサブノードを処理
      RecursiveShowToXml(node, rootStory);
      // Overwrites any file at _strFileName. Exceptions from Save are not caught here or in
      // saveAction, so they reach the caller.
      exportXmlDocument.Save(_strFileName);
    }

    /// <summary>
    /// Joins the story file's folder and the body name with a backslash, then writes tmpBody there.
    /// For example, _strFileName C:\s\story.xml and body note.txt give C:\s\note.txt.
    /// </summary>
    private void saveBody(CStoryBoard mBoard)
    {
      var bodyName = mBoard.body;
      var fileName = Path.GetDirectoryName(_strFileName) + "\\" + bodyName;
      CCodePack.saveFile(fileName, mBoard.tmpBody);
    }

    /// <summary>
    /// Returns true only when the story XML was written. An empty _strFileName means there is no
    /// file yet, so saveStoryFileName is asked for one. A name chosen now that already exists needs
    /// an overwrite confirmation; a name already in use is saved over without asking.
    /// </summary>
    private bool saveAction()
    {
        var ret = false;
        var bNewFile = false;
        if (_strFileName == "")
        {
            saveStoryFileName();
            bNewFile = true;
        }
        // Checked again after the dialog, because saveStoryFileName leaves the name empty when no
        // file was chosen, and the save is then abandoned.
        if (_strFileName == "")
        {
            ret = false;
        }
        else if (bNewFile)
        {
            if (File.Exists(_strFileName))
            {
                var result = MessageBox.Show(
                    "ファイルが存在します。上書きしますか？" + Environment.NewLine + "※)ストーリー/キャラクター/能力/アイテム/イベントは、残る可能性があります。",
                    "ファイル保存", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    saveStoryFile();
                    ret = true;
                }
                else if (result == DialogResult.No)
                {
                    // The declined name is dropped, so a later save asks again instead of
                    // overwriting it.
                    _strFileName = "";
                    ret = false;
                }
            }
            else
            {
                saveStoryFile();
                ret = true;
            }
        }
        else
        {
          saveStoryFile();
          ret = true;
        }
        // After a successful save, timerAction runs. With SaveAutoBackup on, a backup folder is
        // created beside the story file (CreateDirectory is harmless if it exists) and
        // CAutoBackupThreads is started on mStoryBoard with SaveAutoBackupDoFinish attached.
        // timer.Tag is set to true once it has started.
        if (ret)
        {
          timerAction();
          if (Settings.Default.SaveAutoBackup)
          {
            // 別スレッドで保存
            var fileName = Path.GetDirectoryName(_strFileName) + "\\backup";
            Directory.CreateDirectory(fileName);
            var backupThread = new CAutoBackupThreads(this, mStoryBoard, _strFileName, fileName, 1);
            backupThread._DoFinish += SaveAutoBackupDoFinish;
            backupThread.Run();
            timer.Tag = true;
          }
        }
        // The title is refreshed on every outcome, including a cancelled or declined save.
        setTitleFileName();
        return ret;
    }

    private void saveMenu_Click(object sender, EventArgs e)
    {
      saveAction();
    }

    private void saveTool_Click(object sender, EventArgs e)
    {
      saveAction();
    }

    private void assaveMenu_Click(object sender, EventArgs e)
    {
      // Save As works by blanking the name so saveAction asks for a new one. On cancel, or a
      // declined overwrite, the old name is restored, so the open story keeps its file.
      // Saved bodies are read into tmpBody and marked unsaved, so the save writes every body
      // beside the new file too.
      foreach (var board in mStoryBoard)
      {
        // Boards that are already unsaved keep their pending tmpBody. Deleted boards are skipped,
        // so their bodies are not carried to the new location.
        if (board.isSave && !board.isDelete)
        {
          board.tmpBody = loadBody(board);
          board.isSave = false;
        }
      }
      var oldFileName = _strFileName;
      _strFileName = "";
      saveAction();
      if (_strFileName == "")
      {
        _strFileName = oldFileName;
      }
      setTitleFileName();
    }

    // 開いているファイルを再帰的にサブノードを処理
    private void UpdateExpand(TreeNode RootTreeNode)
    {
        // Expands each descendant whose board has isExpand set. It recurses into every child
        // whether or not that child is expanded, so flags deep inside a collapsed branch are still
        // applied. The starting node itself is left alone.
        foreach (TreeNode node in RootTreeNode.Nodes)
        {
            if (((CStoryBoard)node.Tag).isExpand )
            {
                node.Expand();
            }
            // 再帰的にサブノードを処理
            UpdateExpand(node);
        }
    }

    // 再帰的にサブノードを処理
    private void RecursiveShowToTreeNode(XmlNode Parentnode, TreeNode ParenttreeNode, string dwFileName)
    {
        // Inverse of RecursiveShowToXml: each child element becomes a CStoryBoard and a TreeNode
        // under ParenttreeNode, and then that element's own children are read recursively.
        foreach (XmlNode node in Parentnode.ChildNodes)
        {
            // Child nodes named #text are skipped; every other child is cast to XmlElement.
            if (node.Name != "#text")
            {
                var myStoryBoard = new CStoryBoard();
                myStoryBoard.storyType = ((XmlElement)node).GetAttribute("type");
                myStoryBoard.title = ((XmlElement)node).GetAttribute("title");
                var body = ((XmlElement)node).GetAttribute("body");
                // A missing body name, or one that resolves outside the story folder, is replaced
                // with a name from getSecretFileName. That name is built from the type's first
                // letter, two random characters and an underscore. An empty storyType makes
                // Substring throw, and the exception reaches loadStoryFile's catch.
                if (body == "" || !isBodyInFolder(dwFileName, body))
                {
                    myStoryBoard.body = getSecretFileName(myStoryBoard.storyType.Substring(0, 1) + CCodePack.getRandomString(2) + "_");
                }
                else
                {
                    myStoryBoard.body = body;
                }
                // Only the exact string true sets isExpand; any other value, including a missing
                // attribute, loads as collapsed.
                if (((XmlElement)node).GetAttribute("isExpand") == "true")
                {
                    myStoryBoard.isExpand = true;
                }
                else
                {
                    myStoryBoard.isExpand = false;
                }
                var strIconNo = ((XmlElement)node).GetAttribute("iconNo");
                myStoryBoard.iconNo = getNodeIconNo(myStoryBoard, strIconNo, dwFileName);
                myStoryBoard.LastWriteTime = getLastWriteTime(myStoryBoard, dwFileName);
                // Line and Column fall back to 0 when missing or not a valid Int32. For example,
                // abc or 99999999999 both make Int32.Parse throw, so either gives 0.
                var strLastLine = ((XmlElement)node).GetAttribute("Line");
                if (strLastLine == "")
                {
                  myStoryBoard.LastLine = 0;
                }
                else
                {
                  try
                  {
                    myStoryBoard.LastLine = Int32.Parse(strLastLine);
                  }
                  catch
                  {
                    myStoryBoard.LastLine = 0;
                  }
                }
                var strLastColumn = ((XmlElement)node).GetAttribute("Column");
                if (strLastColumn == "")
                {
                  myStoryBoard.LastColumn = 0;
                }
                else
                {
                  try
                  {
                    myStoryBoard.LastColumn = Int32.Parse(strLastColumn);
                  }
                  catch
                  {
                    myStoryBoard.LastColumn = 0;
                  }
                }
                // Nested boards always start as saved, with an empty tmpBody, because their text
                // lives in the body files; isRoot is false for all of them.
                myStoryBoard.isSave = true;
                myStoryBoard.isRoot = false;
                myStoryBoard.tmpBody = "";
                var tn = new TreeNode(myStoryBoard.title);
                tn.ImageIndex = myStoryBoard.iconNo;
                tn.SelectedImageIndex = myStoryBoard.iconNo;
                // treePutStory registers the board, and its return value is kept in iPos.
                myStoryBoard.iPos = treePutStory(myStoryBoard);
                tn.Tag = myStoryBoard;
                tn.ToolTipText = showLastWriteTime(myStoryBoard, dwFileName);
                ParenttreeNode.Nodes.Add(tn);
                // 再帰的にサブノードを処理
                RecursiveShowToTreeNode(node, tn, dwFileName);
            }
        }
    }

  // 本文ファイル名がストーリーファイルのフォルダ内を指しているか
  private static bool isBodyInFolder(string dwFileName, string body)
  {
    // Resolves body against the story file's directory and accepts it only if the full path stays
    // inside that directory and is longer than it; the comparison ignores case. For a story at
    // C:\s\a.xml: b.txt gives C:\s\b.txt and is accepted, while ..\x.txt gives C:\x.txt and is
    // rejected. Any exception while handling the paths returns false.
    try
    {
      var dir = Path.GetDirectoryName(Path.GetFullPath(dwFileName));
      // The trailing separator stops a sibling folder such as C:\s2 from passing a StartsWith test
      // against C:\s.
      if (!dir.EndsWith("\\"))
      {
        dir += "\\";
      }
      dir = Path.GetFullPath(dir); // 区切り文字を full と揃える（Mono では "\\" が "/" になる）
      var full = Path.GetFullPath(Path.Combine(dir, body));
      return full.StartsWith(dir, StringComparison.OrdinalIgnoreCase) && full.Length > dir.Length;
    }
    catch
    {
      return false;
    }
  }

  /// <summary>
  /// Imports a file under baseNode while keeping the current story's file name. loadStoryFile
  /// overwrites _strFileName on both success and failure, which is why the name is restored
  /// afterwards.
  /// </summary>
  private void loadTemplateFile(string dwFileName, TreeNode baseNode, bool bSave)
  {
    var savename = _strFileName; // 変更を行うためファイル名を退避
    loadStoryFile(dwFileName, baseNode, bSave);
    _strFileName = savename; // 変更を行った分を復元する
  }

  /// <summary>
  /// With baseNode null, the tree, title, editor and board collection are reset and the file's root
  /// becomes a new top-level node; otherwise it is attached under baseNode. _strFileName becomes
  /// dwFileName on success. It becomes empty on any exception, or when a top-level load's root is
  /// not of type Story; callers read it as the result.
  /// </summary>
  private void loadStoryFile(string dwFileName, TreeNode baseNode, bool bSave)
    {
      // bEvent stays true for the whole load and is cleared at the end, also after a caught
      // exception, because the catch does not rethrow.
      bEvent = true;
      if (baseNode == null)
      {
        treeView.Nodes.Clear();
        txtTitle.Text = "";
        azukiBody.Text = "";
        azukiBody.Document.Text = "";
        mStoryBoard = null;
      }
      importXmlDocument = new XmlDocument();
      try
      {
        importXmlDocument.Load(dwFileName);
        XmlNode node = importXmlDocument.DocumentElement;
        var myStoryBoard = new CStoryBoard();
        myStoryBoard.storyType = ((XmlElement)node).GetAttribute("type");
        myStoryBoard.title = ((XmlElement)node).GetAttribute("title");
        var body = ((XmlElement)node).GetAttribute("body");
        if (body == "" || !isBodyInFolder(dwFileName, body))
        {
          myStoryBoard.body = getSecretFileName(myStoryBoard.storyType.Substring(0, 1) +
                                                CCodePack.getRandomString(2) + "_");
        }
        else
        {
          myStoryBoard.body = body;
        }
        if (((XmlElement)node).GetAttribute("isExpand") == "true")
        {
          myStoryBoard.isExpand = true;
        }
        else
        {
          myStoryBoard.isExpand = false;
        }
        var strIconNo = ((XmlElement)node).GetAttribute("iconNo");
        myStoryBoard.iconNo = getNodeIconNo(myStoryBoard, strIconNo, dwFileName);
        myStoryBoard.LastWriteTime = getLastWriteTime(myStoryBoard, dwFileName);
        var strLastLine = ((XmlElement)node).GetAttribute("Line");
        if (strLastLine == "")
        {
          myStoryBoard.LastLine = 0;
        }
        else
        {
          try
          {
            myStoryBoard.LastLine = Int32.Parse(strLastLine);
          }
          catch
          {
            myStoryBoard.LastLine = 0;
          }
        }
        var strLastColumn = ((XmlElement)node).GetAttribute("Column");
        if (strLastColumn == "")
        {
          myStoryBoard.LastColumn = 0;
        }
        else
        {
          try
          {
            myStoryBoard.LastColumn = Int32.Parse(strLastColumn);
          }
          catch
          {
            myStoryBoard.LastColumn = 0;
          }
        }
        // Unlike nested boards, the root's isSave comes from the caller; isRoot is true only for a
        // top-level load.
        myStoryBoard.isSave = bSave;
        myStoryBoard.isRoot = baseNode == null;
        myStoryBoard.tmpBody = "";
        myStoryBoard.isDelete = false;
        // A top-level load accepts only a root of type Story, while under baseNode any type is
        // accepted. A rejected top-level file leaves the tree cleared and the name empty.
        if (myStoryBoard.storyType == "Story" || baseNode != null)
        {
          var tn = new TreeNode(myStoryBoard.title);
          tn.ImageIndex = myStoryBoard.iconNo;
          tn.SelectedImageIndex = myStoryBoard.iconNo;
          tn.ToolTipText = showLastWriteTime(myStoryBoard, dwFileName);
          myStoryBoard.iPos = treePutStory(myStoryBoard);
          tn.Tag = myStoryBoard;
          if (baseNode == null)
          {
            treeView.Nodes.Add(tn);
          }
          else
          {
            baseNode.Nodes.Add(tn);
          }
          // Children are added before the Expand calls so the saved expansion flags can be applied
          // across the whole new subtree.
          RecursiveShowToTreeNode(node, tn, dwFileName);
          if (myStoryBoard.isExpand)
          {
            tn.Expand();
          }
          UpdateExpand(tn);
          _strFileName = dwFileName;
        }
        else
        {
          _strFileName = "";
        }
      }
      catch
      {
        // Any failure during loading or parsing, such as a missing file, malformed XML or a bad
        // cast, ends here with an empty name, which callers treat as failure.
        _strFileName = "";
      }
      bEvent = false;
    }

    /// <summary>
    /// Loads a story as the whole document. On failure it shows a notice and starts a new story
    /// with newStory. On success it records the path in mFileLists and in
    /// Settings.lastOpenFileName, and refreshes keyword coloring.
    /// </summary>
    private void openAction(string dwFileName)
    {
      loadStoryFile(dwFileName, null, true);
      if (_strFileName == "")
      {
        MessageBox.Show("ストーリボードファイルではありません。" + Environment.NewLine + "新規ストーリボードファイルを開きます。", "新規ファイル",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        treeView.Nodes.Clear();
        mStoryBoard = null;
        newStory();
      }
      else
      {
        if (mFileLists != null)
        {
          // Earlier equal entries are blanked rather than removed, and the path is then appended,
          // so the array only grows. For example, [a, b] after reopening a becomes ["", b, a]. The
          // match is an exact, case-sensitive string compare.
          for (var i = 0; i < mFileLists.Length; i++)
          {
            if (_strFileName == mFileLists[i])
            {
              // 重複しないように、消して入れる
              mFileLists[i] = "";
            }
          }
          var iCount = mFileLists.Length;
          Array.Resize(ref mFileLists, iCount + 1);
          mFileLists[iCount] = _strFileName;
        }
        else
        {
          mFileLists = new string[1];
          mFileLists[0] = _strFileName;
        }
        Settings.Default.lastOpenFileName = dwFileName;
        Settings.Default.Save();
        setAzukiKeywordRegist(); // 開いたストーリーの個別設定の言葉で色付けする（起動時・履歴からも）
      }
    }

    private void openAction()
    {
      // An empty result from openStoryFileName skips loading, but the title, timer and editor
      // settings below are still refreshed.
      var dwFileName = openStoryFileName();
      if (dwFileName != "")
      {
        openAction(dwFileName);
        if (_strFileName != "")
        {
          // With loadBackup on, the story that was just opened is copied to a loadBackup folder
          // beside it, started the same way as the backup after saving.
          if (Settings.Default.loadBackup)
          {
            // 別スレッドで保存
            var fileName = Path.GetDirectoryName(_strFileName) + "\\loadBackup";
            Directory.CreateDirectory(fileName);
            var backupThread = new CAutoBackupThreads(this, mStoryBoard, _strFileName, fileName, 1);
            backupThread._DoFinish += SaveAutoBackupDoFinish;
            backupThread.Run();
            timer.Tag = true;
          }
        }
        // Runs for any chosen file, whether the load succeeded or fell back to a new story.
        menuEnableAction(false);
      }
      setTitleFileName();
      timerAction();
      setAzuki(false);
    }

    private void fileOpen_Click(object sender, EventArgs e)
    {
      openAction();
    }

    private void openTool_Click(object sender, EventArgs e)
    {
      openAction();
    }

    #endregion
    #region 設定

    private void configAction()
    {
      // ShowDialog blocks until the settings window closes, so timerAction and setAzuki(false)
      // pick up whatever was changed there.
      var cfg = new frmConfig();
      cfg.ShowDialog();
      timerAction();
      setAzuki(false);
    }

    private void configTool_Click(object sender, EventArgs e)
    {
      configAction();
    }

    private void configMenu_Click(object sender, EventArgs e)
    {
      configAction();
    }

    #endregion

    #region ソフト関連

    private void wordAction()
    {
      // An empty wordFile setting stops here with a notice.
      var wordFile = Settings.Default.wordFile;
      if (wordFile == "")
      {
        MessageBox.Show("設定がされていません。" + Environment.NewLine + "word ファイルの設定を行って下さい。", "Word起動",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        return;
      }
      // azukiBody.Tag must hold the CStoryBoard being edited. The path is built the same way as in
      // saveBody, so it finds the file a save writes; a board never saved has no file and gets the
      // save notice.
      var bodyName = ((CStoryBoard)azukiBody.Tag).body;
      var fileName = Path.GetDirectoryName(_strFileName) + "\\" + bodyName;
      if (File.Exists(fileName))
      {
        // With TextToWord on, the body file is passed to the program only after a Yes, and the
        // dialog defaults to No. With it off, the program starts without any file.
        if (Settings.Default.TextToWord)
        {
          var result = MessageBox.Show(
            "直接ストリーファイルを開きます。" + Environment.NewLine + "ファイル形式が変わる可能性があります(テキスト形式で保存を選んでください)" +
            Environment.NewLine + "それでも直接ファイルを開きますか？", "Word起動", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
            MessageBoxDefaultButton.Button2);
          if (result == DialogResult.Yes)
          {
            CCodePack.shell(false, wordFile, fileName);
          }
        }
        else
        {
          CCodePack.shell(wordFile);
        }
      }
      else
      {
        MessageBox.Show("情報がみつかりません。" + Environment.NewLine + "保存を行ってから実行して下さい。", "Word起動", MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
      }
    }

    private void wordMenu_Click(object sender, EventArgs e)
    {
      wordAction();
    }

    private void wordTool_Click(object sender, EventArgs e)
    {
      wordAction();
    }

    private void tomarigiAction()
    {
      // Same checks as wordAction, but an existing body file is passed to the tomarigiFile program
      // without a confirmation.
      var tomarigiFile = Settings.Default.tomarigiFile;
      if (tomarigiFile == "")
      {
        MessageBox.Show("設定がされていません。" + Environment.NewLine + "Tomarigi ファイルの設定を行って下さい。", "Tomarigi起動",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        return;
      }
      var bodyName = ((CStoryBoard)azukiBody.Tag).body;
      var fileName = Path.GetDirectoryName(_strFileName) + "\\" + bodyName;
      if (File.Exists(fileName))
      {
        CCodePack.shell(tomarigiFile, fileName);
      }
      else
      {
        MessageBox.Show("情報がみつかりません。" + Environment.NewLine + "保存を行ってから実行して下さい。", "Tomarigi起動",
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
      }
    }

    private void tomarigiMenu_Click(object sender, EventArgs e)
    {
      tomarigiAction();
    }

    private void tomarigiTool_Click(object sender, EventArgs e)
    {
      tomarigiAction();
    }

    #endregion

    #region メニューアイテム作成
      // メニューで作った物の検索
      private ToolStripMenuItem getItemMenu(string strMenu, string strToolTip)
      {
        // Returns the top-level itemList entry whose Text equals strMenu; a found entry keeps its
        // own tooltip. If none matches, the new item built here is returned. The foreach cast
        // requires every item in itemList.Items to be a ToolStripMenuItem.
        var tsMenu = new ToolStripMenuItem();
        tsMenu.Text = strMenu;
        tsMenu.ToolTipText = strToolTip;
        foreach (ToolStripMenuItem item in itemList.Items)
        {
          if (item.Text == strMenu)
          {
            tsMenu = item;
            break;
          }
        }
        return tsMenu;
      }

      // 親付き項目を追加
      private void itemMenuParentAdd(string strTitle, string strMenu, string strTitleToolTip, string strMenuToolTip)
      {
        // With a parent title and menuParentLevel on, the entry goes into a submenu named after
        // the parent, so boards that share a parent are grouped together. Otherwise it is added
        // flat. Every path attaches Item_OnClick, so choosing any entry inserts its title into the
        // text.
        if (strMenu != "")
        {
          if (Settings.Default.menuParentLevel)
          {
            var tsMenu = getItemMenu(strMenu, strMenuToolTip);
            // 親付き
            // メニューの追加の追加
            var ItemMenu = new ToolStripMenuItem();
            ItemMenu.Text = strTitle;
            ItemMenu.ToolTipText = strTitleToolTip;
            ItemMenu.Click += Item_OnClick;
            tsMenu.DropDownItems.Add(ItemMenu);
            itemList.Items.Add(tsMenu);
          }
          else
          {
            // 親強制
            // 親無しと同じ動き
            var tsItem = new ToolStripMenuItem();
            tsItem.Text = strTitle;
            tsItem.ToolTipText = strTitleToolTip;
            tsItem.Click += Item_OnClick;
            itemList.Items.Add(tsItem);
          }
        }
        else
        {
          // 親無し
          var tsItem = new ToolStripMenuItem();
          tsItem.Text = strTitle;
          tsItem.ToolTipText = strTitleToolTip;
          tsItem.Click += Item_OnClick;
          itemList.Items.Add(tsItem);
        }
      }

    // メニューアイテム追加
    private void itemMenuAdd(TreeNode mNode, string strType)
    {
      // Depth-first walk under mNode that adds an entry for each non-deleted board of strType.
      // Children are visited even when their parent does not match, so matching boards nested
      // under other types still appear. A node with a null Tag is skipped together with its whole
      // subtree.
      for (var i = 0; i < mNode.Nodes.Count; i++)
      {
        var tsNode = mNode.Nodes[i];
          var tsTab = (CStoryBoard)tsNode.Tag;
          if (tsTab != null)
          {
            if (!tsTab.isDelete && tsTab.storyType == strType)
            {
              var strTitle = tsTab.title;
              // The tooltip is the first line of the board's body from loadBody, so each matching
              // board's body is read every time the menu opens.
              var strTitleToolTip = getFirstLineText(loadBody(tsTab, ""));
              string strParentTitle, strMenuToolTip;
              if (tsNode.Parent == null)
              {
                strParentTitle = "";
                strMenuToolTip = "";
              }
              else
              {
                strParentTitle = tsNode.Parent.Text;
                var pTsTab = (CStoryBoard)tsNode.Parent.Tag;
                if (pTsTab != null)
                {
                  strMenuToolTip = getFirstLineText(loadBody(pTsTab, ""));
                }
                else
                {
                  strMenuToolTip = "";
                }
              }
              itemMenuParentAdd(strTitle, strParentTitle, strTitleToolTip, strMenuToolTip);
            }
            if (tsNode.Nodes.Count > 0)
            {
              itemMenuAdd(tsNode, strType);
            }
          }
      }
    }

    // メニューリスト展開
    private void itemListDropDownOpeningAction(string strType)
    {
      // 再作成の為 以前のリストを消す
      itemList.Items.Clear();
      // itemList is rebuilt from scratch each time a selection menu opens. Top-level nodes get the
      // same checks as in itemMenuAdd, but they have no parent, so their entries are added without
      // a submenu. Their subtrees are then walked by itemMenuAdd.
      for (var i = 0; i < treeView.Nodes.Count; i++)
      {
        var tsNode = treeView.Nodes[i];
        var tsTab = (CStoryBoard)tsNode.Tag;
        if (tsTab != null)
        {
          if (!tsTab.isDelete && tsTab.storyType == strType)
          {
            var strTitle = tsTab.title;
            var strTitleToolTip = getFirstLineText(loadBody(tsTab, ""));
            string strParentTitle, strMenuToolTip;
            if (tsNode.Parent == null)
            {
              strParentTitle = "";
              strMenuToolTip = "";
            }
            else
            {
              strParentTitle = tsNode.Parent.Text;
              var pTsTab = (CStoryBoard)tsNode.Parent.Tag;
              if (pTsTab != null)
              {
                strMenuToolTip = getFirstLineText(loadBody(pTsTab, ""));
              }
              else
              {
                strMenuToolTip = "";
              }
            }
            itemMenuParentAdd(strTitle, strParentTitle, strTitleToolTip, strMenuToolTip);
          }
          if (tsNode.Nodes.Count > 0)
          {
            itemMenuAdd(tsNode, strType);
          }
        }
      }
    }

    #endregion
    #region メニュー「挿入」

    #region ツールチップ操作系

    #region ツールチップの追加

    /// <summary>
    /// Each toolbar and sub-menu handler passes its own CStoryType constant, so the list shows only
    /// boards of that one type.
    /// </summary>
    private void characterSelectTool_DropDownOpening(object sender, EventArgs e)
    {
      itemListDropDownOpeningAction(CStoryType.Character);
    }

    private void skillSelectTool_DropDownOpening(object sender, EventArgs e)
    {
      itemListDropDownOpeningAction(CStoryType.Skill);
    }

    private void itemSelectTool_DropDownOpening(object sender, EventArgs e)
    {
      itemListDropDownOpeningAction(CStoryType.Item);
    }

    private void eventSelectMenu_DropDownOpening(object sender, EventArgs e)
    {
      itemListDropDownOpeningAction(CStoryType.Event);
    }

    private void characterSelectSubMenu_DropDownOpening(object sender, EventArgs e)
    {
      itemListDropDownOpeningAction(CStoryType.Character);
    }

    private void skillSelectSubMenu_DropDownOpening(object sender, EventArgs e)
    {
      itemListDropDownOpeningAction(CStoryType.Skill);
    }

    private void itemSelectSubMenu_DropDownOpening(object sender, EventArgs e)
    {
      itemListDropDownOpeningAction(CStoryType.Item);
    }

    private void eventSelectSubMenu_DropDownOpening(object sender, EventArgs e)
    {
      itemListDropDownOpeningAction(CStoryType.Event);
    }

    private void placeSelectTool_DropDownOpening(object sender, EventArgs e)
    {
        itemListDropDownOpeningAction(CStoryType.Place);
    }

    private void buildingSelectTool_DropDownOpening(object sender, EventArgs e)
    {
        itemListDropDownOpeningAction(CStoryType.Building);
    }

    private void animalSelectTool_DropDownOpening(object sender, EventArgs e)
    {
        itemListDropDownOpeningAction(CStoryType.Animal);
    }

    private void foodSelectTool_DropDownOpening(object sender, EventArgs e)
    {
        itemListDropDownOpeningAction(CStoryType.Food);
    }

    private void placeSelectSubMenu_DropDownOpening(object sender, EventArgs e)
    {
        itemListDropDownOpeningAction(CStoryType.Place);
    }

    private void buildingSelectSubMenu_DropDownOpening(object sender, EventArgs e)
    {
        itemListDropDownOpeningAction(CStoryType.Building);
    }

    private void animalSelectSubMenu_DropDownOpening(object sender, EventArgs e)
    {
        itemListDropDownOpeningAction(CStoryType.Animal);
    }

    private void foodSelectSubMenu_DropDownOpening(object sender, EventArgs e)
    {
        itemListDropDownOpeningAction(CStoryType.Food);
    }

    #endregion

    #region ツールチップのメニュー押下時の動き

    private void Item_OnClick(object sender, EventArgs e)
    {
      var itemText = ((ToolStripMenuItem)sender).Text;
      var insertStrLen = itemText.Length;
      var iIndex = azukiBody.Document.CaretIndex;
      int iLine, iColumn;
      // The caret's line and column are captured first. The column is then shifted by the
      // inserted length so the caret ends up after the inserted text.
      azukiBody.Document.GetCaretIndex(out iLine, out iColumn);
      iColumn += insertStrLen;
      azukiBody.Document.Text = azukiBody.Document.Text.Insert(iIndex, itemText);
      azukiBody.Document.SetCaretIndex(iLine, iColumn);
    }

    #endregion

    #endregion

    #endregion
    #region 調べる

    private void wikiAction()
    {
      // If reading the selection throws, a fixed placeholder phrase is searched instead.
      string findWord;
      try
      {
        findWord = azukiBody.GetSelectedText();
      }
      catch
      {
        findWord = "wikiで検索";
      }
      // With SimpleAPI on, the search runs in an in-app frmWiki window; otherwise the word is
      // appended to a Japanese Wikipedia address and opened through CCodePack.shell.
      if (Settings.Default.SimpleAPI)
      {
        // A saved position of exactly (0, 0) is treated as never set and is replaced with this
        // form's Location before the window opens. The dictionary, word, ruby and ruby-replace
        // actions below repeat this check, each with its own setting.
        if (Settings.Default.frmWiki_Point.X == 0)
        {
          if (Settings.Default.frmWiki_Point.Y == 0)
          {
            Settings.Default.frmWiki_Point = Location;
            Settings.Default.Save();
          }
        }
        var fWiki = new frmWiki(findWord);
        fWiki.runWiki();
        fWiki.Show();
      }
      else
      {
        CCodePack.shell("https://ja.wikipedia.org/wiki/" + findWord);
      }
    }

    private void wikiTool_Click(object sender, EventArgs e)
    {
      wikiAction();
    }

    private void wikiMenu_Click(object sender, EventArgs e)
    {
      wikiAction();
    }

    private void wikiSubMenu_Click(object sender, EventArgs e)
    {
      wikiAction();
    }

    private void dictionaryAction()
    {
      if (Settings.Default.frmDictionaryPoint.X == 0)
      {
        if (Settings.Default.frmDictionaryPoint.Y == 0)
        {
          Settings.Default.frmDictionaryPoint = Location;
          Settings.Default.Save();
        }
      }
      string findWord;
      try
      {
        findWord = azukiBody.GetSelectedText();
      }
      catch
      {
        findWord = "";
      }
      // Only one dictionary window is kept: the first open form titled 辞書検索 is closed before a new
      // one opens with the selection. The match is by window title text only.
      foreach (Form frm in Application.OpenForms)
      {
        if (frm.Text == "辞書検索")
        {
          frm.Close();
          break;
        }
      }
      var fWikiDictionary = new frmDictionary();
      fWikiDictionary.setWord(findWord);
      fWikiDictionary.Show();
    }

    private void dictionaryMenu_Click(object sender, EventArgs e)
    {
      dictionaryAction();
    }

    private void dictionaryTool_Click(object sender, EventArgs e)
    {
      dictionaryAction();
    }

    private void dictionarySubMenu_Click(object sender, EventArgs e)
    {
      dictionaryAction();
    }

    private void createAction()
    {
      if (Settings.Default.frmCreateWordPoint.X == 0)
      {
        if (Settings.Default.frmCreateWordPoint.Y == 0)
        {
          Settings.Default.frmCreateWordPoint = Location;
          Settings.Default.Save();
        }
      }
      string findWord;
      try
      {
        findWord = azukiBody.GetSelectedText();
      }
      catch
      {
        findWord = "";
      }
      // Same single-window rule for the 言葉作成 window. frmCreateWord is given azukiBody along with
      // the selected word.
      foreach (Form frm in Application.OpenForms)
      {
        if (frm.Text == "言葉作成")
        {
          frm.Close();
          break;
        }
      }
      var fCreateWord = new frmCreateWord(azukiBody, findWord);
      fCreateWord.Show();
    }

    private void createMenu_Click(object sender, EventArgs e)
    {
      createAction();
    }

    private void createTool_Click(object sender, EventArgs e)
    {
      createAction();
    }

    private void createSubMenu_Click(object sender, EventArgs e)
    {
      createAction();
    }

    private void rubyAction()
    {
      if (Settings.Default.frmModifiPoint.X == 0)
      {
        if (Settings.Default.frmModifiPoint.Y == 0)
        {
          Settings.Default.frmModifiPoint = Location;
          Settings.Default.Save();
        }
      }
      string findWord;
      try
      {
        findWord = azukiBody.GetSelectedText();
      }
      catch
      {
        findWord = "";
      }
      // Same single-window rule for the ルビ作成 window; frmModifi is given the editor and the
      // selection.
      foreach (Form frm in Application.OpenForms)
      {
        if (frm.Text == "ルビ作成")
        {
          frm.Close();
          break;
        }
      }
      var fRuby = new frmModifi(azukiBody, findWord);
      fRuby.Show();
    }

    private void rubyTool_Click(object sender, EventArgs e)
    {
      rubyAction();
    }

    private void rubyMenu_Click(object sender, EventArgs e)
    {
      rubyAction();
    }

    private void rubySubMenu_Click(object sender, EventArgs e)
    {
      rubyAction();
    }

    private void rubyChangeAction()
    {
      if (Settings.Default.frmRubyPoint.X == 0)
      {
        if (Settings.Default.frmRubyPoint.Y == 0)
        {
          Settings.Default.frmRubyPoint = Location;
          Settings.Default.Save();
        }
      }
      // Same single-window rule for the ルビ置換 window. Unlike the other helpers, no selection is
      // read; frmRuby receives only the editor.
      foreach (Form frm in Application.OpenForms)
      {
        if (frm.Text == "ルビ置換")
        {
          frm.Close();
          break;
        }
      }
      var fRubyChange = new frmRuby(azukiBody);
      fRubyChange.Show();
    }

    private void rubyChangeMenu_Click(object sender, EventArgs e)
    {
      rubyChangeAction();
    }

    #endregion
  }
}
