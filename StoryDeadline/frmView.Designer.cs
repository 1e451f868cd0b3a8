namespace StoryDeadline
{
    partial class frmView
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
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblOutline = new System.Windows.Forms.Label();
            this.txtOutline = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.txtCategory = new System.Windows.Forms.TextBox();
            this.lblStoryFile = new System.Windows.Forms.Label();
            this.txtStoryFile = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.listView = new System.Windows.Forms.ListView();
            this.colDeadline = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colTarget = new System.Windows.Forms.ColumnHeader();
            this.colDaysLeft = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(56, 16);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "締切名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 12);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(362, 23);
            this.txtName.TabIndex = 1;
            // 
            // lblOutline
            // 
            this.lblOutline.AutoSize = true;
            this.lblOutline.Location = new System.Drawing.Point(12, 44);
            this.lblOutline.Name = "lblOutline";
            this.lblOutline.Size = new System.Drawing.Size(40, 16);
            this.lblOutline.TabIndex = 2;
            this.lblOutline.Text = "要項";
            // 
            // txtOutline
            // 
            this.txtOutline.Location = new System.Drawing.Point(110, 41);
            this.txtOutline.Name = "txtOutline";
            this.txtOutline.ReadOnly = true;
            this.txtOutline.Size = new System.Drawing.Size(362, 23);
            this.txtOutline.TabIndex = 3;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(12, 73);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(64, 16);
            this.lblCategory.TabIndex = 4;
            this.lblCategory.Text = "カテゴリ";
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(110, 70);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.ReadOnly = true;
            this.txtCategory.Size = new System.Drawing.Size(362, 23);
            this.txtCategory.TabIndex = 5;
            // 
            // lblStoryFile
            // 
            this.lblStoryFile.AutoSize = true;
            this.lblStoryFile.Location = new System.Drawing.Point(12, 102);
            this.lblStoryFile.Name = "lblStoryFile";
            this.lblStoryFile.Size = new System.Drawing.Size(40, 16);
            this.lblStoryFile.TabIndex = 6;
            this.lblStoryFile.Text = "連動";
            // 
            // txtStoryFile
            // 
            this.txtStoryFile.Location = new System.Drawing.Point(110, 99);
            this.txtStoryFile.Name = "txtStoryFile";
            this.txtStoryFile.ReadOnly = true;
            this.txtStoryFile.Size = new System.Drawing.Size(362, 23);
            this.txtStoryFile.TabIndex = 7;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(12, 131);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(56, 16);
            this.lblCount.TabIndex = 8;
            this.lblCount.Text = "文字数";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(110, 128);
            this.txtCount.Name = "txtCount";
            this.txtCount.ReadOnly = true;
            this.txtCount.Size = new System.Drawing.Size(362, 23);
            this.txtCount.TabIndex = 9;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeadline,
            this.colDate,
            this.colTarget,
            this.colDaysLeft});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.Location = new System.Drawing.Point(12, 160);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(460, 96);
            this.listView.TabIndex = 10;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // colDeadline
            // 
            this.colDeadline.Text = "締切";
            this.colDeadline.Width = 80;
            // 
            // colDate
            // 
            this.colDate.Text = "日付";
            this.colDate.Width = 120;
            // 
            // colTarget
            // 
            this.colTarget.Text = "目標";
            this.colTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTarget.Width = 120;
            // 
            // colDaysLeft
            // 
            this.colDaysLeft.Text = "残り日数";
            this.colDaysLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDaysLeft.Width = 100;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(397, 265);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 313);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblOutline);
            this.Controls.Add(this.txtOutline);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.txtCategory);
            this.Controls.Add(this.lblStoryFile);
            this.Controls.Add(this.txtStoryFile);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmView";
            this.Text = "締切表示";
            this.Load += new System.EventHandler(this.frmView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblOutline;
        private System.Windows.Forms.TextBox txtOutline;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TextBox txtCategory;
        private System.Windows.Forms.Label lblStoryFile;
        private System.Windows.Forms.TextBox txtStoryFile;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader colDeadline;
        private System.Windows.Forms.ColumnHeader colDate;
        private System.Windows.Forms.ColumnHeader colTarget;
        private System.Windows.Forms.ColumnHeader colDaysLeft;
        private System.Windows.Forms.Button btnClose;
    }
}
