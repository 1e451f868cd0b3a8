/*
 * Searches Wikipedia for a typed word through an XML query service and lists the matching
 * articles. runWiki downloads and parses the results and stores each article's summary and link in
 * its list item's Tag. viewItem shows those two values for the chosen item. A search runs from the
 * button, which is also the Accept button, or from outside, since runWiki is public. Clicking the
 * link passes it to CCodePack.shell, and the window position is kept in settings.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CodePack;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// Wikipedia検索（Wikipedia SimpleAPI）
	/// </summary>
	public partial class frmWiki : Form
	{
		/// <summary>
		/// The {0} slot takes the escaped search word; for example, "a b" becomes "a%20b".
		/// </summary>
		private const string strWikiApi = "http://wikipedia.simpleapi.net/api?keyword={0}&output=xml";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objWord">検索する言葉</param>
		public frmWiki( string objWord )
		{
			InitializeComponent();

			txtWord.Text = objWord;
		}

		#region function
		/// <summary>
		/// 言葉をWikipediaで検索し、見つかった記事の概要を一覧にする
		/// </summary>
		public void runWiki()
		{
			// Clearing first means an empty word or a failed request leaves no stale article on
			// screen.
			listResult.Items.Clear();
			txtBody.Text = "";
			linkUrl.Text = "";
			string strWord = txtWord.Text.Trim();
			if( strWord == "" )
			{
				lblResult.Text = "検索する言葉を入力してください。";
				return;
			}

			XmlDocument xmlDoc = new XmlDocument();
			try
			{
				WebClient client = new WebClient();
				client.Encoding = Encoding.UTF8;
				xmlDoc.LoadXml( client.DownloadString( string.Format( strWikiApi , Uri.EscapeDataString( strWord ) ) ) );
				client.Dispose();
			}
			catch( Exception ex )
			{
				lblResult.Text = "Wikipediaを検索できませんでした。（" + ex.Message + "）";
				return;
			}

			// <results><result><title/><body/><url/></result>…</results>
			foreach( XmlNode node in xmlDoc.SelectNodes( "/results/result" ) )
			{
				ListViewItem item = new ListViewItem( node.SelectSingleNode( "title" ).InnerText );
				// Tag holds the summary at index 0 and the link at index 1, which is the layout
				// viewItem reads back.
				item.Tag = new string[] { node.SelectSingleNode( "body" ).InnerText , node.SelectSingleNode( "url" ).InnerText };
				listResult.Items.Add( item );
			}
			if( listResult.Items.Count == 0 )
			{
				lblResult.Text = "「" + strWord + "」の記事は見つかりませんでした。";
			}
			else
			{
				lblResult.Text = listResult.Items.Count.ToString() + "件の記事が見つかりました。";
				// 表示前でも選択が効くように最初の記事を直接表示する
				listResult.Items[0].Selected = true;
				viewItem( listResult.Items[0] );
			}
		}

		/// <summary>
		/// 記事の概要とリンクを表示する
		/// </summary>
		private void viewItem( ListViewItem item )
		{
			string[] mData = (string[])item.Tag;
			txtBody.Text = mData[0];
			linkUrl.Text = mData[1];
		}
		#endregion

		#region framework
		private void frmWiki_Load( object sender , EventArgs e )
		{
			Location = Settings.Default.frmWiki_Point;
		}

		private void frmWiki_FormClosing( object sender , FormClosingEventArgs e )
		{
			Settings.Default.frmWiki_Point = Location;
			Settings.Default.Save();
		}
		#endregion

		#region control event
		private void btnSearch_Click( object sender , EventArgs e )
		{
			runWiki();
		}

		private void listResult_SelectedIndexChanged( object sender , EventArgs e )
		{
			// The event can fire while no item is selected, so the count check skips that case.
			if( listResult.SelectedItems.Count > 0 )
			{
				viewItem( listResult.SelectedItems[0] );
			}
		}

		private void linkUrl_LinkClicked( object sender , LinkLabelLinkClickedEventArgs e )
		{
			// An empty link, as after a failed or empty search, opens nothing.
			if( linkUrl.Text != "" )
			{
				CCodePack.shell( linkUrl.Text );
			}
		}

		private void btnClose_Click( object sender , EventArgs e )
		{
			this.Close();
		}
		#endregion
	}
}
