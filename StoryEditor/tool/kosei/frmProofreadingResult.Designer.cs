namespace StoryEditor.tool.kosei
{
    partial class frmProofreadingResult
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProofreadingResult));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTips = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblRun = new System.Windows.Forms.ToolStripStatusLabel();
            this.basePanel = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.listView = new System.Windows.Forms.ListView();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.colSentence = new System.Windows.Forms.ColumnHeader();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.alertSplit = new System.Windows.Forms.SplitContainer();
            this.alertListView = new System.Windows.Forms.ListView();
            this.colAlertPos = new System.Windows.Forms.ColumnHeader();
            this.colAlertScore = new System.Windows.Forms.ColumnHeader();
            this.colAlertWord = new System.Windows.Forms.ColumnHeader();
            this.listBox = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblScore = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblWord = new System.Windows.Forms.Label();
            this.label02 = new System.Windows.Forms.Label();
            this.lblPos = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblOutView = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip.SuspendLayout();
            this.basePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertSplit)).BeginInit();
            this.alertSplit.Panel1.SuspendLayout();
            this.alertSplit.Panel2.SuspendLayout();
            this.alertSplit.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblTips,
            this.progressBar,
            this.lblOutView,
            this.lblRun});
            this.statusStrip.Location = new System.Drawing.Point(0, 417);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(624, 24);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(102, 19);
            this.toolStripStatusLabel1.Text = "AI校正処理件数：";
            // 
            // lblTips
            // 
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(32, 19);
            this.lblTips.Text = "(0/0)";
            // 
            // progressBar
            // 
            this.progressBar.AutoToolTip = true;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 18);
            this.progressBar.Step = 1;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // lblRun
            // 
            this.lblRun.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lblRun.DoubleClickEnabled = true;
            this.lblRun.Name = "lblRun";
            this.lblRun.Size = new System.Drawing.Size(47, 19);
            this.lblRun.Text = "実行中";
            this.lblRun.DoubleClick += new System.EventHandler(this.lblRun_DoubleClick);
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.splitContainer);
            this.basePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basePanel.Location = new System.Drawing.Point(0, 0);
            this.basePanel.Name = "basePanel";
            this.basePanel.Size = new System.Drawing.Size(624, 417);
            this.basePanel.TabIndex = 2;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.listView);
            this.splitContainer.Panel2.Controls.Add(this.alertSplit);
            this.splitContainer.Size = new System.Drawing.Size(624, 417);
            this.splitContainer.SplitterDistance = 250;
            this.splitContainer.TabIndex = 0;
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNo,
            this.colResult,
            this.colSentence});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.LargeImageList = this.imageList;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(624, 250);
            this.listView.SmallImageList = this.imageList;
            this.listView.TabIndex = 1;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // colNo
            // 
            this.colNo.Text = "No.";
            this.colNo.Width = 40;
            // 
            // colResult
            // 
            this.colResult.Text = "結果";
            this.colResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colResult.Width = 80;
            // 
            // colSentence
            // 
            this.colSentence.Text = "文章";
            this.colSentence.Width = 160;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "null00.png");
            this.imageList.Images.SetKeyName(1, "child.png");
            this.imageList.Images.SetKeyName(2, "child_red.png");
            // 
            // alertSplit
            // 
            this.alertSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alertSplit.Location = new System.Drawing.Point(0, 0);
            this.alertSplit.Name = "alertSplit";
            this.alertSplit.Panel1.Controls.Add(this.alertListView);
            this.alertSplit.Panel2.Controls.Add(this.listBox);
            this.alertSplit.Panel2.Controls.Add(this.label3);
            this.alertSplit.Panel2.Controls.Add(this.lblScore);
            this.alertSplit.Panel2.Controls.Add(this.label4);
            this.alertSplit.Panel2.Controls.Add(this.lblWord);
            this.alertSplit.Panel2.Controls.Add(this.label02);
            this.alertSplit.Panel2.Controls.Add(this.lblPos);
            this.alertSplit.Panel2.Controls.Add(this.label1);
            this.alertSplit.Size = new System.Drawing.Size(624, 163);
            this.alertSplit.SplitterDistance = 300;
            this.alertSplit.TabIndex = 0;
            // 
            // alertListView
            // 
            this.alertListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAlertPos,
            this.colAlertScore,
            this.colAlertWord});
            this.alertListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alertListView.FullRowSelect = true;
            this.alertListView.GridLines = true;
            this.alertListView.HideSelection = false;
            this.alertListView.LargeImageList = this.imageList;
            this.alertListView.Location = new System.Drawing.Point(0, 0);
            this.alertListView.Name = "alertListView";
            this.alertListView.Size = new System.Drawing.Size(300, 163);
            this.alertListView.SmallImageList = this.imageList;
            this.alertListView.TabIndex = 0;
            this.alertListView.UseCompatibleStateImageBehavior = false;
            this.alertListView.View = System.Windows.Forms.View.Details;
            this.alertListView.SelectedIndexChanged += new System.EventHandler(this.alertListView_SelectedIndexChanged);
            // 
            // colAlertPos
            // 
            this.colAlertPos.Text = "指摘箇所";
            this.colAlertPos.Width = 80;
            // 
            // colAlertScore
            // 
            this.colAlertScore.Text = "スコア";
            this.colAlertScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colAlertWord
            // 
            this.colAlertWord.Text = "指摘文字列";
            this.colAlertWord.Width = 100;
            // 
            // listBox
            // 
            this.listBox.FormattingEnabled = true;
            this.listBox.ItemHeight = 16;
            this.listBox.Location = new System.Drawing.Point(101, 62);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(207, 84);
            this.listBox.TabIndex = 7;
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "候補文字：";
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(226, 9);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(0, 16);
            this.lblScore.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(169, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "スコア：";
            // 
            // lblWord
            // 
            this.lblWord.AutoSize = true;
            this.lblWord.Location = new System.Drawing.Point(98, 35);
            this.lblWord.Name = "lblWord";
            this.lblWord.Size = new System.Drawing.Size(0, 16);
            this.lblWord.TabIndex = 3;
            // 
            // label02
            // 
            this.label02.AutoSize = true;
            this.label02.Location = new System.Drawing.Point(12, 35);
            this.label02.Name = "label02";
            this.label02.Size = new System.Drawing.Size(80, 16);
            this.label02.TabIndex = 2;
            this.label02.Text = "指摘文字：";
            // 
            // lblPos
            // 
            this.lblPos.AutoSize = true;
            this.lblPos.Location = new System.Drawing.Point(98, 9);
            this.lblPos.Name = "lblPos";
            this.lblPos.Size = new System.Drawing.Size(0, 16);
            this.lblPos.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "指摘箇所：";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lblOutView
            // 
            this.lblOutView.Name = "lblOutView";
            this.lblOutView.Size = new System.Drawing.Size(31, 19);
            this.lblOutView.Text = "除外";
            // 
            // frmProofreadingResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.basePanel);
            this.Controls.Add(this.statusStrip);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmProofreadingResult";
            this.Text = "AI校正結果";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProofreadingResult_FormClosing);
            this.Load += new System.EventHandler(this.frmProofreadingResult_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.basePanel.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.alertSplit.Panel1.ResumeLayout(false);
            this.alertSplit.Panel2.ResumeLayout(false);
            this.alertSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertSplit)).EndInit();
            this.alertSplit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel basePanel;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripStatusLabel lblTips;
        private System.Windows.Forms.ToolStripStatusLabel lblRun;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.ColumnHeader colSentence;
        private System.Windows.Forms.SplitContainer alertSplit;
        private System.Windows.Forms.ListView alertListView;
        private System.Windows.Forms.ColumnHeader colAlertPos;
        private System.Windows.Forms.ColumnHeader colAlertScore;
        private System.Windows.Forms.ColumnHeader colAlertWord;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblWord;
        private System.Windows.Forms.Label label02;
        private System.Windows.Forms.Label lblPos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel lblOutView;
    }
}
