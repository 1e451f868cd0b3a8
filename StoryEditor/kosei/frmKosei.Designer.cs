namespace StoryEditor.kosei
{
    partial class frmKosei
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listView = new System.Windows.Forms.ListView();
            this.colWord = new System.Windows.Forms.ColumnHeader();
            this.colSuggestion = new System.Windows.Forms.ColumnHeader();
            this.colRule = new System.Windows.Forms.ColumnHeader();
            this.colNote = new System.Windows.Forms.ColumnHeader();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colWord,
            this.colSuggestion,
            this.colRule,
            this.colNote});
            this.listView.FullRowSelect = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(12, 12);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(520, 260);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // colWord
            // 
            this.colWord.Text = "指摘語";
            this.colWord.Width = 120;
            // 
            // colSuggestion
            // 
            this.colSuggestion.Text = "言い換え候補";
            this.colSuggestion.Width = 150;
            // 
            // colRule
            // 
            this.colRule.Text = "指摘区分";
            this.colRule.Width = 150;
            // 
            // colNote
            // 
            this.colNote.Text = "補足";
            this.colNote.Width = 90;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(12, 284);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(420, 20);
            this.lblResult.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(457, 278);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmKosei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 320);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.listView);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmKosei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "校正結果";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKosei_FormClosing);
            this.Load += new System.EventHandler(this.frmKosei_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader colWord;
        private System.Windows.Forms.ColumnHeader colSuggestion;
        private System.Windows.Forms.ColumnHeader colRule;
        private System.Windows.Forms.ColumnHeader colNote;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button btnClose;
    }
}
