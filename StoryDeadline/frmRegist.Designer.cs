namespace StoryDeadline
{
    partial class frmRegist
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
            this.lblGoal = new System.Windows.Forms.Label();
            this.numGoal = new System.Windows.Forms.NumericUpDown();
            this.lblCount = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.lblDeadline1 = new System.Windows.Forms.Label();
            this.dtpDeadline1 = new System.Windows.Forms.DateTimePicker();
            this.lblDeadline2 = new System.Windows.Forms.Label();
            this.dtpDeadline2 = new System.Windows.Forms.DateTimePicker();
            this.lblDeadline3 = new System.Windows.Forms.Label();
            this.dtpDeadline3 = new System.Windows.Forms.DateTimePicker();
            this.cbStoryFile = new System.Windows.Forms.CheckBox();
            this.txtStoryFile = new System.Windows.Forms.TextBox();
            this.btnStoryFile = new System.Windows.Forms.Button();
            this.cbDelete = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numGoal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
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
            this.txtName.Location = new System.Drawing.Point(120, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(352, 23);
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
            this.txtOutline.Location = new System.Drawing.Point(120, 41);
            this.txtOutline.Name = "txtOutline";
            this.txtOutline.Size = new System.Drawing.Size(352, 23);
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
            this.txtCategory.Location = new System.Drawing.Point(120, 70);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(200, 23);
            this.txtCategory.TabIndex = 5;
            // 
            // lblGoal
            // 
            this.lblGoal.AutoSize = true;
            this.lblGoal.Location = new System.Drawing.Point(12, 102);
            this.lblGoal.Name = "lblGoal";
            this.lblGoal.Size = new System.Drawing.Size(88, 16);
            this.lblGoal.TabIndex = 6;
            this.lblGoal.Text = "必要文字数";
            // 
            // numGoal
            // 
            this.numGoal.Location = new System.Drawing.Point(120, 99);
            this.numGoal.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numGoal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numGoal.Name = "numGoal";
            this.numGoal.Size = new System.Drawing.Size(120, 23);
            this.numGoal.TabIndex = 7;
            this.numGoal.ThousandsSeparator = true;
            this.numGoal.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(120, 128);
            this.numCount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(120, 23);
            this.numCount.TabIndex = 9;
            this.numCount.ThousandsSeparator = true;
            // 
            // lblDeadline1
            // 
            this.lblDeadline1.AutoSize = true;
            this.lblDeadline1.Location = new System.Drawing.Point(12, 160);
            this.lblDeadline1.Name = "lblDeadline1";
            this.lblDeadline1.Size = new System.Drawing.Size(48, 16);
            this.lblDeadline1.TabIndex = 10;
            this.lblDeadline1.Text = "締切1";
            // 
            // dtpDeadline1
            // 
            this.dtpDeadline1.CustomFormat = "yyyy/MM/dd";
            this.dtpDeadline1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDeadline1.Location = new System.Drawing.Point(120, 157);
            this.dtpDeadline1.Name = "dtpDeadline1";
            this.dtpDeadline1.Size = new System.Drawing.Size(150, 23);
            this.dtpDeadline1.TabIndex = 11;
            // 
            // lblDeadline2
            // 
            this.lblDeadline2.AutoSize = true;
            this.lblDeadline2.Location = new System.Drawing.Point(12, 189);
            this.lblDeadline2.Name = "lblDeadline2";
            this.lblDeadline2.Size = new System.Drawing.Size(48, 16);
            this.lblDeadline2.TabIndex = 12;
            this.lblDeadline2.Text = "締切2";
            // 
            // dtpDeadline2
            // 
            this.dtpDeadline2.CustomFormat = "yyyy/MM/dd";
            this.dtpDeadline2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDeadline2.Location = new System.Drawing.Point(120, 186);
            this.dtpDeadline2.Name = "dtpDeadline2";
            this.dtpDeadline2.Size = new System.Drawing.Size(150, 23);
            this.dtpDeadline2.TabIndex = 13;
            // 
            // lblDeadline3
            // 
            this.lblDeadline3.AutoSize = true;
            this.lblDeadline3.Location = new System.Drawing.Point(12, 218);
            this.lblDeadline3.Name = "lblDeadline3";
            this.lblDeadline3.Size = new System.Drawing.Size(48, 16);
            this.lblDeadline3.TabIndex = 14;
            this.lblDeadline3.Text = "締切3";
            // 
            // dtpDeadline3
            // 
            this.dtpDeadline3.CustomFormat = "yyyy/MM/dd";
            this.dtpDeadline3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDeadline3.Location = new System.Drawing.Point(120, 215);
            this.dtpDeadline3.Name = "dtpDeadline3";
            this.dtpDeadline3.Size = new System.Drawing.Size(150, 23);
            this.dtpDeadline3.TabIndex = 15;
            // 
            // cbStoryFile
            // 
            this.cbStoryFile.AutoSize = true;
            this.cbStoryFile.Location = new System.Drawing.Point(12, 250);
            this.cbStoryFile.Name = "cbStoryFile";
            this.cbStoryFile.Size = new System.Drawing.Size(131, 20);
            this.cbStoryFile.TabIndex = 16;
            this.cbStoryFile.Text = "作品と連動する";
            this.cbStoryFile.UseVisualStyleBackColor = true;
            this.cbStoryFile.CheckedChanged += new System.EventHandler(this.cbStoryFile_CheckedChanged);
            // 
            // txtStoryFile
            // 
            this.txtStoryFile.Location = new System.Drawing.Point(12, 276);
            this.txtStoryFile.Name = "txtStoryFile";
            this.txtStoryFile.Size = new System.Drawing.Size(379, 23);
            this.txtStoryFile.TabIndex = 17;
            // 
            // btnStoryFile
            // 
            this.btnStoryFile.Location = new System.Drawing.Point(397, 274);
            this.btnStoryFile.Name = "btnStoryFile";
            this.btnStoryFile.Size = new System.Drawing.Size(75, 27);
            this.btnStoryFile.TabIndex = 18;
            this.btnStoryFile.Text = "参照";
            this.btnStoryFile.UseVisualStyleBackColor = true;
            this.btnStoryFile.Click += new System.EventHandler(this.btnStoryFile_Click);
            // 
            // cbDelete
            // 
            this.cbDelete.AutoSize = true;
            this.cbDelete.Location = new System.Drawing.Point(12, 312);
            this.cbDelete.Name = "cbDelete";
            this.cbDelete.Size = new System.Drawing.Size(211, 20);
            this.cbDelete.TabIndex = 19;
            this.cbDelete.Text = "完了（一覧に表示しない）";
            this.cbDelete.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(291, 345);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 36);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "登録";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(372, 345);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 36);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Story Editor ファイル (*.sep)|*.sep|すべてのファイル (*.*)|*.*";
            this.openFileDialog.Multiselect = true;
            // 
            // frmRegist
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 393);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblOutline);
            this.Controls.Add(this.txtOutline);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.txtCategory);
            this.Controls.Add(this.lblGoal);
            this.Controls.Add(this.numGoal);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.numCount);
            this.Controls.Add(this.lblDeadline1);
            this.Controls.Add(this.dtpDeadline1);
            this.Controls.Add(this.lblDeadline2);
            this.Controls.Add(this.dtpDeadline2);
            this.Controls.Add(this.lblDeadline3);
            this.Controls.Add(this.dtpDeadline3);
            this.Controls.Add(this.cbStoryFile);
            this.Controls.Add(this.txtStoryFile);
            this.Controls.Add(this.btnStoryFile);
            this.Controls.Add(this.cbDelete);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegist";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "締切登録";
            this.Load += new System.EventHandler(this.frmRegist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numGoal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblOutline;
        private System.Windows.Forms.TextBox txtOutline;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TextBox txtCategory;
        private System.Windows.Forms.Label lblGoal;
        private System.Windows.Forms.NumericUpDown numGoal;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.Label lblDeadline1;
        private System.Windows.Forms.DateTimePicker dtpDeadline1;
        private System.Windows.Forms.Label lblDeadline2;
        private System.Windows.Forms.DateTimePicker dtpDeadline2;
        private System.Windows.Forms.Label lblDeadline3;
        private System.Windows.Forms.DateTimePicker dtpDeadline3;
        private System.Windows.Forms.CheckBox cbStoryFile;
        private System.Windows.Forms.TextBox txtStoryFile;
        private System.Windows.Forms.Button btnStoryFile;
        private System.Windows.Forms.CheckBox cbDelete;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
