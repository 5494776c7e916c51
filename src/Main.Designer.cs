namespace Handy_Calculator
{
    partial class Main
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.New = new System.Windows.Forms.ToolStripMenuItem();
            this.Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Close = new System.Windows.Forms.ToolStripMenuItem();
            this.Save = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAS = new System.Windows.Forms.ToolStripMenuItem();
            this.Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.常用功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导线计算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.计算单点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.计算导线ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.坐标转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.曲线放样ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SYCLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rT = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem9,
            this.常用功能ToolStripMenuItem,
            this.SYCLToolStripMenuItem,
            this.toolStripMenuItem10,
            this.toolStripMenuItem12});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(764, 25);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New,
            this.Open,
            this.Close,
            this.Save,
            this.SaveAS,
            this.Exit});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(44, 21);
            this.toolStripMenuItem2.Text = "文件";
            // 
            // New
            // 
            this.New.Image = ((System.Drawing.Image)(resources.GetObject("New.Image")));
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(118, 22);
            this.New.Text = "新建(&N)";
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Open
            // 
            this.Open.Image = ((System.Drawing.Image)(resources.GetObject("Open.Image")));
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(118, 22);
            this.Open.Text = "打开(&O)";
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Close
            // 
            this.Close.Image = ((System.Drawing.Image)(resources.GetObject("Close.Image")));
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(118, 22);
            this.Close.Text = "关闭(&C)";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Image = ((System.Drawing.Image)(resources.GetObject("Save.Image")));
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(118, 22);
            this.Save.Text = "保存(&S)";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // SaveAS
            // 
            this.SaveAS.Image = ((System.Drawing.Image)(resources.GetObject("SaveAS.Image")));
            this.SaveAS.Name = "SaveAS";
            this.SaveAS.Size = new System.Drawing.Size(118, 22);
            this.SaveAS.Text = "另存(&A)";
            this.SaveAS.Click += new System.EventHandler(this.SaveAS_Click);
            // 
            // Exit
            // 
            this.Exit.Image = ((System.Drawing.Image)(resources.GetObject("Exit.Image")));
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(118, 22);
            this.Exit.Text = "退出(&E)";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(80, 21);
            this.toolStripMenuItem9.Text = "数据预处理";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.DatachuliToolStripMenuItem_Click);
            // 
            // 常用功能ToolStripMenuItem
            // 
            this.常用功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导线计算ToolStripMenuItem,
            this.坐标转换ToolStripMenuItem,
            this.曲线放样ToolStripMenuItem});
            this.常用功能ToolStripMenuItem.Name = "常用功能ToolStripMenuItem";
            this.常用功能ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.常用功能ToolStripMenuItem.Text = "常用功能";
            // 
            // 导线计算ToolStripMenuItem
            // 
            this.导线计算ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.计算单点ToolStripMenuItem,
            this.计算导线ToolStripMenuItem1});
            this.导线计算ToolStripMenuItem.Name = "导线计算ToolStripMenuItem";
            this.导线计算ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.导线计算ToolStripMenuItem.Text = "导线计算";
            // 
            // 计算单点ToolStripMenuItem
            // 
            this.计算单点ToolStripMenuItem.Name = "计算单点ToolStripMenuItem";
            this.计算单点ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.计算单点ToolStripMenuItem.Text = "计算单点";
            this.计算单点ToolStripMenuItem.Click += new System.EventHandler(this.DDTool_Click);
            // 
            // 计算导线ToolStripMenuItem1
            // 
            this.计算导线ToolStripMenuItem1.Name = "计算导线ToolStripMenuItem1";
            this.计算导线ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.计算导线ToolStripMenuItem1.Text = "计算导线";
            this.计算导线ToolStripMenuItem1.Click += new System.EventHandler(this.DXToolStripMenuItem_Click);
            // 
            // 坐标转换ToolStripMenuItem
            // 
            this.坐标转换ToolStripMenuItem.Name = "坐标转换ToolStripMenuItem";
            this.坐标转换ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.坐标转换ToolStripMenuItem.Text = "坐标转换";
            this.坐标转换ToolStripMenuItem.Click += new System.EventHandler(this.ZbtransToolStripMenuItem_Click);
            // 
            // 曲线放样ToolStripMenuItem
            // 
            this.曲线放样ToolStripMenuItem.Name = "曲线放样ToolStripMenuItem";
            this.曲线放样ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.曲线放样ToolStripMenuItem.Text = "曲线放样";
            this.曲线放样ToolStripMenuItem.Click += new System.EventHandler(this.CurveToolStripMenuItem_Click);
            // 
            // SYCLToolStripMenuItem
            // 
            this.SYCLToolStripMenuItem.Name = "SYCLToolStripMenuItem";
            this.SYCLToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.SYCLToolStripMenuItem.Text = "摄影测量";
            this.SYCLToolStripMenuItem.Click += new System.EventHandler(this.SYCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItem10.Text = "其他功能";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem11.Text = "机器人路径规划";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.LJGHToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(47, 21);
            this.toolStripMenuItem12.Text = "Help";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rT);
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(740, 379);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 1;
            // 
            // rT
            // 
            this.rT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rT.ContextMenuStrip = this.contextMenuStrip1;
            this.rT.Location = new System.Drawing.Point(6, 41);
            this.rT.Name = "rT";
            this.rT.Size = new System.Drawing.Size(719, 332);
            this.rT.TabIndex = 0;
            this.rT.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripMenuItem,
            this.打开ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.另存ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 114);
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.新建ToolStripMenuItem.Text = "新建";
            this.新建ToolStripMenuItem.Click += new System.EventHandler(this.New_Click);
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.打开ToolStripMenuItem.Text = "打开";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.Open_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.Save_Click);
            // 
            // 另存ToolStripMenuItem
            // 
            this.另存ToolStripMenuItem.Name = "另存ToolStripMenuItem";
            this.另存ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.另存ToolStripMenuItem.Text = "另存";
            this.另存ToolStripMenuItem.Click += new System.EventHandler(this.SaveAS_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.Close_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 419);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Main";
            this.Text = "ICH";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem New;
        private System.Windows.Forms.ToolStripMenuItem Open;
        private System.Windows.Forms.ToolStripMenuItem Close;
        private System.Windows.Forms.ToolStripMenuItem Save;
        private System.Windows.Forms.ToolStripMenuItem SaveAS;
        private System.Windows.Forms.ToolStripMenuItem Exit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 常用功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导线计算ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算单点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算导线ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 坐标转换ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 曲线放样ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SYCLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox rT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新建ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 另存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
    }
}
