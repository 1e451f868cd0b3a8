using System;
using System.IO;
using System.Windows.Forms;
using CodePack;
using StoryEditorCore;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// 全ストーリー文字数
	/// </summary>
	public partial class frmCount : Form
	{
		private CStoryBoard[] mStoryBoard;
		private string strFileName;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objStoryBoard">ボード一覧</param>
		/// <param name="objFileName">ストーリーファイル</param>
		public frmCount( CStoryBoard[] objStoryBoard , string objFileName )
		{
			InitializeComponent();

			mStoryBoard = objStoryBoard;
			strFileName = objFileName;
		}

		#region function
		/// <summary>
		/// 本文のロード（保存済みはファイルから、未保存は一時保存の本文）
		/// </summary>
		/// <param name="mBoard">ボード</param>
		/// <param name="strFile">ストーリーファイル</param>
		/// <returns>本文</returns>
		internal static string loadBody( CStoryBoard mBoard , string strFile )
		{
			string strBody = "";
			if( mBoard.isSave && strFile != "" )
			{
				strBody = CCodePack.loadFile( Path.GetDirectoryName( strFile ) + "\\" + mBoard.body );
			}
			if( strBody == "" )
			{
				strBody = mBoard.tmpBody;
			}
			return strBody;
		}

		/// <summary>
		/// 文字数（ステータスバーと同じ数え方）
		/// </summary>
		/// <param name="strBody">本文</param>
		/// <returns>文字数</returns>
		internal static int getCount( string strBody )
		{
			return CCoreCode.getCount( strBody , Settings.Default.CountSpace1 , Settings.Default.CountSpace2 );
		}

		/// <summary>
		/// ストーリーか（削除されたものは除く）
		/// </summary>
		/// <param name="sb">ボード</param>
		/// <returns>数える対象なら true</returns>
		internal static bool isStory( CStoryBoard sb )
		{
			return ( ( sb.storyType == CStoryType.Story ) || ( sb.storyType == CStoryType.StoryOpen ) ) && !sb.isDelete;
		}

		/// <summary>
		/// 一覧へ追加
		/// </summary>
		/// <param name="objList">一覧</param>
		/// <param name="sb">ボード</param>
		/// <param name="strFile">ストーリーファイル</param>
		/// <returns>文字数</returns>
		internal static int addItemAction( ListView objList , CStoryBoard sb , string strFile )
		{
			int iCount = getCount( loadBody( sb , strFile ) );
			ListViewItem item = new ListViewItem( sb.title );
			item.SubItems.Add( iCount.ToString( "#,0" ) );
			objList.Items.Add( item );
			return iCount;
		}

		/// <summary>
		/// 全ストーリーの文字数
		/// </summary>
		private void countAction()
		{
			int iTotal = 0;
			listView.Items.Clear();
			// No story open: the list stays empty.
			if( mStoryBoard != null )
			{
				foreach( CStoryBoard sb in mStoryBoard )
				{
					if( isStory( sb ) )
					{
						iTotal += addItemAction( listView , sb , strFileName );
					}
				}
			}
			lblTotal.Text = "合計文字数：" + iTotal.ToString( "#,0" );
		}
		#endregion

		#region framework
		/// <summary>
		/// フォームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmCount_Load( object sender , EventArgs e )
		{
			Location = Settings.Default.frmCountPoint;
			countAction();
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmCount_FormClosing( object sender , FormClosingEventArgs e )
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
