using System;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// ルビ作成
	/// </summary>
	public partial class frmModifi : Form
	{
		private AzukiControl pAzuki;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objAzuki">編集中の本文</param>
		/// <param name="strWord">選択文字列（親文字）</param>
		public frmModifi( AzukiControl objAzuki , string strWord )
		{
			InitializeComponent();

			pAzuki = objAzuki;
			txtWord.Text = strWord;
		}

		#region function
		/// <summary>
		/// ルビの作成（ruby01 + 親文字 + ruby02 + ルビ + ruby03、言葉作成と同じ順）
		/// </summary>
		private void makeAction()
		{
			txtBody.Text = txtRuby1.Text + txtWord.Text + txtRuby2.Text + txtRuby.Text + txtRuby3.Text;
			// Every part is needed, as 言葉作成 needs all three marks for its ruby.
			btnAzuki.Enabled = ( txtWord.Text != "" && txtRuby.Text != "" && txtRuby1.Text != "" && txtRuby2.Text != "" && txtRuby3.Text != "" );
		}

		/// <summary>
		/// 本文に挿入（親文字が選択されていれば置き換え、なければキャレット位置）
		/// </summary>
		private void insertAction()
		{
			string strBuff = txtBody.Text;
			string strBody = pAzuki.Text;
			int intIndex;
			int intEnd;
			pAzuki.Document.GetSelection( out intIndex , out intEnd );

			if( intEnd > intIndex && strBody.Substring( intIndex , intEnd - intIndex ) == txtWord.Text )
			{
				strBody = strBody.Remove( intIndex , intEnd - intIndex );
			}
			else
			{
				intIndex = pAzuki.CaretIndex;
			}
			pAzuki.Text = strBody.Insert( intIndex , strBuff );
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
		private void frmModifi_Load( object sender , EventArgs e )
		{
			Location = Settings.Default.frmModifiPoint;
			txtRuby1.Text = Settings.Default.ruby01;
			txtRuby2.Text = Settings.Default.ruby02;
			txtRuby3.Text = Settings.Default.ruby03;
			makeAction();
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmModifi_FormClosing( object sender , FormClosingEventArgs e )
		{
			// The marks are kept like 言葉作成 keeps them.
			Settings.Default.ruby01 = txtRuby1.Text;
			Settings.Default.ruby02 = txtRuby2.Text;
			Settings.Default.ruby03 = txtRuby3.Text;
			Settings.Default.frmModifiPoint = Location;
			Settings.Default.Save();
		}
		#endregion

		#region control event
		private void txt_TextChanged( object sender , EventArgs e )
		{
			makeAction();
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
