/*
 * Generates random names from syllable tables and inserts the chosen one into the editor at the
 * caret. The selected radio button picks a row of the four tables: 0 is Japanese male, 1 Japanese
 * female, 2 Western, 3 Chinese. createAction refills the list with ten names on load, on the
 * create button and when the type changes, and it disables insertion until a name is picked. The
 * window position is read from settings on load and saved on closing.
 */
using System;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// っぽい名前ジェネレータ
	/// </summary>
	public partial class frmName : Form
	{
		private AzukiControl pAzuki;
		/// <summary>
		/// One Random per form, shared by every getItem call, so all the names in a batch come from
		/// one sequence.
		/// </summary>
		private Random mRandom = new Random();

		#region 名前の素（日本人（男性）、日本人（女性）、西洋人、中国人の順）
		/// <summary>
		/// 姓の前半・後半
		/// </summary>
		private static string[][] strFamily1 = {
			new string[] { "佐", "鈴", "高", "田", "伊", "渡", "山", "中", "小", "加", "吉", "松", "井", "木", "林", "清", "森", "池", "石", "藤" },
			new string[] { "佐", "鈴", "高", "田", "伊", "渡", "山", "中", "小", "加", "吉", "松", "井", "木", "林", "清", "森", "池", "石", "藤" },
			new string[] { "ア", "ベ", "ク", "ハ", "ロ", "ウィ", "グ", "シュ", "マ", "ヴァ", "ブ", "ラ", "エ", "フォ" },
			new string[] { "李", "王", "張", "劉", "陳", "楊", "趙", "黄", "周", "呉", "孫", "馬", "曹", "孔", "諸葛", "司馬" }
		};
		/// <summary>
		/// The Chinese row holds only an empty string, so a Chinese family name is just the
		/// strFamily1 part, such as 李 or 諸葛.
		/// </summary>
		private static string[][] strFamily2 = {
			new string[] { "藤", "木", "橋", "中", "村", "田", "本", "川", "野", "原", "島", "沢", "谷", "口", "崎", "山" },
			new string[] { "藤", "木", "橋", "中", "村", "田", "本", "川", "野", "原", "島", "沢", "谷", "口", "崎", "山" },
			new string[] { "ルトン", "ンダー", "ッセル", "ーネル", "ルツ", "ドナー", "ミルトン", "ーデン", "ラント", "イカー" },
			new string[] { "" }
		};
		/// <summary>
		/// 名の前半・後半
		/// </summary>
		private static string[][] strGiven1 = {
			new string[] { "健", "翔", "大", "拓", "直", "和", "誠", "蓮", "悠", "光", "隆", "正", "秀", "春", "康" },
			new string[] { "美", "愛", "陽", "由", "真", "千", "彩", "優", "桜", "明", "結", "紗", "絵", "早" },
			new string[] { "ア", "エ", "ク", "シ", "セ", "ヴィ", "ル", "ロ", "マ", "フィ", "ジ", "レ", "オ", "リ", "ガ" },
			new string[] { "明", "華", "偉", "芳", "強", "麗", "龍", "雲", "飛", "亮", "蘭", "静", "徳", "玄", "瑜", "翼" }
		};
		/// <summary>
		/// Two empty entries in the Chinese row mean about 2 picks in 12 give a given name of only
		/// the strGiven1 part.
		/// </summary>
		private static string[][] strGiven2 = {
			new string[] { "太", "介", "人", "也", "斗", "輝", "樹", "太郎", "彦", "平", "司", "一郎" },
			new string[] { "子", "美", "香", "奈", "花", "乃", "恵", "菜", "希", "音", "咲", "里" },
			new string[] { "ルス", "リオ", "ドリック", "ラン", "ミア", "ナ", "ベルト", "ディア", "レン", "オン", "リス", "スト" },
			new string[] { "", "", "明", "華", "龍", "雲", "亮", "蘭", "徳", "鈴", "平", "海" }
		};
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objAzuki">編集中の本文</param>
		public frmName( AzukiControl objAzuki )
		{
			InitializeComponent();

			pAzuki = objAzuki;
		}

		#region function
		/// <summary>
		/// 表から一つ選ぶ
		/// </summary>
		private string getItem( string[] strItems )
		{
			// Next(n) returns 0 to n-1, so each entry of the array is equally likely.
			return strItems[ mRandom.Next( strItems.Length ) ];
		}

		/// <summary>
		/// 名前の作成
		/// </summary>
		/// <param name="iType">種類（名前の素の番号）</param>
		/// <returns>名前</returns>
		private string getName( int iType )
		{
			string strFamily = getItem( strFamily1[ iType ] ) + getItem( strFamily2[ iType ] );
			string strGiven = getItem( strGiven1[ iType ] ) + getItem( strGiven2[ iType ] );

			// Western names put the given name first.
			if( iType == 2 )
			{
				// For type 2, ア+ルス and ベ+ルトン give アルス・ベルトン.
				return strGiven + "・" + strFamily;
			}
			return strFamily + "　" + strGiven;
		}

		/// <summary>
		/// 名前を10件作成
		/// </summary>
		private void createAction()
		{
			// Only one radio button in the group can be checked, so iType becomes its table row;
			// if none is checked, it stays 0.
			int iType = 0;
			if( rbFemale.Checked ) iType = 1;
			if( rbWestern.Checked ) iType = 2;
			if( rbChinese.Checked ) iType = 3;

			listName.Items.Clear();
			for( int i = 0 ; i < 10 ; i++ )
			{
				listName.Items.Add( getName( iType ) );
			}
			// Clearing the list drops any selection, so a name must be picked again before
			// inserting.
			btnAzuki.Enabled = false;
		}

		/// <summary>
		/// 選択した名前をキャレット位置に挿入（言葉作成と同じ挿入）
		/// </summary>
		private void insertAction()
		{
			// The button is enabled only while SelectedIndex is 0 or more, so this is one of the
			// generated names.
			string strBuff = (string)listName.SelectedItem;
			int intIndex = pAzuki.CaretIndex;
			string strBody = pAzuki.Text;
			// The name goes in at the caret; any selected text stays and is not replaced.
			pAzuki.Text = strBody.Insert( intIndex , strBuff );
			// This moves the caret after the name: caret 5 plus a 5-character name puts it at 10.
			pAzuki.Document.SetSelection( intIndex + strBuff.Length , intIndex + strBuff.Length );
			pAzuki.Update();
		}
		#endregion

		#region framework
		/// <summary>
		/// フォームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmName_Load( object sender , EventArgs e )
		{
			Location = Settings.Default.frmNamePoint;
			// This fills the list at load, using the type checked in the designer, which is male.
			createAction();
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmName_FormClosing( object sender , FormClosingEventArgs e )
		{
			Settings.Default.frmNamePoint = Location;
			Settings.Default.Save();
		}
		#endregion

		#region control event
		private void btnCreate_Click( object sender , EventArgs e )
		{
			createAction();
		}

		private void rbType_CheckedChanged( object sender , EventArgs e )
		{
			// Raised for the button turned off as well; the list is made once, for the one turned on.
			if( ( (RadioButton)sender ).Checked )
			{
				// A type change refills the list once, for the button that turned on.
				createAction();
			}
		}

		private void listName_SelectedIndexChanged( object sender , EventArgs e )
		{
			// Nothing selected leaves the insert button off.
			btnAzuki.Enabled = ( listName.SelectedIndex >= 0 );
		}

		private void btnAzuki_Click( object sender , EventArgs e )
		{
			insertAction();
		}

		private void btnClose_Click( object sender , EventArgs e )
		{
			this.Close();
		}
		#endregion
	}
}
