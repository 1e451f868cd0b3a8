namespace CodePack
{
    partial class frmAbout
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
            this.linkEStar = new System.Windows.Forms.LinkLabel();
            this.linkNovelba = new System.Windows.Forms.LinkLabel();
            this.linkMagnet = new System.Windows.Forms.LinkLabel();
            this.linkKakuyomu = new System.Windows.Forms.LinkLabel();
            this.linkAlphapolis = new System.Windows.Forms.LinkLabel();
            this.linkNarou = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.linkTwitter = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblVer = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // linkEStar
            // 
            this.linkEStar.AutoSize = true;
            this.linkEStar.Location = new System.Drawing.Point(213, 131);
            this.linkEStar.Name = "linkEStar";
            this.linkEStar.Size = new System.Drawing.Size(64, 16);
            this.linkEStar.TabIndex = 30;
            this.linkEStar.TabStop = true;
            this.linkEStar.Text = "エブリスタ";
            this.linkEStar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEStar_LinkClicked);
            // 
            // linkNovelba
            // 
            this.linkNovelba.AutoSize = true;
            this.linkNovelba.Location = new System.Drawing.Point(213, 100);
            this.linkNovelba.Name = "linkNovelba";
            this.linkNovelba.Size = new System.Drawing.Size(94, 16);
            this.linkNovelba.TabIndex = 29;
            this.linkNovelba.TabStop = true;
            this.linkNovelba.Text = "ノベルアップ＋";
            this.linkNovelba.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNovelba_LinkClicked);
            // 
            // linkMagnet
            // 
            this.linkMagnet.AutoSize = true;
            this.linkMagnet.Location = new System.Drawing.Point(102, 131);
            this.linkMagnet.Name = "linkMagnet";
            this.linkMagnet.Size = new System.Drawing.Size(81, 16);
            this.linkMagnet.TabIndex = 28;
            this.linkMagnet.TabStop = true;
            this.linkMagnet.Text = "マグネット！";
            this.linkMagnet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMagnet_LinkClicked);
            // 
            // linkKakuyomu
            // 
            this.linkKakuyomu.AutoSize = true;
            this.linkKakuyomu.Location = new System.Drawing.Point(213, 71);
            this.linkKakuyomu.Name = "linkKakuyomu";
            this.linkKakuyomu.Size = new System.Drawing.Size(69, 16);
            this.linkKakuyomu.TabIndex = 27;
            this.linkKakuyomu.TabStop = true;
            this.linkKakuyomu.Text = "「」カクヨム";
            this.linkKakuyomu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkKakuyomu_LinkClicked);
            // 
            // linkAlphapolis
            // 
            this.linkAlphapolis.AutoSize = true;
            this.linkAlphapolis.Location = new System.Drawing.Point(102, 100);
            this.linkAlphapolis.Name = "linkAlphapolis";
            this.linkAlphapolis.Size = new System.Drawing.Size(87, 16);
            this.linkAlphapolis.TabIndex = 26;
            this.linkAlphapolis.TabStop = true;
            this.linkAlphapolis.Text = "アルファポリス";
            this.linkAlphapolis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAlphapolis_LinkClicked);
            // 
            // linkNarou
            // 
            this.linkNarou.AutoSize = true;
            this.linkNarou.Location = new System.Drawing.Point(102, 71);
            this.linkNarou.Name = "linkNarou";
            this.linkNarou.Size = new System.Drawing.Size(105, 16);
            this.linkNarou.TabIndex = 25;
            this.linkNarou.TabStop = true;
            this.linkNarou.Text = "小説家になろう";
            this.linkNarou.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNarou_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 16);
            this.label2.TabIndex = 24;
            this.label2.Text = "投稿サイト：";
            // 
            // linkTwitter
            // 
            this.linkTwitter.AutoSize = true;
            this.linkTwitter.Location = new System.Drawing.Point(102, 163);
            this.linkTwitter.Name = "linkTwitter";
            this.linkTwitter.Size = new System.Drawing.Size(63, 16);
            this.linkTwitter.TabIndex = 23;
            this.linkTwitter.TabStop = true;
            this.linkTwitter.Text = "作者名";
            this.linkTwitter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTwitter_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "Twitter：";
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Location = new System.Drawing.Point(35, 42);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(61, 16);
            this.lblVer.TabIndex = 21;
            this.lblVer.Text = "Version:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Story Launcher";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(217, 165);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 201);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.linkEStar);
            this.Controls.Add(this.linkNovelba);
            this.Controls.Add(this.linkMagnet);
            this.Controls.Add(this.linkKakuyomu);
            this.Controls.Add(this.linkAlphapolis);
            this.Controls.Add(this.linkNarou);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkTwitter);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バージョン情報";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel linkEStar;
        private System.Windows.Forms.LinkLabel linkNovelba;
        private System.Windows.Forms.LinkLabel linkMagnet;
        private System.Windows.Forms.LinkLabel linkKakuyomu;
        private System.Windows.Forms.LinkLabel linkAlphapolis;
        private System.Windows.Forms.LinkLabel linkNarou;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkTwitter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
    }
}
