/*
 * Runs the count window on a subtree: the constructor flattens the selected node and its
 * descendants into a board array for the base form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using StoryEditorCore;

namespace StoryEditor.tool
{
	/// <summary>
	/// サブストーリー文字数（全文字数と同じ画面で、選択ノードとその子だけを数える）
	/// </summary>
	public class frmChildCount : frmCount
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objNode">選択されたノード</param>
		/// <param name="objFileName">ストーリーファイル</param>
		public frmChildCount( TreeNode objNode , string objFileName )
			: base( getBoards( objNode , new List<CStoryBoard>() ).ToArray() , objFileName )
		{
			Text = "サブストーリー文字";
		}

		/// <summary>
		/// ノードとその子のボード（ツリーの順）
		/// </summary>
		private static List<CStoryBoard> getBoards( TreeNode mNode , List<CStoryBoard> mBoards )
		{
			// Parent goes in before its children, giving pre-order; each Tag must be a CStoryBoard
			// or the cast throws.
			mBoards.Add( (CStoryBoard)( mNode.Tag ) );
			foreach( TreeNode node in mNode.Nodes )
			{
				getBoards( node , mBoards );
			}
			return mBoards;
		}
	}
}
