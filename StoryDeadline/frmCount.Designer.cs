namespace StoryDeadline
{
    partial class frmCount
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblStoryFile = new System.Windows.Forms.Label();
            this.lblOld = new System.Windows.Forms.Label();
            this.lblOldCount = new System.Windows.Forms.Label();
            this.lblNew = new System.Windows.Forms.Label();
            this.lblNewCount = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 16);
            this.lblName.TabIndex = 0;
            // 
            // lblStoryFile
            // 
            this.lblStoryFile.AutoEllipsis = true;
            this.lblStoryFile.Location = new System.Drawing.Point(12, 38);
            this.lblStoryFile.Name = "lblStoryFile";
            this.lblStoryFile.Size = new System.Drawing.Size(360, 24);
            this.lblStoryFile.TabIndex = 1;
            // 
            // lblOld
            // 
            this.lblOld.AutoSize = true;
            this.lblOld.Location = new System.Drawing.Point(12, 70);
            this.lblOld.Name = "lblOld";
            this.lblOld.Size = new System.Drawing.Size(104, 16);
            this.lblOld.TabIndex = 2;
            this.lblOld.Text = "前回の文字数";
            // 
            // lblOldCount
            // 
            this.lblOldCount.AutoSize = true;
            this.lblOldCount.Location = new System.Drawing.Point(140, 70);
            this.lblOldCount.Name = "lblOldCount";
            this.lblOldCount.Size = new System.Drawing.Size(0, 16);
            this.lblOldCount.TabIndex = 3;
            // 
            // lblNew
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new System.Drawing.Point(12, 96);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(104, 16);
            this.lblNew.TabIndex = 4;
            this.lblNew.Text = "今回の文字数";
            // 
            // lblNewCount
            // 
            this.lblNewCount.AutoSize = true;
            this.lblNewCount.Location = new System.Drawing.Point(140, 96);
            this.lblNewCount.Name = "lblNewCount";
            this.lblNewCount.Size = new System.Drawing.Size(0, 16);
            this.lblNewCount.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(191, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 36);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "更新";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(272, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 36);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmCount
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 174);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblStoryFile);
            this.Controls.Add(this.lblOld);
            this.Controls.Add(this.lblOldCount);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.lblNewCount);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "再計算";
            this.Load += new System.EventHandler(this.frmCount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblStoryFile;
        private System.Windows.Forms.Label lblOld;
        private System.Windows.Forms.Label lblOldCount;
        private System.Windows.Forms.Label lblNew;
        private System.Windows.Forms.Label lblNewCount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
