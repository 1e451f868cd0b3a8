namespace StoryDeadline
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.cbDeleteData = new System.Windows.Forms.CheckBox();
            this.btnView = new System.Windows.Forms.Button();
            this.btnRegist = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.listView = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colStory = new System.Windows.Forms.ColumnHeader();
            this.colProgress = new System.Windows.Forms.ColumnHeader();
            this.colOutline = new System.Windows.Forms.ColumnHeader();
            this.colCategory = new System.Windows.Forms.ColumnHeader();
            this.colCount = new System.Windows.Forms.ColumnHeader();
            this.colGoal = new System.Windows.Forms.ColumnHeader();
            this.colDeadline1 = new System.Windows.Forms.ColumnHeader();
            this.colTarget1 = new System.Windows.Forms.ColumnHeader();
            this.colDaysLeft1 = new System.Windows.Forms.ColumnHeader();
            this.colDeadline2 = new System.Windows.Forms.ColumnHeader();
            this.colTarget2 = new System.Windows.Forms.ColumnHeader();
            this.colDaysLeft2 = new System.Windows.Forms.ColumnHeader();
            this.colDeadline3 = new System.Windows.Forms.ColumnHeader();
            this.colTarget3 = new System.Windows.Forms.ColumnHeader();
            this.colDaysLeft3 = new System.Windows.Forms.ColumnHeader();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.cbDeleteData);
            this.panel1.Controls.Add(this.btnView);
            this.panel1.Controls.Add(this.btnRegist);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 399);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 42);
            this.panel1.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(260, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 36);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "再計算";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(84, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 36);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cbDeleteData
            // 
            this.cbDeleteData.AutoSize = true;
            this.cbDeleteData.Location = new System.Drawing.Point(341, 12);
            this.cbDeleteData.Name = "cbDeleteData";
            this.cbDeleteData.Size = new System.Drawing.Size(112, 20);
            this.cbDeleteData.TabIndex = 3;
            this.cbDeleteData.Text = "全データ表示";
            this.cbDeleteData.UseVisualStyleBackColor = true;
            this.cbDeleteData.CheckedChanged += new System.EventHandler(this.cbDeleteData_CheckedChanged);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(165, 3);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 36);
            this.btnView.TabIndex = 2;
            this.btnView.Text = "表示";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnRegist
            // 
            this.btnRegist.Location = new System.Drawing.Point(3, 3);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(75, 36);
            this.btnRegist.TabIndex = 1;
            this.btnRegist.Text = "登録";
            this.btnRegist.UseVisualStyleBackColor = true;
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSetting);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(460, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(164, 42);
            this.panel2.TabIndex = 0;
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(3, 3);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(75, 36);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Text = "設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(84, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "終了";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colStory,
            this.colProgress,
            this.colOutline,
            this.colCategory,
            this.colCount,
            this.colGoal,
            this.colDeadline1,
            this.colTarget1,
            this.colDaysLeft1,
            this.colDeadline2,
            this.colTarget2,
            this.colDaysLeft2,
            this.colDeadline3,
            this.colTarget3,
            this.colDaysLeft3});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(624, 399);
            this.listView.TabIndex = 2;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
            // 
            // colName
            // 
            this.colName.Text = "締切名";
            // 
            // colStory
            // 
            this.colStory.Text = "連動";
            this.colStory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colProgress
            // 
            this.colProgress.Text = "進捗";
            this.colProgress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colOutline
            // 
            this.colOutline.Text = "要項";
            // 
            // colCategory
            // 
            this.colCategory.Text = "カテゴリ";
            // 
            // colCount
            // 
            this.colCount.Text = "文字数";
            this.colCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colGoal
            // 
            this.colGoal.Text = "必要文字数";
            this.colGoal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colDeadline1
            // 
            this.colDeadline1.Text = "締切";
            // 
            // colTarget1
            // 
            this.colTarget1.Text = "目標";
            this.colTarget1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colDaysLeft1
            // 
            this.colDaysLeft1.Text = "残り日数";
            this.colDaysLeft1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colDeadline2
            // 
            this.colDeadline2.Text = "締切";
            // 
            // colTarget2
            // 
            this.colTarget2.Text = "目標";
            this.colTarget2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colDaysLeft2
            // 
            this.colDaysLeft2.Text = "残り日数";
            this.colDaysLeft2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colDeadline3
            // 
            this.colDeadline3.Text = "締切";
            // 
            // colTarget3
            // 
            this.colTarget3.Text = "目標";
            this.colTarget3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colDaysLeft3
            // 
            this.colDaysLeft3.Text = "残り日数";
            this.colDaysLeft3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 60000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMain";
            this.Text = "Story Deadline - 締切管理 -";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnRegist;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.CheckBox cbDeleteData;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colStory;
        private System.Windows.Forms.ColumnHeader colOutline;
        private System.Windows.Forms.ColumnHeader colCategory;
        private System.Windows.Forms.ColumnHeader colCount;
        private System.Windows.Forms.ColumnHeader colGoal;
        private System.Windows.Forms.ColumnHeader colDeadline1;
        private System.Windows.Forms.ColumnHeader colTarget1;
        private System.Windows.Forms.ColumnHeader colDeadline2;
        private System.Windows.Forms.ColumnHeader colTarget2;
        private System.Windows.Forms.ColumnHeader colDeadline3;
        private System.Windows.Forms.ColumnHeader colTarget3;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ColumnHeader colDaysLeft1;
        private System.Windows.Forms.ColumnHeader colDaysLeft2;
        private System.Windows.Forms.ColumnHeader colDaysLeft3;
        private System.Windows.Forms.ColumnHeader colProgress;
        private System.Windows.Forms.Timer timer;
    }
}
