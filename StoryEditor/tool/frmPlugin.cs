/*
 * Lists the plugin DLLs found in three subfolders of the plugin folder next to the assembly,
 * showing each file with a type label in a two-column list. The list is rebuilt each time the form
 * loads, and the form's position is restored from settings on load and saved on close.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CodePack;
using StoryEditor.Properties;

namespace StoryEditor.tool
{
	/// <summary>
	/// プラグインマネージャー
	/// </summary>
	public partial class frmPlugin : Form
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmPlugin()
		{
			InitializeComponent();
		}

		#region function
		/// <summary>
		/// 組み込まれているプラグインの一覧（plugin\tool, export, import の DLL）
		/// </summary>
		private void listAction()
		{
			// Both arrays are paired by index, so a folder and its label must stay at the same
			// position; for example, index 1 pairs "export" with the export label.
			string[] strFolder = { "tool", "export", "import" };
			string[] strType = { "ツール", "エクスポート", "インポート" };

			listView.Items.Clear();
			for( int i = 0 ; i < strFolder.Length ; i++ )
			{
				string strPath = CCodePack.getAssemblyPath() + @"\plugin\" + strFolder[ i ];
				// A missing folder is skipped, so that kind of plugin simply gets no rows.
				if( Directory.Exists( strPath ) )
				{
					foreach( string strFile in Directory.GetFiles( strPath , "*.dll" ) )
					{
						ListViewItem item = new ListViewItem( strType[ i ] );
						item.SubItems.Add( Path.GetFileName( strFile ) );
						listView.Items.Add( item );
					}
				}
			}
		}
		#endregion

		#region framework
		/// <summary>
		/// フォームロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmPlugin_Load( object sender , EventArgs e )
		{
			Location = Settings.Default.frmPluginPoint;
			listAction();
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmPlugin_FormClosing( object sender , FormClosingEventArgs e )
		{
			Settings.Default.frmPluginPoint = Location;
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
