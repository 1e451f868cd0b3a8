using System;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// 検索/置換
	/// </summary>
	public partial class frmFind : Form
	{
		private AzukiControl pAzuki;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objAzuki">編集中の本文</param>
		/// <param name="strWord">選択文字列（検索文字列の初期値）</param>
		public frmFind( AzukiControl objAzuki , string strWord )
		{
			InitializeComponent();

			pAzuki = objAzuki;
			// TextChanged enables the buttons when a word is given.
			txtFindWord.Text = strWord;
		}

		#region function
		/// <summary>
		/// 見つかった文字列を選択する
		/// </summary>
		/// <param name="iFind">位置</param>
		private void selectAction( int iFind )
		{
			pAzuki.Document.SetSelection( iFind , iFind + txtFindWord.Text.Length );
			pAzuki.ScrollToCaret();
		}

		/// <summary>
		/// 次を検索
		/// </summary>
		/// <returns>見つかった場合 true</returns>
		private bool findNextAction()
		{
			string strWord = txtFindWord.Text;
			string strBody = pAzuki.Text;
			int iStart;
			int iEnd;
			pAzuki.Document.GetSelection( out iStart , out iEnd );

			// A selection that already is the word is skipped, so repeated clicks walk the text.
			if( strBody.Substring( iStart , iEnd - iStart ) == strWord )
			{
				iStart = iStart + 1;
			}
			int iFind = -1;
			if( iStart <= strBody.Length )
			{
				iFind = strBody.IndexOf( strWord , iStart , StringComparison.Ordinal );
			}
			if( iFind < 0 )
			{
				return false;
			}
			selectAction( iFind );
			return true;
		}

		/// <summary>
		/// 前を検索
		/// </summary>
		/// <returns>見つかった場合 true</returns>
		private bool findPrevAction()
		{
			string strWord = txtFindWord.Text;
			string strBody = pAzuki.Text;
			int iStart;
			int iEnd;
			pAzuki.Document.GetSelection( out iStart , out iEnd );
			// The match must begin before the selection does (matches may overlap, as with 次を検索).
			iEnd = iStart + strWord.Length - 2;
			if( iEnd >= strBody.Length )
			{
				iEnd = strBody.Length - 1;
			}
			int iFind = -1;
			if( iEnd >= 0 )
			{
				iFind = strBody.LastIndexOf( strWord , iEnd , StringComparison.Ordinal );
			}
			if( iFind < 0 )
			{
				return false;
			}
			selectAction( iFind );
			return true;
		}

		/// <summary>
		/// 置換（選択中の検索文字列を置き換え、次を検索）
		/// </summary>
		/// <returns>次が見つかった場合 true</returns>
		private bool replaceAction()
		{
			string strWord = txtFindWord.Text;
			string strBody = pAzuki.Text;
			int iStart;
			int iEnd;
			pAzuki.Document.GetSelection( out iStart , out iEnd );

			if( strBody.Substring( iStart , iEnd - iStart ) == strWord )
			{
				// Rewrites the whole text, the way 言葉作成 inserts.
				pAzuki.Text = strBody.Remove( iStart , strWord.Length ).Insert( iStart , txtReplaceWord.Text );
				// The search goes on after the new text, so a replacement holding the word is not hit again.
				pAzuki.Document.SetSelection( iStart + txtReplaceWord.Text.Length , iStart + txtReplaceWord.Text.Length );
				pAzuki.Update();
			}
			return findNextAction();
		}

		/// <summary>
		/// すべて置換
		/// </summary>
		/// <returns>置換した数</returns>
		private int replaceAllAction()
		{
			string strWord = txtFindWord.Text;
			string strReplace = txtReplaceWord.Text;
			string strBody = pAzuki.Text;
			int iCount = 0;

			int iFind = strBody.IndexOf( strWord , StringComparison.Ordinal );
			while( 0 <= iFind )
			{
				strBody = strBody.Remove( iFind , strWord.Length ).Insert( iFind , strReplace );
				iCount++;
				iFind = strBody.IndexOf( strWord , iFind + strReplace.Length , StringComparison.Ordinal );
			}

			if( iCount > 0 )
			{
				pAzuki.Text = strBody;
				pAzuki.Update();
			}
			return iCount;
		}

		/// <summary>
		/// 見つからなかった場合のメッセージ
		/// </summary>
		private void notFoundMessage()
		{
			MessageBox.Show( "「" + txtFindWord.Text + "」が見つかりません。" , "検索/置換" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk , MessageBoxDefaultButton.Button1 );
		}
		#endregion

		#region framework
		/// <summary>
		/// フォームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmFind_Load( object sender , EventArgs e )
		{
			Location = Settings.Default.frmFindPoint;
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmFind_FormClosing( object sender , FormClosingEventArgs e )
		{
			Settings.Default.frmFindPoint = Location;
			Settings.Default.Save();
		}
		#endregion

		#region control event
		private void txtFindWord_TextChanged( object sender , EventArgs e )
		{
			bool bWord = ( txtFindWord.Text != "" );
			btnNext.Enabled = bWord;
			btnPrev.Enabled = bWord;
			btnReplace.Enabled = bWord;
			btnReplaceAll.Enabled = bWord;
		}

		private void btnNext_Click( object sender , EventArgs e )
		{
			if( !findNextAction() )
			{
				notFoundMessage();
			}
		}

		private void btnPrev_Click( object sender , EventArgs e )
		{
			if( !findPrevAction() )
			{
				notFoundMessage();
			}
		}

		private void btnReplace_Click( object sender , EventArgs e )
		{
			if( !replaceAction() )
			{
				notFoundMessage();
			}
		}

		private void btnReplaceAll_Click( object sender , EventArgs e )
		{
			int iCount = replaceAllAction();
			if( iCount == 0 )
			{
				notFoundMessage();
			}
			else
			{
				MessageBox.Show( iCount.ToString( "#,0" ) + "箇所を置換しました。" , "検索/置換" , MessageBoxButtons.OK , MessageBoxIcon.Information , MessageBoxDefaultButton.Button1 );
			}
		}

		private void btnClose_Click( object sender , EventArgs e )
		{
			this.Close();
		}
		#endregion
	}
}
