namespace Handy_Calculator
{
    partial class Scurve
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
            this.label1 = new System.Windows.Forms.Label();
            this.R = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.D = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.F = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.M = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.JD_X = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.JD_Y = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DX_X = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DX_Y = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DK_I = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.DK_D = new System.Windows.Forms.TextBox();
            this.rB_Q = new System.Windows.Forms.RadioButton();
            this.rB_H = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rB_R = new System.Windows.Forms.RadioButton();
            this.rB_L = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.DK_dq = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "半径R：";
            // 
            // R
            // 
            this.R.Location = new System.Drawing.Point(110, 22);
            this.R.Name = "R";
            this.R.Size = new System.Drawing.Size(100, 21);
            this.R.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "转角：";
            // 
            // D
            // 
            this.D.Location = new System.Drawing.Point(110, 52);
            this.D.Name = "D";
            this.D.Size = new System.Drawing.Size(40, 21);
            this.D.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(152, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "度";
            // 
            // F
            // 
            this.F.Location = new System.Drawing.Point(172, 52);
            this.F.Name = "F";
            this.F.Size = new System.Drawing.Size(40, 21);
            this.F.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(214, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "分";
            // 
            // M
            // 
            this.M.Location = new System.Drawing.Point(234, 52);
            this.M.Name = "M";
            this.M.Size = new System.Drawing.Size(60, 21);
            this.M.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(296, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "秒";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "交点坐标  X：";
            // 
            // JD_X
            // 
            this.JD_X.Location = new System.Drawing.Point(110, 82);
            this.JD_X.Name = "JD_X";
            this.JD_X.Size = new System.Drawing.Size(120, 21);
            this.JD_X.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(240, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "Y：";
            // 
            // JD_Y
            // 
            this.JD_Y.Location = new System.Drawing.Point(264, 82);
            this.JD_Y.Name = "JD_Y";
            this.JD_Y.Size = new System.Drawing.Size(120, 21);
            this.JD_Y.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 13;
            this.label8.Text = "方向点坐标X：";
            // 
            // DX_X
            // 
            this.DX_X.Location = new System.Drawing.Point(110, 112);
            this.DX_X.Name = "DX_X";
            this.DX_X.Size = new System.Drawing.Size(120, 21);
            this.DX_X.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(240, 116);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "Y：";
            // 
            // DX_Y
            // 
            this.DX_Y.Location = new System.Drawing.Point(264, 112);
            this.DX_Y.Name = "DX_Y";
            this.DX_Y.Size = new System.Drawing.Size(120, 21);
            this.DX_Y.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 146);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 17;
            this.label10.Text = "交点里程：K";
            // 
            // DK_I
            // 
            this.DK_I.Location = new System.Drawing.Point(110, 142);
            this.DK_I.Name = "DK_I";
            this.DK_I.Size = new System.Drawing.Size(50, 21);
            this.DK_I.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(166, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 19;
            this.label11.Text = "+";
            // 
            // DK_D
            // 
            this.DK_D.Location = new System.Drawing.Point(180, 142);
            this.DK_D.Name = "DK_D";
            this.DK_D.Size = new System.Drawing.Size(90, 21);
            this.DK_D.TabIndex = 20;
            // 
            // rB_Q
            // 
            this.rB_Q.AutoSize = true;
            this.rB_Q.Checked = true;
            this.rB_Q.Location = new System.Drawing.Point(15, 20);
            this.rB_Q.Name = "rB_Q";
            this.rB_Q.Size = new System.Drawing.Size(107, 16);
            this.rB_Q.TabIndex = 21;
            this.rB_Q.TabStop = true;
            this.rB_Q.Text = "在第一条切线上";
            this.rB_Q.UseVisualStyleBackColor = true;
            // 
            // rB_H
            // 
            this.rB_H.AutoSize = true;
            this.rB_H.Location = new System.Drawing.Point(15, 42);
            this.rB_H.Name = "rB_H";
            this.rB_H.Size = new System.Drawing.Size(107, 16);
            this.rB_H.TabIndex = 22;
            this.rB_H.Text = "在第二条切线上";
            this.rB_H.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rB_H);
            this.groupBox1.Controls.Add(this.rB_Q);
            this.groupBox1.Location = new System.Drawing.Point(20, 172);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(190, 66);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方向点";
            // 
            // rB_R
            // 
            this.rB_R.AutoSize = true;
            this.rB_R.Checked = true;
            this.rB_R.Location = new System.Drawing.Point(15, 20);
            this.rB_R.Name = "rB_R";
            this.rB_R.Size = new System.Drawing.Size(47, 16);
            this.rB_R.TabIndex = 24;
            this.rB_R.TabStop = true;
            this.rB_R.Text = "右转";
            this.rB_R.UseVisualStyleBackColor = true;
            // 
            // rB_L
            // 
            this.rB_L.AutoSize = true;
            this.rB_L.Location = new System.Drawing.Point(15, 42);
            this.rB_L.Name = "rB_L";
            this.rB_L.Size = new System.Drawing.Size(47, 16);
            this.rB_L.TabIndex = 25;
            this.rB_L.Text = "左转";
            this.rB_L.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rB_L);
            this.groupBox2.Controls.Add(this.rB_R);
            this.groupBox2.Location = new System.Drawing.Point(230, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(154, 66);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "转向";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 248);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(233, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "待求点里程（每行一个，K+m，如 3+100）：";
            // 
            // DK_dq
            // 
            this.DK_dq.Location = new System.Drawing.Point(20, 266);
            this.DK_dq.Multiline = true;
            this.DK_dq.Name = "DK_dq";
            this.DK_dq.Size = new System.Drawing.Size(364, 100);
            this.DK_dq.TabIndex = 28;
            // 
            // Scurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DK_dq);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DK_D);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.DK_I);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.DX_Y);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.DX_X);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.JD_Y);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.JD_X);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.M);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.F);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.D);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.R);
            this.Controls.Add(this.label1);
            this.Name = "Scurve";
            this.Size = new System.Drawing.Size(430, 380);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox R;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox D;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox F;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox M;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox JD_X;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox JD_Y;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox DX_X;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox DX_Y;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox DK_I;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox DK_D;
        public System.Windows.Forms.RadioButton rB_Q;
        public System.Windows.Forms.RadioButton rB_H;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rB_R;
        public System.Windows.Forms.RadioButton rB_L;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox DK_dq;
    }
}
