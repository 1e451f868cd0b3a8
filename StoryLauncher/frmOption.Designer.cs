namespace StoryLauncher
{
    partial class frmOption
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtXmlFileName = new System.Windows.Forms.TextBox();
            this.btnXmlFileName = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDefaultFolder = new System.Windows.Forms.TextBox();
            this.btnDefaultFolder = new System.Windows.Forms.Button();
            this.cbAutoRegist = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 12, 15 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 152, 16 );
            this.label1.TabIndex = 0;
            this.label1.Text = "保存ファイル（一覧）";
            // 
            // txtXmlFileName
            // 
            this.txtXmlFileName.Location = new System.Drawing.Point( 15, 37 );
            this.txtXmlFileName.Name = "txtXmlFileName";
            this.txtXmlFileName.Size = new System.Drawing.Size( 390, 23 );
            this.txtXmlFileName.TabIndex = 1;
            // 
            // btnXmlFileName
            // 
            this.btnXmlFileName.Location = new System.Drawing.Point( 411, 34 );
            this.btnXmlFileName.Name = "btnXmlFileName";
            this.btnXmlFileName.Size = new System.Drawing.Size( 75, 28 );
            this.btnXmlFileName.TabIndex = 2;
            this.btnXmlFileName.Text = "参照...";
            this.btnXmlFileName.UseVisualStyleBackColor = true;
            this.btnXmlFileName.Click += new System.EventHandler( this.btnXmlFileName_Click );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 12, 75 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 216, 16 );
            this.label2.TabIndex = 3;
            this.label2.Text = "作品フォルダ（空欄はドキュメント）";
            // 
            // txtDefaultFolder
            // 
            this.txtDefaultFolder.Location = new System.Drawing.Point( 15, 97 );
            this.txtDefaultFolder.Name = "txtDefaultFolder";
            this.txtDefaultFolder.Size = new System.Drawing.Size( 390, 23 );
            this.txtDefaultFolder.TabIndex = 4;
            // 
            // btnDefaultFolder
            // 
            this.btnDefaultFolder.Location = new System.Drawing.Point( 411, 94 );
            this.btnDefaultFolder.Name = "btnDefaultFolder";
            this.btnDefaultFolder.Size = new System.Drawing.Size( 75, 28 );
            this.btnDefaultFolder.TabIndex = 5;
            this.btnDefaultFolder.Text = "参照...";
            this.btnDefaultFolder.UseVisualStyleBackColor = true;
            this.btnDefaultFolder.Click += new System.EventHandler( this.btnDefaultFolder_Click );
            // 
            // cbAutoRegist
            // 
            this.cbAutoRegist.AutoSize = true;
            this.cbAutoRegist.Location = new System.Drawing.Point( 15, 135 );
            this.cbAutoRegist.Name = "cbAutoRegist";
            this.cbAutoRegist.Size = new System.Drawing.Size( 285, 20 );
            this.cbAutoRegist.TabIndex = 6;
            this.cbAutoRegist.Text = "作品フォルダの作品を自動で登録する";
            this.cbAutoRegist.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point( 300, 170 );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size( 90, 30 );
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 396, 170 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 90, 30 );
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.FileName = "StoryLauncher.xml";
            this.saveFileDialog.Filter = "XMLファイル(*.xml)|*.xml";
            this.saveFileDialog.OverwritePrompt = false;
            // 
            // frmOption
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 9F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size( 498, 212 );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.cbAutoRegist );
            this.Controls.Add( this.btnDefaultFolder );
            this.Controls.Add( this.txtDefaultFolder );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.btnXmlFileName );
            this.Controls.Add( this.txtXmlFileName );
            this.Controls.Add( this.label1 );
            this.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 128 )) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding( 4 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.frmOption_FormClosing );
            this.Load += new System.EventHandler( this.frmOption_Load );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtXmlFileName;
        private System.Windows.Forms.Button btnXmlFileName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDefaultFolder;
        private System.Windows.Forms.Button btnDefaultFolder;
        private System.Windows.Forms.CheckBox cbAutoRegist;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
