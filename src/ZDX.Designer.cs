namespace Handy_Calculator
{
    partial class ZDX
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
            this.rT = new System.Windows.Forms.RichTextBox();
            this.Open = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rT
            // 
            this.rT.Location = new System.Drawing.Point(12, 44);
            this.rT.Name = "rT";
            this.rT.Size = new System.Drawing.Size(460, 360);
            this.rT.TabIndex = 0;
            this.rT.Text = "";
            this.rT.WordWrap = false;
            // 
            // Open
            // 
            this.Open.Location = new System.Drawing.Point(12, 12);
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(53, 26);
            this.Open.TabIndex = 1;
            this.Open.Text = "Open";
            this.Open.UseVisualStyleBackColor = true;
            this.Open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Go
            // 
            this.Go.Location = new System.Drawing.Point(71, 12);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(53, 26);
            this.Go.TabIndex = 2;
            this.Go.Text = "Go!";
            this.Go.UseVisualStyleBackColor = true;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // ZDX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 416);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Open);
            this.Controls.Add(this.rT);
            this.Name = "ZDX";
            this.Text = "计算导线";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rT;
        private System.Windows.Forms.Button Open;
        private System.Windows.Forms.Button Go;
    }
}
