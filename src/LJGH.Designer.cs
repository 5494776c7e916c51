namespace Handy_Calculator
{
    partial class LJGH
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rT_Map = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tB_Start = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_End = new System.Windows.Forms.TextBox();
            this.Go = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rT_Path = new System.Windows.Forms.RichTextBox();
            this.pB = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pB)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rT_Map);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 260);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "地图(0:可走 1:障碍)";
            // 
            // rT_Map
            // 
            this.rT_Map.Location = new System.Drawing.Point(6, 20);
            this.rT_Map.Name = "rT_Map";
            this.rT_Map.Size = new System.Drawing.Size(248, 234);
            this.rT_Map.TabIndex = 0;
            this.rT_Map.Text = "";
            this.rT_Map.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "起点(行,列)";
            // 
            // tB_Start
            // 
            this.tB_Start.Location = new System.Drawing.Point(100, 281);
            this.tB_Start.Name = "tB_Start";
            this.tB_Start.Size = new System.Drawing.Size(80, 21);
            this.tB_Start.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 314);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "终点(行,列)";
            // 
            // tB_End
            // 
            this.tB_End.Location = new System.Drawing.Point(100, 311);
            this.tB_End.Name = "tB_End";
            this.tB_End.Size = new System.Drawing.Size(80, 21);
            this.tB_End.TabIndex = 4;
            // 
            // Go
            // 
            this.Go.Location = new System.Drawing.Point(200, 290);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(65, 36);
            this.Go.TabIndex = 5;
            this.Go.Text = "Go";
            this.Go.UseVisualStyleBackColor = true;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rT_Path);
            this.groupBox2.Location = new System.Drawing.Point(12, 342);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 160);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "路径(行,列)";
            // 
            // rT_Path
            // 
            this.rT_Path.Location = new System.Drawing.Point(6, 20);
            this.rT_Path.Name = "rT_Path";
            this.rT_Path.Size = new System.Drawing.Size(248, 134);
            this.rT_Path.TabIndex = 0;
            this.rT_Path.Text = "";
            // 
            // pB
            // 
            this.pB.Location = new System.Drawing.Point(284, 18);
            this.pB.Name = "pB";
            this.pB.Size = new System.Drawing.Size(480, 480);
            this.pB.TabIndex = 7;
            this.pB.TabStop = false;
            // 
            // LJGH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 510);
            this.Controls.Add(this.pB);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.tB_End);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tB_Start);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "LJGH";
            this.Text = "机器人路径规划";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox rT_Map;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tB_Start;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tB_End;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox rT_Path;
        private System.Windows.Forms.PictureBox pB;
    }
}
