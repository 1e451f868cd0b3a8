/*
 * Searches the given story boards for a word, lists each hit, and when a row is picked selects the
 * matching node in the tree view and highlights the hit in the Azuki editor. findAction filters
 * boards by type and runs findTitle and findBody, which both report through addItemAction. Each
 * row keeps its board in Tag and its position in SubItems[3]; listView_ItemSelectionChanged reads
 * both back and walks the tree with nodeSearch, matching boards by iPos. Column widths and window
 * position are restored on load and saved on closing.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Sgry.Azuki;
using StoryEditorCore;
using StoryEditor.Properties;
using Sgry.Azuki.WinForms;

namespace StoryEditor.tool
{
	/// <summary>
	/// ストーリー検索
	/// </summary>
	public partial class frmGrep : Form
	{
		/// <summary>
		/// Boards searched by findAction; each result row's Tag refers to one of them.
		/// </summary>
		private CStoryBoard[] mStoryBoard;
		private TreeView pView;
		private AzukiControl pAzuki;
		/// <summary>
		/// loadBody looks for external body files in this path's directory; an empty value makes
		/// loadBody return tmpBody only.
		/// </summary>
		private string strFileName;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objStoryBoard"></param>
		/// <param name="objFileName"></param>
		/// <param name="objView"></param>
		/// <param name="objAzuki"></param>
		public frmGrep( CStoryBoard[] objStoryBoard , string objFileName , object objView , object objAzuki)
		{
			InitializeComponent();

			strFileName = objFileName;
			mStoryBoard = objStoryBoard;
			pView = (TreeView)objView;
			pAzuki = (AzukiControl)objAzuki;
		}

		#region function
		/// <summary>
		/// 本文のロード
		/// </summary>
		/// <param name="mBoard">こんてんつ</param>
		/// <returns>本文</returns>
		private string loadBody( CStoryBoard mBoard )
		{
			string strReturnVal = mBoard.tmpBody;

			// ファイル名が記載されているか
			if( strFileName != "" )
			{
				string strBody = mBoard.body;
				// The board's body field is taken as a file name beside the story file, e.g.
				// C:\s\a.xml and ch1.txt give C:\s\ch1.txt.
				string strFileNameBody = Path.GetDirectoryName( strFileName ) + "\\" + strBody;

				// ファイルが存在するか
				if( File.Exists( strFileNameBody ) )
				{
					// 外部ファイルを開く
					StreamReader mFileBody = new StreamReader( strFileNameBody , Encoding.GetEncoding( "shift_jis" ) );
					strReturnVal = mFileBody.ReadToEnd();
					mFileBody.Close();
				}
				else
				{
					// 存在しない場合は一時保存の本文を使う
					strReturnVal = mBoard.tmpBody;
				}
			}

			return strReturnVal;
		}

		#endregion
		#region framework
		/// <summary>
		/// frmInit
		/// 
		/// フォームの初期化を行う
		/// </summary>
		private void frmInit()
		{
			//デザイナーから動的な項目へ移動
			Location = Settings.Default.frmGrepPoint;

			//リスト表示領域
			listView.Columns[0].Width = Settings.Default.grepImage;
			// Indices 0 to 4 follow the designer's column order (icon, type, title, position,
			// content); frmGrep_FormClosing writes the same five settings back.
			listView.Columns[1].Width = Settings.Default.grepType;
			listView.Columns[2].Width = Settings.Default.grepTitle;
			listView.Columns[3].Width = Settings.Default.grepPosition;
			listView.Columns[4].Width = Settings.Default.grepBody;
		}

		/// <summary>
		/// フォームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmGrep_Load(object sender, EventArgs e)
		{
			frmInit();
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmGrep_FormClosing(object sender, FormClosingEventArgs e)
		{
			//リスト表示の値の保存
			Settings.Default.grepImage = listView.Columns[0].Width;
			Settings.Default.grepType = listView.Columns[1].Width;
			Settings.Default.grepTitle = listView.Columns[2].Width;
			Settings.Default.grepPosition = listView.Columns[3].Width;
			Settings.Default.grepBody = listView.Columns[4].Width;

			Settings.Default.frmGrepPoint = Location;

			// Persists the widths and position so the next frmInit restores them.
			Settings.Default.Save();
		}
		#endregion

		#region control event
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// ストーリー検索の結果一覧の追加
		/// </summary>
		/// <param name="iType">種類</param>
		/// <param name="iPos">場所</param>
		/// <param name="strBody">内容</param>
		/// <param name="sb">ボード</param>
		private void addItemAction( int iType , int iPos , string strBody , CStoryBoard sb )
		{
			ListViewItem item = new ListViewItem();

			item.ImageIndex = sb.iconNo;
			if( iType == 0 )
			{
				// The kind text shares the first column with the icon; the sub-items added below
				// land at indices 1 to 4, so the position is SubItems[3], which
				// listView_ItemSelectionChanged parses.
				item.Text = "本文";
			}
			else
			{
				item.Text = "タイトル";
			}
			//tips
			item.ToolTipText = sb.storyType;
			//登録オブジェクト
			item.Tag = sb;

			//属性
			item.SubItems.Add( sb.storyType );
			//タイトル
			item.SubItems.Add( sb.title );
			//位置
			item.SubItems.Add( iPos.ToString() );
			//内容
			item.SubItems.Add( strBody );

			listView.Items.Add( item );
		}

		/// <summary>
		/// ストーリー検索のためのボード検索
		/// </summary>
		/// <param name="strWord">検索文字列</param>
		/// <param name="sb">ボード</param>
		private void findBody( string strWord , CStoryBoard sb )
		{
			// Six spaces on each side keep the ten-character Substring inside the string for any
			// hit position.
			string strBuff = "      ";
			string strBody = loadBody( sb );

			int iFind = strBody.IndexOf( strWord );

			while( 0 <= iFind )
			{
				// In the padded string iFind lands six characters before the hit, so the snippet
				// is up to six characters before the match plus its first four, e.g. abcdefghijXYZ
				// with XYZ at 10 gives efghijXYZ.
				string strResult = ( strBuff + strBody + strBuff ).Substring( iFind , 10 ).Trim();
				addItemAction( 0 , iFind , strResult , sb );

				// Skipping the whole word makes hits non-overlapping, e.g. aa in aaaa is found at
				// 0 and 2.
				iFind = iFind + strWord.Length;
				if( iFind >= strBody.Length )
				{
					break;
				}

				iFind = strBody.IndexOf( strWord , iFind );
			}
		}

		/// <summary>
		/// ストーリー検索のためのタイトル検索
		/// </summary>
		/// <param name="strWord">検索文字列</param>
		/// <param name="sb">ボード</param>
		private void findTitle( string strWord , CStoryBoard sb )
		{
			// Only the first occurrence in a title is listed, with the whole title as content.
			int iFind = sb.title.IndexOf( strWord );

			if( 0 <= iFind )
			{
				addItemAction( 1 , iFind , sb.title , sb );
			}
		}

		/// <summary>
		/// 検索
		/// </summary>
		private void findAction()
		{
			listView.Items.Clear();

			//検索文字列の取得
			string strFindWord = txtFindWord.Text;

			// An empty word lists nothing, and the list has already been cleared.
			if( strFindWord != "" )
			{
				foreach( CStoryBoard sb in mStoryBoard )
				{
					// Checked, Config1 to Config5 and Setting boards are searched besides Story
					// and StoryOpen; unchecked, only those two types.
					if( cbStory.Checked )
					{
						//ストーリーのみに限定しない
						string strType = sb.storyType;
						if(
							( strType == CStoryType.Story ) ||
							( strType == CStoryType.StoryOpen ) ||
							( strType == CStoryType.Config1 ) ||
							( strType == CStoryType.Config2 ) ||
							( strType == CStoryType.Config3 ) ||
							( strType == CStoryType.Config4 ) ||
							( strType == CStoryType.Config5 ) ||
							( strType == CStoryType.Setting )
						)
						{
							// A board's title hit, added only when cbTitle is checked, precedes
							// its body hits.
							if( cbTitle.Checked )
							{
								findTitle( strFindWord , sb );
							}

							findBody( strFindWord , sb );
						}

					}
					else
					{
						//ストーリーのみ
						string strType = sb.storyType;
						if( ( strType == CStoryType.Story ) || ( strType == CStoryType.StoryOpen ) )
						{
							if( cbTitle.Checked )
							{
								findTitle( strFindWord , sb );
							}

							findBody( strFindWord , sb );
						}
					}
				}
			}
		}

		private void btnFind_Click(object sender, EventArgs e)
		{
			findAction();
		}


		/// <summary>
		/// ストーリー検索
		/// </summary>
		/// <param name="sb">
		/// ストーリー検索する対象
		/// </param>
		/// <param name="mNode">
		/// ノード
		/// </param>
		/// <param name="iPos">
		/// 位置
		/// </param>
		/// <returns></returns>
		private bool nodeSearch( CStoryBoard sb , TreeNode mNode , int iPos )
		{
			// Depth-first: a child's own subtree is searched before the child is compared, and a
			// true result unwinds every level.
			bool ret = false;

			foreach( TreeNode node in mNode.Nodes )
			{
				if( node.Nodes.Count > 0 )
				{
					bool retVal = nodeSearch( sb , node , iPos );
					if( retVal == true ) return true;
				}

				CStoryBoard mObj = (CStoryBoard)( node.Tag );
				if( sb.iPos == mObj.iPos )
				{
					pView.SelectedNode = node;
					// Selects from the hit position for the length of the text now in the search
					// box, then scrolls it into view.
					pAzuki.Document.SetSelection( iPos , iPos + txtFindWord.Text.Length );
					pAzuki.ScrollToCaret();
					ret = true;
					break;
				}
			}

			return ret;
		}

		/// <summary>
		/// ストーリー一覧の選択変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listView_ItemSelectionChanged( object sender , ListViewItemSelectionChangedEventArgs e )
		{
			ListViewItem mItem = e.Item;
			CStoryBoard sb = (CStoryBoard)( mItem.Tag );
			int iPos = int.Parse( mItem.SubItems[3].Text );

			//編集用のストーリー情報を取得
			foreach( TreeNode mNode in pView.Nodes )
			{
				// Each root node is compared before its subtree, and the loop ends at the first
				// match.
				CStoryBoard mObj = (CStoryBoard)( mNode.Tag );

				if( sb.iPos == mObj.iPos )
				{
					pView.SelectedNode = mNode;
					pAzuki.Document.SetSelection( iPos , iPos + txtFindWord.Text.Length );
					pAzuki.ScrollToCaret();
					break;
				}

				if( mNode.Nodes.Count > 0 )
				{
					bool retVal = nodeSearch( sb , mNode , iPos );
					if( retVal == true ) break;
				}
			}
		}
		#endregion
	}
}
