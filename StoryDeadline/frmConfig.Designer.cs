namespace StoryDeadline
{
    partial class frmConfig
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
            this.lblInputCount = new System.Windows.Forms.Label();
            this.numInputCount = new System.Windows.Forms.NumericUpDown();
            this.grpDeadlineCheck = new System.Windows.Forms.GroupBox();
            this.rbDeadlineCheck0 = new System.Windows.Forms.RadioButton();
            this.rbDeadlineCheck1 = new System.Windows.Forms.RadioButton();
            this.rbDeadlineCheck2 = new System.Windows.Forms.RadioButton();
            this.grpDClick = new System.Windows.Forms.GroupBox();
            this.rbDClick0 = new System.Windows.Forms.RadioButton();
            this.rbDClick1 = new System.Windows.Forms.RadioButton();
            this.rbDClick2 = new System.Windows.Forms.RadioButton();
            this.rbDClick3 = new System.Windows.Forms.RadioButton();
            this.cbAutoLoad = new System.Windows.Forms.CheckBox();
            this.cbCountSpace1 = new System.Windows.Forms.CheckBox();
            this.cbCountSpace2 = new System.Windows.Forms.CheckBox();
            this.lblXmlFileName = new System.Windows.Forms.Label();
            this.txtXmlFileName = new System.Windows.Forms.TextBox();
            this.btnXmlFileName = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numInputCount)).BeginInit();
            this.grpDeadlineCheck.SuspendLayout();
            this.grpDClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInputCount
            // 
            this.lblInputCount.AutoSize = true;
            this.lblInputCount.Location = new System.Drawing.Point(12, 15);
            this.lblInputCount.Name = "lblInputCount";
            this.lblInputCount.Size = new System.Drawing.Size(256, 16);
            this.lblInputCount.TabIndex = 0;
            this.lblInputCount.Text = "1日の目標がこの文字数以上なら赤";
            // 
            // numInputCount
            // 
            this.numInputCount.Location = new System.Drawing.Point(300, 12);
            this.numInputCount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numInputCount.Name = "numInputCount";
            this.numInputCount.Size = new System.Drawing.Size(120, 23);
            this.numInputCount.TabIndex = 1;
            this.numInputCount.ThousandsSeparator = true;
            // 
            // grpDeadlineCheck
            // 
            this.grpDeadlineCheck.Controls.Add(this.rbDeadlineCheck0);
            this.grpDeadlineCheck.Controls.Add(this.rbDeadlineCheck1);
            this.grpDeadlineCheck.Controls.Add(this.rbDeadlineCheck2);
            this.grpDeadlineCheck.Location = new System.Drawing.Point(12, 41);
            this.grpDeadlineCheck.Name = "grpDeadlineCheck";
            this.grpDeadlineCheck.Size = new System.Drawing.Size(408, 50);
            this.grpDeadlineCheck.TabIndex = 2;
            this.grpDeadlineCheck.TabStop = false;
            this.grpDeadlineCheck.Text = "行の色分けに使う締切";
            // 
            // rbDeadlineCheck0
            // 
            this.rbDeadlineCheck0.AutoSize = true;
            this.rbDeadlineCheck0.Location = new System.Drawing.Point(12, 20);
            this.rbDeadlineCheck0.Name = "rbDeadlineCheck0";
            this.rbDeadlineCheck0.Size = new System.Drawing.Size(72, 20);
            this.rbDeadlineCheck0.TabIndex = 0;
            this.rbDeadlineCheck0.TabStop = true;
            this.rbDeadlineCheck0.Text = "締切1";
            this.rbDeadlineCheck0.UseVisualStyleBackColor = true;
            // 
            // rbDeadlineCheck1
            // 
            this.rbDeadlineCheck1.AutoSize = true;
            this.rbDeadlineCheck1.Location = new System.Drawing.Point(112, 20);
            this.rbDeadlineCheck1.Name = "rbDeadlineCheck1";
            this.rbDeadlineCheck1.Size = new System.Drawing.Size(72, 20);
            this.rbDeadlineCheck1.TabIndex = 1;
            this.rbDeadlineCheck1.TabStop = true;
            this.rbDeadlineCheck1.Text = "締切2";
            this.rbDeadlineCheck1.UseVisualStyleBackColor = true;
            // 
            // rbDeadlineCheck2
            // 
            this.rbDeadlineCheck2.AutoSize = true;
            this.rbDeadlineCheck2.Location = new System.Drawing.Point(212, 20);
            this.rbDeadlineCheck2.Name = "rbDeadlineCheck2";
            this.rbDeadlineCheck2.Size = new System.Drawing.Size(72, 20);
            this.rbDeadlineCheck2.TabIndex = 2;
            this.rbDeadlineCheck2.TabStop = true;
            this.rbDeadlineCheck2.Text = "締切3";
            this.rbDeadlineCheck2.UseVisualStyleBackColor = true;
            // 
            // grpDClick
            // 
            this.grpDClick.Controls.Add(this.rbDClick0);
            this.grpDClick.Controls.Add(this.rbDClick1);
            this.grpDClick.Controls.Add(this.rbDClick2);
            this.grpDClick.Controls.Add(this.rbDClick3);
            this.grpDClick.Location = new System.Drawing.Point(12, 97);
            this.grpDClick.Name = "grpDClick";
            this.grpDClick.Size = new System.Drawing.Size(408, 50);
            this.grpDClick.TabIndex = 3;
            this.grpDClick.TabStop = false;
            this.grpDClick.Text = "ダブルクリック時の動作";
            // 
            // rbDClick0
            // 
            this.rbDClick0.AutoSize = true;
            this.rbDClick0.Location = new System.Drawing.Point(12, 20);
            this.rbDClick0.Name = "rbDClick0";
            this.rbDClick0.Size = new System.Drawing.Size(56, 20);
            this.rbDClick0.TabIndex = 0;
            this.rbDClick0.TabStop = true;
            this.rbDClick0.Text = "表示";
            this.rbDClick0.UseVisualStyleBackColor = true;
            // 
            // rbDClick1
            // 
            this.rbDClick1.AutoSize = true;
            this.rbDClick1.Location = new System.Drawing.Point(92, 20);
            this.rbDClick1.Name = "rbDClick1";
            this.rbDClick1.Size = new System.Drawing.Size(104, 20);
            this.rbDClick1.TabIndex = 1;
            this.rbDClick1.TabStop = true;
            this.rbDClick1.Text = "作品を開く";
            this.rbDClick1.UseVisualStyleBackColor = true;
            // 
            // rbDClick2
            // 
            this.rbDClick2.AutoSize = true;
            this.rbDClick2.Location = new System.Drawing.Point(222, 20);
            this.rbDClick2.Name = "rbDClick2";
            this.rbDClick2.Size = new System.Drawing.Size(72, 20);
            this.rbDClick2.TabIndex = 2;
            this.rbDClick2.TabStop = true;
            this.rbDClick2.Text = "再計算";
            this.rbDClick2.UseVisualStyleBackColor = true;
            // 
            // rbDClick3
            // 
            this.rbDClick3.AutoSize = true;
            this.rbDClick3.Location = new System.Drawing.Point(322, 20);
            this.rbDClick3.Name = "rbDClick3";
            this.rbDClick3.Size = new System.Drawing.Size(56, 20);
            this.rbDClick3.TabIndex = 3;
            this.rbDClick3.TabStop = true;
            this.rbDClick3.Text = "編集";
            this.rbDClick3.UseVisualStyleBackColor = true;
            // 
            // cbAutoLoad
            // 
            this.cbAutoLoad.AutoSize = true;
            this.cbAutoLoad.Location = new System.Drawing.Point(15, 160);
            this.cbAutoLoad.Name = "cbAutoLoad";
            this.cbAutoLoad.Size = new System.Drawing.Size(227, 20);
            this.cbAutoLoad.TabIndex = 4;
            this.cbAutoLoad.Text = "1分ごとに一覧を読み直す";
            this.cbAutoLoad.UseVisualStyleBackColor = true;
            // 
            // cbCountSpace1
            // 
            this.cbCountSpace1.AutoSize = true;
            this.cbCountSpace1.Location = new System.Drawing.Point(15, 188);
            this.cbCountSpace1.Name = "cbCountSpace1";
            this.cbCountSpace1.Size = new System.Drawing.Size(275, 20);
            this.cbCountSpace1.TabIndex = 5;
            this.cbCountSpace1.Text = "行頭・行末の半角空白を数えない";
            this.cbCountSpace1.UseVisualStyleBackColor = true;
            // 
            // cbCountSpace2
            // 
            this.cbCountSpace2.AutoSize = true;
            this.cbCountSpace2.Location = new System.Drawing.Point(15, 216);
            this.cbCountSpace2.Name = "cbCountSpace2";
            this.cbCountSpace2.Size = new System.Drawing.Size(371, 20);
            this.cbCountSpace2.TabIndex = 6;
            this.cbCountSpace2.Text = "行頭・行末の空白（全角空白を含む）を数えない";
            this.cbCountSpace2.UseVisualStyleBackColor = true;
            // 
            // lblXmlFileName
            // 
            this.lblXmlFileName.AutoSize = true;
            this.lblXmlFileName.Location = new System.Drawing.Point(12, 248);
            this.lblXmlFileName.Name = "lblXmlFileName";
            this.lblXmlFileName.Size = new System.Drawing.Size(384, 16);
            this.lblXmlFileName.TabIndex = 7;
            this.lblXmlFileName.Text = "データファイル（空欄はドキュメントのStoryDeadline.xml）";
            // 
            // txtXmlFileName
            // 
            this.txtXmlFileName.Location = new System.Drawing.Point(15, 270);
            this.txtXmlFileName.Name = "txtXmlFileName";
            this.txtXmlFileName.Size = new System.Drawing.Size(324, 23);
            this.txtXmlFileName.TabIndex = 8;
            // 
            // btnXmlFileName
            // 
            this.btnXmlFileName.Location = new System.Drawing.Point(345, 268);
            this.btnXmlFileName.Name = "btnXmlFileName";
            this.btnXmlFileName.Size = new System.Drawing.Size(75, 27);
            this.btnXmlFileName.TabIndex = 9;
            this.btnXmlFileName.Text = "参照";
            this.btnXmlFileName.UseVisualStyleBackColor = true;
            this.btnXmlFileName.Click += new System.EventHandler(this.btnXmlFileName_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(239, 308);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 36);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(320, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 36);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "StoryDeadline.xml";
            this.saveFileDialog.Filter = "XMLファイル (*.xml)|*.xml|すべてのファイル (*.*)|*.*";
            this.saveFileDialog.OverwritePrompt = false;
            // 
            // frmConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 356);
            this.Controls.Add(this.lblInputCount);
            this.Controls.Add(this.numInputCount);
            this.Controls.Add(this.grpDeadlineCheck);
            this.Controls.Add(this.grpDClick);
            this.Controls.Add(this.cbAutoLoad);
            this.Controls.Add(this.cbCountSpace1);
            this.Controls.Add(this.cbCountSpace2);
            this.Controls.Add(this.lblXmlFileName);
            this.Controls.Add(this.txtXmlFileName);
            this.Controls.Add(this.btnXmlFileName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.Load += new System.EventHandler(this.frmConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numInputCount)).EndInit();
            this.grpDeadlineCheck.ResumeLayout(false);
            this.grpDeadlineCheck.PerformLayout();
            this.grpDClick.ResumeLayout(false);
            this.grpDClick.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblInputCount;
        private System.Windows.Forms.NumericUpDown numInputCount;
        private System.Windows.Forms.GroupBox grpDeadlineCheck;
        private System.Windows.Forms.RadioButton rbDeadlineCheck0;
        private System.Windows.Forms.RadioButton rbDeadlineCheck1;
        private System.Windows.Forms.RadioButton rbDeadlineCheck2;
        private System.Windows.Forms.GroupBox grpDClick;
        private System.Windows.Forms.RadioButton rbDClick0;
        private System.Windows.Forms.RadioButton rbDClick1;
        private System.Windows.Forms.RadioButton rbDClick2;
        private System.Windows.Forms.RadioButton rbDClick3;
        private System.Windows.Forms.CheckBox cbAutoLoad;
        private System.Windows.Forms.CheckBox cbCountSpace1;
        private System.Windows.Forms.CheckBox cbCountSpace2;
        private System.Windows.Forms.Label lblXmlFileName;
        private System.Windows.Forms.TextBox txtXmlFileName;
        private System.Windows.Forms.Button btnXmlFileName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
