namespace StoryLauncher
{
    partial class frmRegist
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
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStoryFileName = new System.Windows.Forms.TextBox();
            this.btnStoryFileName = new System.Windows.Forms.Button();
            this.cbDelete = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 12, 15 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 56, 16 );
            this.label1.TabIndex = 0;
            this.label1.Text = "タイトル";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point( 15, 37 );
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size( 471, 23 );
            this.txtName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 12, 75 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 104, 16 );
            this.label2.TabIndex = 2;
            this.label2.Text = "作品ファイル";
            // 
            // txtStoryFileName
            // 
            this.txtStoryFileName.Location = new System.Drawing.Point( 15, 97 );
            this.txtStoryFileName.Name = "txtStoryFileName";
            this.txtStoryFileName.ReadOnly = true;
            this.txtStoryFileName.Size = new System.Drawing.Size( 390, 23 );
            this.txtStoryFileName.TabIndex = 3;
            // 
            // btnStoryFileName
            // 
            this.btnStoryFileName.Location = new System.Drawing.Point( 411, 94 );
            this.btnStoryFileName.Name = "btnStoryFileName";
            this.btnStoryFileName.Size = new System.Drawing.Size( 75, 28 );
            this.btnStoryFileName.TabIndex = 4;
            this.btnStoryFileName.Text = "参照...";
            this.btnStoryFileName.UseVisualStyleBackColor = true;
            this.btnStoryFileName.Click += new System.EventHandler( this.btnStoryFileName_Click );
            // 
            // cbDelete
            // 
            this.cbDelete.AutoSize = true;
            this.cbDelete.Location = new System.Drawing.Point( 15, 135 );
            this.cbDelete.Name = "cbDelete";
            this.cbDelete.Size = new System.Drawing.Size( 205, 20 );
            this.cbDelete.TabIndex = 5;
            this.cbDelete.Text = "一覧から削除する";
            this.cbDelete.UseVisualStyleBackColor = true;
            this.cbDelete.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point( 300, 170 );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size( 90, 30 );
            this.btnOK.TabIndex = 6;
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
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Story Editor ファイル(*.sep)|*.sep";
            // 
            // frmRegist
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 9F, 16F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size( 498, 212 );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.cbDelete );
            this.Controls.Add( this.btnStoryFileName );
            this.Controls.Add( this.txtStoryFileName );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.txtName );
            this.Controls.Add( this.label1 );
            this.Font = new System.Drawing.Font( "MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 128 )) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding( 4 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "登録";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.frmRegist_FormClosed );
            this.Load += new System.EventHandler( this.frmRegist_Load );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStoryFileName;
        private System.Windows.Forms.Button btnStoryFileName;
        private System.Windows.Forms.CheckBox cbDelete;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
