using System;
using System.Windows.Forms;
using StoryEditorCore;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// サブストーリー文字数
	/// </summary>
	public partial class frmChildCount : Form
	{
		private TreeNode pNode;
		private string strFileName;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objNode">選択されたノード</param>
		/// <param name="objFileName">ストーリーファイル</param>
		public frmChildCount( TreeNode objNode , string objFileName )
		{
			InitializeComponent();

			pNode = objNode;
			strFileName = objFileName;
		}

		#region function
		/// <summary>
		/// ノードとその子の文字数（ツリーの順）
		/// </summary>
		/// <param name="mNode">ノード</param>
		/// <returns>文字数</returns>
		private int nodeCount( TreeNode mNode )
		{
			int iCount = 0;
			CStoryBoard sb = (CStoryBoard)( mNode.Tag );
			if( frmCount.isStory( sb ) )
			{
				iCount += frmCount.addItemAction( listView , sb , strFileName );
			}
			foreach( TreeNode node in mNode.Nodes )
			{
				iCount += nodeCount( node );
			}
			return iCount;
		}

		/// <summary>
		/// 選択ノード以下の文字数
		/// </summary>
		private void countAction()
		{
			listView.Items.Clear();
			int iTotal = nodeCount( pNode );
			lblTotal.Text = "合計文字数：" + iTotal.ToString( "#,0" );
		}
		#endregion

		#region framework
		/// <summary>
		/// フォームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmChildCount_Load( object sender , EventArgs e )
		{
			//流用：全文字数カウント
			Location = Settings.Default.frmCountPoint;
			countAction();
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmChildCount_FormClosing( object sender , FormClosingEventArgs e )
		{
			Settings.Default.frmCountPoint = Location;
			Settings.Default.Save();
		}
		#endregion

		#region control event
		private void btnClose_Click( object sender , EventArgs e )
		{
			this.Close();
		}
		#endregion
	}
}
