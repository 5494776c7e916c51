namespace Handy_Calculator
{
    partial class GS_Transform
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.M_LG = new System.Windows.Forms.TextBox();
            this.Y_LG = new System.Windows.Forms.TextBox();
            this.B_MZB = new System.Windows.Forms.Button();
            this.B_YZB = new System.Windows.Forms.Button();
            this.rB75 = new System.Windows.Forms.RadioButton();
            this.rbke = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.zhxs = new System.Windows.Forms.Label();
            this.cBxs = new System.Windows.Forms.ComboBox();
            this.rTy = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rTm = new System.Windows.Forms.RichTextBox();
            this.Go = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rBdw = new System.Windows.Forms.RadioButton();
            this.rBdy = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // M_LG
            // 
            this.M_LG.Location = new System.Drawing.Point(124, 61);
            this.M_LG.Name = "M_LG";
            this.M_LG.Size = new System.Drawing.Size(284, 21);
            this.M_LG.TabIndex = 7;
            // 
            // Y_LG
            // 
            this.Y_LG.Location = new System.Drawing.Point(124, 12);
            this.Y_LG.Name = "Y_LG";
            this.Y_LG.Size = new System.Drawing.Size(284, 21);
            this.Y_LG.TabIndex = 6;
            // 
            // B_MZB
            // 
            this.B_MZB.Location = new System.Drawing.Point(26, 58);
            this.B_MZB.Name = "B_MZB";
            this.B_MZB.Size = new System.Drawing.Size(76, 25);
            this.B_MZB.TabIndex = 5;
            this.B_MZB.Text = "目标坐标：";
            this.B_MZB.UseVisualStyleBackColor = true;
            this.B_MZB.Click += new System.EventHandler(this.B_MZB_Click);
            // 
            // B_YZB
            // 
            this.B_YZB.Location = new System.Drawing.Point(26, 9);
            this.B_YZB.Name = "B_YZB";
            this.B_YZB.Size = new System.Drawing.Size(76, 25);
            this.B_YZB.TabIndex = 4;
            this.B_YZB.Text = "源坐标：";
            this.B_YZB.UseVisualStyleBackColor = true;
            this.B_YZB.Click += new System.EventHandler(this.B_YZB_Click);
            // 
            // rB75
            // 
            this.rB75.AutoSize = true;
            this.rB75.Checked = true;
            this.rB75.Location = new System.Drawing.Point(15, 20);
            this.rB75.Name = "rB75";
            this.rB75.Size = new System.Drawing.Size(83, 16);
            this.rB75.TabIndex = 8;
            this.rB75.TabStop = true;
            this.rB75.Text = "1975年椭球";
            this.rB75.UseVisualStyleBackColor = true;
            // 
            // rbke
            // 
            this.rbke.AutoSize = true;
            this.rbke.Location = new System.Drawing.Point(15, 43);
            this.rbke.Name = "rbke";
            this.rbke.Size = new System.Drawing.Size(119, 16);
            this.rbke.TabIndex = 9;
            this.rbke.Text = "克拉索夫斯基椭球";
            this.rbke.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbke);
            this.groupBox1.Controls.Add(this.rB75);
            this.groupBox1.Location = new System.Drawing.Point(484, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(143, 69);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // zhxs
            // 
            this.zhxs.AutoSize = true;
            this.zhxs.Location = new System.Drawing.Point(85, 107);
            this.zhxs.Name = "zhxs";
            this.zhxs.Size = new System.Drawing.Size(65, 12);
            this.zhxs.TabIndex = 11;
            this.zhxs.Text = "转换形式：";
            this.zhxs.Click += new System.EventHandler(this.zhxs_Click);
            // 
            // cBxs
            // 
            this.cBxs.FormattingEnabled = true;
            this.cBxs.Items.AddRange(new object[] {
            "Xyz2Blh",
            "Blh2Xyz",
            "Xyz2Neu",
            "Neu2Xyz",
            "BL2xy_GZ",
            "xy2BL_GF"});
            this.cBxs.Location = new System.Drawing.Point(156, 104);
            this.cBxs.Name = "cBxs";
            this.cBxs.Size = new System.Drawing.Size(160, 20);
            this.cBxs.TabIndex = 13;
            this.cBxs.Text = "Xyz2Blh";
            // 
            // rTy
            // 
            this.rTy.Location = new System.Drawing.Point(18, 152);
            this.rTy.Name = "rTy";
            this.rTy.Size = new System.Drawing.Size(298, 255);
            this.rTy.TabIndex = 14;
            this.rTy.Text = "";
            this.rTy.WordWrap = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "源坐标";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(336, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "目标坐标";
            // 
            // rTm
            // 
            this.rTm.Location = new System.Drawing.Point(329, 152);
            this.rTm.Name = "rTm";
            this.rTm.Size = new System.Drawing.Size(298, 255);
            this.rTm.TabIndex = 16;
            this.rTm.Text = "";
            this.rTm.WordWrap = false;
            // 
            // Go
            // 
            this.Go.Location = new System.Drawing.Point(526, 115);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(45, 26);
            this.Go.TabIndex = 18;
            this.Go.Text = "Go!";
            this.Go.UseVisualStyleBackColor = true;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rBdw);
            this.groupBox2.Controls.Add(this.rBdy);
            this.groupBox2.Location = new System.Drawing.Point(426, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(69, 69);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "点的名字";
            // 
            // rBdw
            // 
            this.rBdw.AutoSize = true;
            this.rBdw.Location = new System.Drawing.Point(15, 43);
            this.rBdw.Name = "rBdw";
            this.rBdw.Size = new System.Drawing.Size(35, 16);
            this.rBdw.TabIndex = 9;
            this.rBdw.Text = "无";
            this.rBdw.UseVisualStyleBackColor = true;
            // 
            // rBdy
            // 
            this.rBdy.AutoSize = true;
            this.rBdy.Checked = true;
            this.rBdy.Location = new System.Drawing.Point(15, 20);
            this.rBdy.Name = "rBdy";
            this.rBdy.Size = new System.Drawing.Size(35, 16);
            this.rBdy.TabIndex = 8;
            this.rBdy.TabStop = true;
            this.rBdy.Text = "有";
            this.rBdy.UseVisualStyleBackColor = true;
            // 
            // GS_Transform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rTm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rTy);
            this.Controls.Add(this.cBxs);
            this.Controls.Add(this.zhxs);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.M_LG);
            this.Controls.Add(this.Y_LG);
            this.Controls.Add(this.B_MZB);
            this.Controls.Add(this.B_YZB);
            this.Name = "GS_Transform";
            this.Size = new System.Drawing.Size(630, 420);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox M_LG;
        private System.Windows.Forms.TextBox Y_LG;
        private System.Windows.Forms.Button B_MZB;
        private System.Windows.Forms.Button B_YZB;
        private System.Windows.Forms.RadioButton rB75;
        private System.Windows.Forms.RadioButton rbke;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label zhxs;
        private System.Windows.Forms.ComboBox cBxs;
        private System.Windows.Forms.RichTextBox rTy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox rTm;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rBdw;
        private System.Windows.Forms.RadioButton rBdy;
    }
}
