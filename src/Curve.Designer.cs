namespace Handy_Calculator
{
    partial class Curve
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Curve));
            this.gB = new System.Windows.Forms.GroupBox();
            this.pB = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Go = new System.Windows.Forms.Button();
            this.Answer = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Control = new System.Windows.Forms.Button();
            this.Control1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pB)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gB
            // 
            this.gB.Location = new System.Drawing.Point(8, 41);
            this.gB.Name = "gB";
            this.gB.Size = new System.Drawing.Size(430, 380);
            this.gB.TabIndex = 0;
            this.gB.TabStop = false;
            this.gB.Text = "Work Space";
            // 
            // pB
            // 
            this.pB.Location = new System.Drawing.Point(762, 88);
            this.pB.Name = "pB";
            this.pB.Size = new System.Drawing.Size(422, 363);
            this.pB.TabIndex = 1;
            this.pB.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SToolStripMenuItem,
            this.HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1196, 25);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // SToolStripMenuItem
            // 
            this.SToolStripMenuItem.Name = "SToolStripMenuItem";
            this.SToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.SToolStripMenuItem.Text = "简单圆曲线";
            this.SToolStripMenuItem.Click += new System.EventHandler(this.SToolStripMenuItem_Click);
            // 
            // HToolStripMenuItem
            // 
            this.HToolStripMenuItem.Name = "HToolStripMenuItem";
            this.HToolStripMenuItem.Size = new System.Drawing.Size(128, 21);
            this.HToolStripMenuItem.Text = "带缓和曲线的圆曲线";
            this.HToolStripMenuItem.Click += new System.EventHandler(this.HToolStripMenuItem_Click);
            // 
            // Go
            // 
            this.Go.Location = new System.Drawing.Point(478, 28);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(31, 20);
            this.Go.TabIndex = 3;
            this.Go.Text = "Go!";
            this.Go.UseVisualStyleBackColor = true;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Answer
            // 
            this.Answer.Location = new System.Drawing.Point(444, 99);
            this.Answer.Name = "Answer";
            this.Answer.Size = new System.Drawing.Size(312, 342);
            this.Answer.TabIndex = 4;
            this.Answer.Text = "";
            this.Answer.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(451, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "Answer Folloewing:";
            // 
            // Control
            // 
            this.Control.Location = new System.Drawing.Point(696, 64);
            this.Control.Name = "Control";
            this.Control.Size = new System.Drawing.Size(59, 24);
            this.Control.TabIndex = 6;
            this.Control.Text = "展开>>";
            this.Control.UseVisualStyleBackColor = true;
            this.Control.Click += new System.EventHandler(this.Control_Click);
            // 
            // Control1
            // 
            this.Control1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Control1.Location = new System.Drawing.Point(1125, 64);
            this.Control1.Name = "Control1";
            this.Control1.Size = new System.Drawing.Size(59, 24);
            this.Control1.TabIndex = 7;
            this.Control1.Text = "<<折叠";
            this.Control1.UseVisualStyleBackColor = true;
            this.Control1.Click += new System.EventHandler(this.Control1_Click);
            // 
            // Curve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1196, 453);
            this.Controls.Add(this.Control1);
            this.Controls.Add(this.Control);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Answer);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.pB);
            this.Controls.Add(this.gB);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Curve";
            this.Text = "曲线放样";
            this.Load += new System.EventHandler(this.Curve_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pB)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gB;
        private System.Windows.Forms.PictureBox pB;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HToolStripMenuItem;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.RichTextBox Answer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Control;
        private System.Windows.Forms.Button Control1;



    }
}
