namespace Handy_Calculator
{
    partial class ZDX1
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tBA = new System.Windows.Forms.TextBox();
            this.tBB = new System.Windows.Forms.TextBox();
            this.tBObs = new System.Windows.Forms.TextBox();
            this.tBOut = new System.Windows.Forms.TextBox();
            this.Go = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "后视点A (name x y)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "测站B (name x y)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "观测 (name L/Rdd mm ss s)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "新点 (name 方位角 x y)";
            // 
            // tBA
            // 
            this.tBA.Location = new System.Drawing.Point(190, 12);
            this.tBA.Name = "tBA";
            this.tBA.Size = new System.Drawing.Size(220, 21);
            this.tBA.TabIndex = 1;
            // 
            // tBB
            // 
            this.tBB.Location = new System.Drawing.Point(190, 39);
            this.tBB.Name = "tBB";
            this.tBB.Size = new System.Drawing.Size(220, 21);
            this.tBB.TabIndex = 3;
            // 
            // tBObs
            // 
            this.tBObs.Location = new System.Drawing.Point(190, 66);
            this.tBObs.Name = "tBObs";
            this.tBObs.Size = new System.Drawing.Size(220, 21);
            this.tBObs.TabIndex = 5;
            // 
            // tBOut
            // 
            this.tBOut.Location = new System.Drawing.Point(190, 100);
            this.tBOut.Name = "tBOut";
            this.tBOut.ReadOnly = true;
            this.tBOut.Size = new System.Drawing.Size(280, 21);
            this.tBOut.TabIndex = 8;
            // 
            // Go
            // 
            this.Go.Location = new System.Drawing.Point(417, 63);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(53, 26);
            this.Go.TabIndex = 6;
            this.Go.Text = "Go!";
            this.Go.UseVisualStyleBackColor = true;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // ZDX1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 135);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.tBOut);
            this.Controls.Add(this.tBObs);
            this.Controls.Add(this.tBB);
            this.Controls.Add(this.tBA);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ZDX1";
            this.Text = "计算单点";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tBA;
        private System.Windows.Forms.TextBox tBB;
        private System.Windows.Forms.TextBox tBObs;
        private System.Windows.Forms.TextBox tBOut;
        private System.Windows.Forms.Button Go;
    }
}
