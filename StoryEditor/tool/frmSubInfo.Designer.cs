namespace StoryEditor.tool
{
    partial class frmSubInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubInfo));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.txtBody = new System.Windows.Forms.RichTextBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Panel2.Controls.Add(this.txtBody);
            this.splitContainer.Panel2.Controls.Add(this.txtTitle);
            this.splitContainer.Size = new System.Drawing.Size(624, 441);
            this.splitContainer.SplitterDistance = 180;
            this.splitContainer.TabIndex = 0;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(180, 441);
            this.treeView.StateImageList = this.imageList;
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "null.png");
            this.imageList.Images.SetKeyName(1, "story01.png");
            this.imageList.Images.SetKeyName(2, "doc01.png");
            this.imageList.Images.SetKeyName(3, "character01.png");
            this.imageList.Images.SetKeyName(4, "skill01.png");
            this.imageList.Images.SetKeyName(5, "item01.png");
            this.imageList.Images.SetKeyName(6, "event01.png");
            this.imageList.Images.SetKeyName(7, "place01.png");
            this.imageList.Images.SetKeyName(8, "building01.png");
            this.imageList.Images.SetKeyName(9, "animal01.png");
            this.imageList.Images.SetKeyName(10, "food01.png");
            this.imageList.Images.SetKeyName(11, "story02.png");
            this.imageList.Images.SetKeyName(12, "doc02.png");
            this.imageList.Images.SetKeyName(13, "character02.png");
            this.imageList.Images.SetKeyName(14, "skill02.png");
            this.imageList.Images.SetKeyName(15, "item02.png");
            this.imageList.Images.SetKeyName(16, "event02.png");
            this.imageList.Images.SetKeyName(17, "place02.png");
            this.imageList.Images.SetKeyName(18, "building02.png");
            this.imageList.Images.SetKeyName(19, "animal02.png");
            this.imageList.Images.SetKeyName(20, "food02.png");
            this.imageList.Images.SetKeyName(21, "story03.png");
            this.imageList.Images.SetKeyName(22, "doc03.png");
            this.imageList.Images.SetKeyName(23, "character03.png");
            this.imageList.Images.SetKeyName(24, "skill03.png");
            this.imageList.Images.SetKeyName(25, "item03.png");
            this.imageList.Images.SetKeyName(26, "event03.png");
            this.imageList.Images.SetKeyName(27, "place03.png");
            this.imageList.Images.SetKeyName(28, "building03.png");
            this.imageList.Images.SetKeyName(29, "animal03.png");
            this.imageList.Images.SetKeyName(30, "food03.png");
            this.imageList.Images.SetKeyName(31, "story04.png");
            this.imageList.Images.SetKeyName(32, "doc04.png");
            this.imageList.Images.SetKeyName(33, "character04.png");
            this.imageList.Images.SetKeyName(34, "skill04.png");
            this.imageList.Images.SetKeyName(35, "item04.png");
            this.imageList.Images.SetKeyName(36, "event04.png");
            this.imageList.Images.SetKeyName(37, "place04.png");
            this.imageList.Images.SetKeyName(38, "building04.png");
            this.imageList.Images.SetKeyName(39, "animal04.png");
            this.imageList.Images.SetKeyName(40, "food04.png");
            this.imageList.Images.SetKeyName(41, "story05.png");
            this.imageList.Images.SetKeyName(42, "doc05.png");
            this.imageList.Images.SetKeyName(43, "character05.png");
            this.imageList.Images.SetKeyName(44, "skill05.png");
            this.imageList.Images.SetKeyName(45, "item05.png");
            this.imageList.Images.SetKeyName(46, "event05.png");
            this.imageList.Images.SetKeyName(47, "place05.png");
            this.imageList.Images.SetKeyName(48, "building05.png");
            this.imageList.Images.SetKeyName(49, "animal05.png");
            this.imageList.Images.SetKeyName(50, "food05.png");
            this.imageList.Images.SetKeyName(51, "setting16x16.png");
            this.imageList.Images.SetKeyName(52, "cfg16x16.png");
            this.imageList.Images.SetKeyName(53, "cfg16x16.png");
            this.imageList.Images.SetKeyName(54, "cfg16x16.png");
            this.imageList.Images.SetKeyName(55, "cfg16x16.png");
            this.imageList.Images.SetKeyName(56, "cfg16x16.png");
            // 
            // txtBody
            // 
            this.txtBody.AutoWordSelection = true;
            this.txtBody.DetectUrls = false;
            this.txtBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBody.Location = new System.Drawing.Point(0, 23);
            this.txtBody.Name = "txtBody";
            this.txtBody.ReadOnly = true;
            this.txtBody.ShortcutsEnabled = false;
            this.txtBody.Size = new System.Drawing.Size(440, 418);
            this.txtBody.TabIndex = 1;
            this.txtBody.Text = "";
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTitle.Location = new System.Drawing.Point(0, 0);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(440, 23);
            this.txtTitle.TabIndex = 0;
            // 
            // frmSubInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSubInfo";
            this.Text = "frmSubInfo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSubInfo_FormClosed);
            this.Load += new System.EventHandler(this.frmSubInfo_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.RichTextBox txtBody;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.ImageList imageList;
    }
}
