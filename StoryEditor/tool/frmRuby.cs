using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// ルビ置換
	/// </summary>
	public partial class frmRuby : Form
	{
		private AzukiControl pAzuki;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objAzuki">編集中の本文</param>
		public frmRuby( AzukiControl objAzuki )
		{
			InitializeComponent();

			pAzuki = objAzuki;
		}

		#region function
		/// <summary>
		/// ルビ置換（置換前の記号のルビを置換後の記号に書き換える）
		/// </summary>
		/// <returns>置換した数</returns>
		private int rubyReplaceAction()
		{
			string strFrom1 = Regex.Escape( txtFrom1.Text );
			string strFrom2 = Regex.Escape( txtFrom2.Text );
			string strFrom3 = Regex.Escape( txtFrom3.Text );
			// ｜親文字《ルビ》: the parent text runs up to the second mark, the ruby up to the third,
			// both within one line.
			Regex rRuby = new Regex( strFrom1 + "((?:(?!" + strFrom1 + "|" + strFrom2 + ")[^\r\n])+)" + strFrom2 + "((?:(?!" + strFrom3 + ")[^\r\n])+)" + strFrom3 );
			int iCount = 0;

			string strBody = rRuby.Replace( pAzuki.Text , delegate( Match m )
			{
				iCount++;
				return txtTo1.Text + m.Groups[1].Value + txtTo2.Text + m.Groups[2].Value + txtTo3.Text;
			} );

			if( iCount > 0 )
			{
				pAzuki.Text = strBody;
				pAzuki.Update();
			}
			return iCount;
		}
		#endregion

		#region framework
		/// <summary>
		/// フォームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmRuby_Load( object sender , EventArgs e )
		{
			Location = Settings.Default.frmRubyPoint;
			txtFrom1.Text = Settings.Default.ruby01;
			txtFrom2.Text = Settings.Default.ruby02;
			txtFrom3.Text = Settings.Default.ruby03;
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmRuby_FormClosing( object sender , FormClosingEventArgs e )
		{
			Settings.Default.frmRubyPoint = Location;
			Settings.Default.Save();
		}
		#endregion

		#region control event
		private void txtFrom_TextChanged( object sender , EventArgs e )
		{
			// The marks of the notation to find are all needed; the new ones may be empty.
			btnReplace.Enabled = ( txtFrom1.Text != "" && txtFrom2.Text != "" && txtFrom3.Text != "" );
		}

		private void btnReplace_Click( object sender , EventArgs e )
		{
			int iCount = rubyReplaceAction();
			if( iCount == 0 )
			{
				MessageBox.Show( "置換するルビが見つかりません。" , "ルビ置換" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk , MessageBoxDefaultButton.Button1 );
			}
			else
			{
				MessageBox.Show( iCount.ToString( "#,0" ) + "箇所のルビを置換しました。" , "ルビ置換" , MessageBoxButtons.OK , MessageBoxIcon.Information , MessageBoxDefaultButton.Button1 );
			}
		}

		private void btnClose_Click( object sender , EventArgs e )
		{
			this.Close();
		}
		#endregion
	}
}
