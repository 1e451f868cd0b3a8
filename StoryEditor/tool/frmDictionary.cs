/*
 * Looks up a word in a SOAP dictionary service and shows matching entries. A search first fetches
 * the dictionaries the auth ticket can use, then asks all of them for headwords starting with the
 * word; each result row keeps its title object in Tag. Selecting a row fetches that entry's head
 * and body. Calling setWord before showing makes the Shown handler search at once; the window
 * position is restored on load and saved on close.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using StoryEditor.dejizoService;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// 辞書検索（デ辞蔵 SOAP サービス）
	/// </summary>
	public partial class frmDictionary : Form
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmDictionary()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 検索する言葉をセットする（表示した時に検索する）
		/// </summary>
		/// <param name="objWord">検索する言葉</param>
		public void setWord( string objWord )
		{
			txtWord.Text = objWord;
		}

		#region function
		/// <summary>
		/// 検索用の書式（XHTML、Unicode）
		/// </summary>
		private ContentProfile getContentProfile()
		{
			ContentProfile profile = new ContentProfile();
			profile.FormatType = "XHTML";
			profile.ResourceOption = ResourceOption.URI;
			profile.CharsetOption = CharsetOption.UNICODE;
			return profile;
		}

		/// <summary>
		/// 利用できる全ての辞書から、見出し語が言葉で始まる項目を探して一覧にする
		/// </summary>
		private async Task searchAction()
		{
			listResult.Items.Clear();
			txtBody.Text = "";
			// Trimmed, so input of only spaces counts as empty and stops before any network call.
			string strWord = txtWord.Text.Trim();
			if( strWord == "" )
			{
				lblResult.Text = "検索する言葉を入力してください。";
				return;
			}
			// An empty ticket stops the search before any client is created.
			if( Settings.Default.dicAuthTicket == "" )
			{
				lblResult.Text = "デ辞蔵のAuthTicketが設定されていません。設定画面で登録してください。";
				return;
			}

			// 通信は別スレッドで行う（Mono では UI スレッドから同期で呼ぶと応答を受け取れずタイムアウトまで止まることがある）
			string strTicket = Settings.Default.dicAuthTicket;
			// One client serves both calls; it is closed after the search returns and aborted if
			// any step throws.
			SOAPServiceV11SoapClient client = new SOAPServiceV11SoapClient();
			try
			{
				// Service calls run on the thread pool while await brings control back to the UI
				// thread, so list and label updates after each await run there.
				DicInfo[] mDicList = await Task.Run( () => client.GetDicList( strTicket ) );

				SearchDicItemRequest request = new SearchDicItemRequest();
				request.AuthTicket = strTicket;
				// The request names every returned dictionary by ID; an empty list gives an empty
				// ID array.
				request.DicIDList = new Guid[ mDicList.Length ];
				for( int i = 0 ; i < mDicList.Length ; i++ )
				{
					request.DicIDList[ i ] = mDicList[ i ].DicID;
				}
				Query query = new Query();
				query.Words = strWord;
				query.ScopeID = "HEADWORD";
				query.MatchOption = MatchOption.STARTWITH;
				query.MergeOption = MergeOption.AND;
				request.QueryList = new Query[] { query };
				request.ContentProfile = getContentProfile();
				request.SortOrderID = "";
				request.ItemStartIndex = 0;
				request.ItemCount = 100;
				request.CompleteItemCount = 0;
				SearchDicItemResponse response = await Task.Run( () => client.SearchDicItem( request ) );
				client.Close();

				if( response.TitleList != null )
				{
					foreach( DicItemTitle title in response.TitleList )
					{
						// Tag keeps the whole title so a later selection can pass its DicID and
						// ItemID to itemAction.
						ListViewItem item = new ListViewItem( title.Title.InnerText );
						item.Tag = title;
						// The short name column is filled by matching DicID against the earlier
						// list; with no match the row has no second column.
						foreach( DicInfo dic in mDicList )
						{
							if( dic.DicID == title.DicID )
							{
								item.SubItems.Add( dic.ShortName );
							}
						}
						listResult.Items.Add( item );
					}
				}
			}
			catch( Exception ex )
			{
				// Abort rather than Close after a failure; the list may hold rows added before the
				// error, and the count message below is skipped.
				client.Abort();
				lblResult.Text = "辞書を検索できませんでした。（" + ex.Message + "）";
				return;
			}

			if( listResult.Items.Count == 0 )
			{
				lblResult.Text = "「" + strWord + "」は辞書に見つかりませんでした。";
			}
			else
			{
				lblResult.Text = listResult.Items.Count.ToString() + "件の項目が見つかりました。";
				// Selecting the first row raises SelectedIndexChanged, which loads that entry's
				// text straight away.
				listResult.Items[ 0 ].Selected = true;
			}
		}

		/// <summary>
		/// 項目の見出しと本文を表示する
		/// </summary>
		private async Task itemAction( DicItemTitle title )
		{
			GetDicItemRequest request = new GetDicItemRequest();
			request.AuthTicket = Settings.Default.dicAuthTicket;
			request.DicID = title.DicID;
			request.ItemID = title.ItemID;
			request.ContentProfile = getContentProfile();
			request.QueryList = new Query[0];

			SOAPServiceV11SoapClient client = new SOAPServiceV11SoapClient();
			try
			{
				GetDicItemResponse response = await Task.Run( () => client.GetDicItem( request ) );
				client.Close();
				// With no item in the response, the result string from the service is shown in its
				// place.
				if( response.Item == null )
				{
					txtBody.Text = response.GetDicItemResult;
				}
				else
				{
					txtBody.Text = response.Item.Head.InnerText + Environment.NewLine + Environment.NewLine + response.Item.Body.InnerText;
				}
			}
			catch( Exception ex )
			{
				client.Abort();
				txtBody.Text = "項目を読み込めませんでした。（" + ex.Message + "）";
			}
		}
		#endregion

		#region framework
		private void frmDictionary_Load( object sender , EventArgs e )
		{
			Location = Settings.Default.frmDictionaryPoint;
		}

		/// <summary>
		/// Search runs on Shown rather than Load, so the window is visible while the service
		/// answers.
		/// </summary>
		private async void frmDictionary_Shown( object sender , EventArgs e )
		{
			if( txtWord.Text != "" )
			{
				await searchAction();
			}
		}

		private void frmDictionary_FormClosing( object sender , FormClosingEventArgs e )
		{
			Settings.Default.frmDictionaryPoint = Location;
			Settings.Default.Save();
		}
		#endregion

		#region control event
		private async void btnSearch_Click( object sender , EventArgs e )
		{
			await searchAction();
		}

		private async void listResult_SelectedIndexChanged( object sender , EventArgs e )
		{
			// Changing selection also fires this with nothing selected; that case is skipped.
			if( listResult.SelectedItems.Count > 0 )
			{
				await itemAction( (DicItemTitle)listResult.SelectedItems[ 0 ].Tag );
			}
		}

		private void btnClose_Click( object sender , EventArgs e )
		{
			this.Close();
		}
		#endregion
	}
}
