namespace StoryEditor.tool.kosei
{
    partial class frmProofreading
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
            this.gbOption = new System.Windows.Forms.GroupBox();
            this.rbHigh = new System.Windows.Forms.RadioButton();
            this.rbMedium = new System.Windows.Forms.RadioButton();
            this.rbLow = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numScore = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.txtScoreWord = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numWaitTimer = new System.Windows.Forms.NumericUpDown();
            this.cbOutView = new System.Windows.Forms.CheckBox();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWaitTimer)).BeginInit();
            this.SuspendLayout();
            // 
            // gbOption
            // 
            this.gbOption.Controls.Add(this.rbHigh);
            this.gbOption.Controls.Add(this.rbMedium);
            this.gbOption.Controls.Add(this.rbLow);
            this.gbOption.Location = new System.Drawing.Point(12, 12);
            this.gbOption.Name = "gbOption";
            this.gbOption.Size = new System.Drawing.Size(360, 55);
            this.gbOption.TabIndex = 0;
            this.gbOption.TabStop = false;
            this.gbOption.Text = "指摘の感度";
            // 
            // rbHigh
            // 
            this.rbHigh.AutoSize = true;
            this.rbHigh.Location = new System.Drawing.Point(15, 23);
            this.rbHigh.Name = "rbHigh";
            this.rbHigh.Size = new System.Drawing.Size(40, 20);
            this.rbHigh.TabIndex = 0;
            this.rbHigh.Text = "高";
            this.rbHigh.UseVisualStyleBackColor = true;
            // 
            // rbMedium
            // 
            this.rbMedium.AutoSize = true;
            this.rbMedium.Location = new System.Drawing.Point(95, 23);
            this.rbMedium.Name = "rbMedium";
            this.rbMedium.Size = new System.Drawing.Size(40, 20);
            this.rbMedium.TabIndex = 1;
            this.rbMedium.Text = "中";
            this.rbMedium.UseVisualStyleBackColor = true;
            // 
            // rbLow
            // 
            this.rbLow.AutoSize = true;
            this.rbLow.Location = new System.Drawing.Point(175, 23);
            this.rbLow.Name = "rbLow";
            this.rbLow.Size = new System.Drawing.Size(40, 20);
            this.rbLow.TabIndex = 2;
            this.rbLow.Text = "低";
            this.rbLow.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "警告にするスコア（これより上）：";
            // 
            // numScore
            // 
            this.numScore.Location = new System.Drawing.Point(292, 78);
            this.numScore.Name = "numScore";
            this.numScore.Size = new System.Drawing.Size(80, 23);
            this.numScore.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "この文字を含む指摘は除外：";
            // 
            // txtScoreWord
            // 
            this.txtScoreWord.Location = new System.Drawing.Point(212, 110);
            this.txtScoreWord.Name = "txtScoreWord";
            this.txtScoreWord.Size = new System.Drawing.Size(160, 23);
            this.txtScoreWord.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(256, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "一行ごとの待ち時間（0.1秒単位）：";
            // 
            // numWaitTimer
            // 
            this.numWaitTimer.Location = new System.Drawing.Point(292, 144);
            this.numWaitTimer.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numWaitTimer.Name = "numWaitTimer";
            this.numWaitTimer.Size = new System.Drawing.Size(80, 23);
            this.numWaitTimer.TabIndex = 6;
            // 
            // cbOutView
            // 
            this.cbOutView.AutoSize = true;
            this.cbOutView.Location = new System.Drawing.Point(15, 178);
            this.cbOutView.Name = "cbOutView";
            this.cbOutView.Size = new System.Drawing.Size(300, 20);
            this.cbOutView.TabIndex = 7;
            this.cbOutView.Text = "注意・除外した指摘を文章に表示しない";
            this.cbOutView.UseVisualStyleBackColor = true;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(186, 212);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(90, 30);
            this.btnRun.TabIndex = 8;
            this.btnRun.Text = "実行";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(282, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmProofreading
            // 
            this.AcceptButton = this.btnRun;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 254);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.cbOutView);
            this.Controls.Add(this.numWaitTimer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtScoreWord);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numScore);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbOption);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProofreading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AI校正";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProofreading_FormClosing);
            this.Load += new System.EventHandler(this.frmProofreading_Load);
            this.gbOption.ResumeLayout(false);
            this.gbOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWaitTimer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbOption;
        private System.Windows.Forms.RadioButton rbHigh;
        private System.Windows.Forms.RadioButton rbMedium;
        private System.Windows.Forms.RadioButton rbLow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numScore;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtScoreWord;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numWaitTimer;
        private System.Windows.Forms.CheckBox cbOutView;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnCancel;
    }
}
