/*
 * Shows a board's root title, parent title, own title and body in text boxes, each with a button
 * copying that box to the clipboard. The four strings are fixed by the constructor; Load restores
 * the window position and always-on-top state from settings, sets the caption to the title and
 * fills the boxes. The Init button refills the boxes, and closing saves position and top-most
 * state.
 */
using System;
using System.Windows.Forms;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// ストーリークリップ
	/// </summary>
	public partial class frmStoryClip : Form
	{
		/// <summary>
		/// Kept unchanged after construction so frmInitData can restore the boxes at any time.
		/// </summary>
		private string strRootTitle;
		private string strParentTitle;
		private string strTitle;
		private string strBody;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="objRootTitle">親階層</param>
		/// <param name="objParentTitle">親タイトル</param>
		/// <param name="objTitle">自身のタイトル</param>
		/// <param name="objBody">本文</param>
		public frmStoryClip( string objRootTitle , string objParentTitle , string objTitle , string objBody )
		{
			InitializeComponent();

			strRootTitle = objRootTitle;
			strParentTitle = objParentTitle;
			strTitle = objTitle;
			strBody = objBody;
		}

		#region framework
		/// <summary>
		/// frmInit
		/// 
		/// フォームの初期化を行う
		/// </summary>
		private void frmInit()
		{
			//デザイナーから動的な項目へ移動
			Location = Settings.Default.frmStoryClipPoint;
			cbTopmost.Checked = Settings.Default.frmStoryClipTopmost;
			// Applies the restored state directly; afterwards cbTopmost_CheckStateChanged keeps
			// TopMost in step with the box.
			TopMost = cbTopmost.Checked;
			this.Text = strTitle;
		}

		/// <summary>
		/// データの初期化
		/// </summary>
		private void frmInitData()
		{
			//親階層
			txtRootTitle.Text = strRootTitle;
			//親タイトル名
			txtParentTitle.Text = strParentTitle;
			//自身のタイトル
			txtTitle.Text = strTitle;
			//本文
			txtBody.Text = strBody;
		}

		private void btnClose_Click( object sender , EventArgs e )
		{
			this.Close();
		}

		/// <summary>
		/// フォームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmStoryClip_Load( object sender , EventArgs e )
		{
			frmInit();
			frmInitData();
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmStoryClip_FormClosed( object sender , FormClosedEventArgs e )
		{
			// frmInit reads these two settings back on the next load.
			Settings.Default.frmStoryClipPoint = Location;
			Settings.Default.frmStoryClipTopmost = cbTopmost.Checked;
			Settings.Default.Save();
		}

		/// <summary>
		/// 前面表示の設定が変更された場合
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbTopmost_CheckStateChanged( object sender , EventArgs e )
		{
			TopMost = cbTopmost.Checked;
		}
		#endregion

		#region control event
		private void btnRootTitleCopy_Click( object sender , EventArgs e )
		{
			string strClipData = txtRootTitle.Text;
			// Clipboard.SetText throws on an empty string, so an empty box copies nothing and
			// leaves the clipboard as it was.
			if( strClipData != "" )
			{
				Clipboard.SetText( strClipData );
			}
		}

		private void btnParentTitleCopy_Click( object sender , EventArgs e )
		{
			string strClipData = txtParentTitle.Text;
			if( strClipData != "" )
			{
				Clipboard.SetText( strClipData );
			}
		}

		private void btnTitleCopy_Click( object sender , EventArgs e )
		{
			string strClipData = txtTitle.Text;
			if( strClipData != "" )
			{
				Clipboard.SetText( strClipData );
			}
		}

		private void btnBodyCopy_Click( object sender , EventArgs e )
		{
			string strClipData = txtBody.Text;
			if( strClipData != "" )
			{
				Clipboard.SetText( strClipData );
			}
		}
		#endregion

		private void btnInit_Click( object sender , EventArgs e )
		{
			// Refills all four boxes from the constructor values, discarding any edits.
			frmInitData();
		}
	}
}
