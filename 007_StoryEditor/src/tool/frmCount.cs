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
		/// 空白として数えない文字（CountSpace1、ステータスバーの文字数と同じ）
		/// </summary>
		private static char[] WhiteSpaceDelimiters = { '\u0009', '\u000A', '\u000B', '\u000C', '\u000D', '\u0020',
											 '\u00A0', '\u2000', '\u2001', '\u2002', '\u2003', '\u2004',
											 '\u2005', '\u2006', '\u2007', '\u2008', '\u2009', '\u200A',
											 '\u200B', '\uFEFF' };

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
			string sS = "";
			if( mBoard.isSave && strFile != "" )
			{
				sS = CCodePack.loadFile( Path.GetDirectoryName( strFile ) + "\\" + mBoard.body );
			}
			if( sS == "" )
			{
				sS = mBoard.tmpBody;
			}
			return sS;
		}

		/// <summary>
		/// 文字数（ステータスバーと同じ数え方）
		/// </summary>
		/// <param name="strBody">本文</param>
		/// <returns>文字数</returns>
		internal static int getCount( string strBody )
		{
			bool bSpace = Settings.Default.CountSpace1;
			bool bLine = Settings.Default.CountSpace2;
			int iWordCount = 0;

			// Lines end in CRLF, as in the editor, whatever Environment.NewLine is.
			string[] strLine = strBody.Split( new string[] { "\r\n" } , StringSplitOptions.None );
			foreach( string strTmp in strLine )
			{
				if( bSpace )
				{
					iWordCount += strTmp.Trim( WhiteSpaceDelimiters ).Length;
				}
				else if( bLine )
				{
					iWordCount += strTmp.Trim().Length;
				}
				else
				{
					iWordCount += strTmp.Length;
				}
			}
			return iWordCount;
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
