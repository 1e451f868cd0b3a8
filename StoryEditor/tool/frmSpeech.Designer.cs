namespace StoryEditor.tool
{
    partial class frmSpeech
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
            this.listText = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSpeech = new System.Windows.Forms.Button();
            this.numRate = new System.Windows.Forms.NumericUpDown();
            this.numVolume = new System.Windows.Forms.NumericUpDown();
            this.listVoice = new System.Windows.Forms.ListView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbAuto = new System.Windows.Forms.CheckBox();
            this.cbFile = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolume)).BeginInit();
            this.SuspendLayout();
            // 
            // listText
            // 
            this.listText.FormattingEnabled = true;
            this.listText.ItemHeight = 16;
            this.listText.Location = new System.Drawing.Point(13, 13);
            this.listText.Margin = new System.Windows.Forms.Padding(4);
            this.listText.Name = "listText";
            this.listText.Size = new System.Drawing.Size(508, 324);
            this.listText.TabIndex = 0;
            this.listText.SelectedIndexChanged += new System.EventHandler(this.listText_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(528, 301);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 35);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSpeech
            // 
            this.btnSpeech.Location = new System.Drawing.Point(528, 260);
            this.btnSpeech.Name = "btnSpeech";
            this.btnSpeech.Size = new System.Drawing.Size(75, 35);
            this.btnSpeech.TabIndex = 2;
            this.btnSpeech.Text = "読み上げ";
            this.btnSpeech.UseVisualStyleBackColor = true;
            this.btnSpeech.Click += new System.EventHandler(this.btnSpeech_Click);
            // 
            // numRate
            // 
            this.numRate.Location = new System.Drawing.Point(528, 32);
            this.numRate.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numRate.Name = "numRate";
            this.numRate.Size = new System.Drawing.Size(75, 23);
            this.numRate.TabIndex = 3;
            this.numRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numVolume
            // 
            this.numVolume.Location = new System.Drawing.Point(528, 83);
            this.numVolume.Name = "numVolume";
            this.numVolume.Size = new System.Drawing.Size(75, 23);
            this.numVolume.TabIndex = 4;
            this.numVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // listVoice
            // 
            this.listVoice.HideSelection = false;
            this.listVoice.Location = new System.Drawing.Point(528, 132);
            this.listVoice.Name = "listVoice";
            this.listVoice.ShowItemToolTips = true;
            this.listVoice.Size = new System.Drawing.Size(75, 51);
            this.listVoice.TabIndex = 5;
            this.listVoice.UseCompatibleStateImageBehavior = false;
            this.listVoice.View = System.Windows.Forms.View.List;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(529, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "レート";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(528, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "ヴォリューム";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(528, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "音声";
            // 
            // cbAuto
            // 
            this.cbAuto.AutoSize = true;
            this.cbAuto.Location = new System.Drawing.Point(528, 238);
            this.cbAuto.Name = "cbAuto";
            this.cbAuto.Size = new System.Drawing.Size(91, 20);
            this.cbAuto.TabIndex = 9;
            this.cbAuto.Text = "連続再生";
            this.cbAuto.UseVisualStyleBackColor = true;
            this.cbAuto.CheckStateChanged += new System.EventHandler(this.cbAuto_CheckStateChanged);
            // 
            // cbFile
            // 
            this.cbFile.AutoSize = true;
            this.cbFile.Location = new System.Drawing.Point(528, 212);
            this.cbFile.Name = "cbFile";
            this.cbFile.Size = new System.Drawing.Size(85, 20);
            this.cbFile.TabIndex = 10;
            this.cbFile.Text = "wav保存";
            this.cbFile.UseVisualStyleBackColor = true;
            this.cbFile.CheckStateChanged += new System.EventHandler(this.cbFile_CheckStateChanged);
            // 
            // frmSpeech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 348);
            this.Controls.Add(this.cbFile);
            this.Controls.Add(this.cbAuto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listVoice);
            this.Controls.Add(this.numVolume);
            this.Controls.Add(this.numRate);
            this.Controls.Add(this.btnSpeech);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.listText);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpeech";
            this.ShowIcon = false;
            this.Text = "文章読み上げ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSpeech_FormClosing);
            this.Load += new System.EventHandler(this.frmSpeech_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVolume)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox listText;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSpeech;
        private System.Windows.Forms.NumericUpDown numRate;
        private System.Windows.Forms.NumericUpDown numVolume;
        private System.Windows.Forms.ListView listVoice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbAuto;
        private System.Windows.Forms.CheckBox cbFile;
    }
}
