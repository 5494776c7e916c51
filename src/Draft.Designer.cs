namespace Handy_Calculator
{
    partial class Draft
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Main_menuStrip = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseFile = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DatachuliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.其他功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LJGHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rT = new System.Windows.Forms.RichTextBox();
            this.常用功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.摄影测量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导线计算ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.计算单点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.计算导线ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.坐标转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.曲线放样ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_menuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_menuStrip
            // 
            this.Main_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.DatachuliToolStripMenuItem,
            this.常用功能ToolStripMenuItem,
            this.摄影测量ToolStripMenuItem,
            this.其他功能ToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.Main_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.Main_menuStrip.Name = "Main_menuStrip";
            this.Main_menuStrip.Size = new System.Drawing.Size(835, 25);
            this.Main_menuStrip.TabIndex = 1;
            this.Main_menuStrip.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewFile,
            this.OpenFile,
            this.CloseFile,
            this.SaveFile,
            this.SaveAsFile,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // NewFile
            // 
            this.NewFile.Name = "NewFile";
            this.NewFile.Size = new System.Drawing.Size(152, 22);
            this.NewFile.Text = "新建";
            // 
            // OpenFile
            // 
            this.OpenFile.Name = "OpenFile";
            this.OpenFile.Size = new System.Drawing.Size(152, 22);
            this.OpenFile.Text = "打开";
            // 
            // CloseFile
            // 
            this.CloseFile.Name = "CloseFile";
            this.CloseFile.Size = new System.Drawing.Size(152, 22);
            this.CloseFile.Text = "关闭";
            // 
            // SaveFile
            // 
            this.SaveFile.Name = "SaveFile";
            this.SaveFile.Size = new System.Drawing.Size(152, 22);
            this.SaveFile.Text = "保存";
            // 
            // SaveAsFile
            // 
            this.SaveAsFile.Name = "SaveAsFile";
            this.SaveAsFile.Size = new System.Drawing.Size(152, 22);
            this.SaveAsFile.Text = "另存";
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            // 
            // DatachuliToolStripMenuItem
            // 
            this.DatachuliToolStripMenuItem.Name = "DatachuliToolStripMenuItem";
            this.DatachuliToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.DatachuliToolStripMenuItem.Text = "数据预处理";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // 其他功能ToolStripMenuItem
            // 
            this.其他功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LJGHToolStripMenuItem});
            this.其他功能ToolStripMenuItem.Name = "其他功能ToolStripMenuItem";
            this.其他功能ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.其他功能ToolStripMenuItem.Text = "其他功能";
            // 
            // LJGHToolStripMenuItem
            // 
            this.LJGHToolStripMenuItem.Name = "LJGHToolStripMenuItem";
            this.LJGHToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.LJGHToolStripMenuItem.Text = "机器人路径规划";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rT);
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(811, 318);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // rT
            // 
            this.rT.Location = new System.Drawing.Point(6, 20);
            this.rT.Name = "rT";
            this.rT.Size = new System.Drawing.Size(799, 298);
            this.rT.TabIndex = 0;
            this.rT.Text = "";
            this.rT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rT_KeyDown);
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
            // 摄影测量ToolStripMenuItem
            // 
            this.摄影测量ToolStripMenuItem.Name = "摄影测量ToolStripMenuItem";
            this.摄影测量ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.摄影测量ToolStripMenuItem.Text = "摄影测量";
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
            this.计算单点ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.计算单点ToolStripMenuItem.Text = "计算单点";
            // 
            // 计算导线ToolStripMenuItem1
            // 
            this.计算导线ToolStripMenuItem1.Name = "计算导线ToolStripMenuItem1";
            this.计算导线ToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.计算导线ToolStripMenuItem1.Text = "计算导线";
            // 
            // 坐标转换ToolStripMenuItem
            // 
            this.坐标转换ToolStripMenuItem.Name = "坐标转换ToolStripMenuItem";
            this.坐标转换ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.坐标转换ToolStripMenuItem.Text = "坐标转换";
            // 
            // 曲线放样ToolStripMenuItem
            // 
            this.曲线放样ToolStripMenuItem.Name = "曲线放样ToolStripMenuItem";
            this.曲线放样ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.曲线放样ToolStripMenuItem.Text = "曲线放样";
            // 
            // Draft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 358);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Main_menuStrip);
            this.Name = "Draft";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Draft";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Draft_KeyDown);
            this.Main_menuStrip.ResumeLayout(false);
            this.Main_menuStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.MenuStrip Main_menuStrip;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewFile;
        private System.Windows.Forms.ToolStripMenuItem OpenFile;
        private System.Windows.Forms.ToolStripMenuItem CloseFile;
        private System.Windows.Forms.ToolStripMenuItem SaveFile;
        private System.Windows.Forms.ToolStripMenuItem SaveAsFile;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatachuliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 其他功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LJGHToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox rT;
        private System.Windows.Forms.ToolStripMenuItem 常用功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导线计算ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算单点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 计算导线ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 坐标转换ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 曲线放样ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 摄影测量ToolStripMenuItem;
    }
}
