namespace Handy_Calculator
{
    partial class Datachuli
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Datachuli));
            this.InPut = new System.Windows.Forms.Button();
            this.OutPut = new System.Windows.Forms.Button();
            this.InputD = new System.Windows.Forms.Label();
            this.CB_Input = new System.Windows.Forms.ComboBox();
            this.CB_Output = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tBOutput = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tBInput = new System.Windows.Forms.RichTextBox();
            this.processing = new System.Windows.Forms.Button();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // InPut
            // 
            this.InPut.Location = new System.Drawing.Point(170, 404);
            this.InPut.Name = "InPut";
            this.InPut.Size = new System.Drawing.Size(61, 34);
            this.InPut.TabIndex = 0;
            this.InPut.Text = "InPut";
            this.InPut.UseVisualStyleBackColor = true;
            this.InPut.Click += new System.EventHandler(this.InPut_Click);
            // 
            // OutPut
            // 
            this.OutPut.Location = new System.Drawing.Point(605, 403);
            this.OutPut.Name = "OutPut";
            this.OutPut.Size = new System.Drawing.Size(65, 36);
            this.OutPut.TabIndex = 2;
            this.OutPut.Text = "Save";
            this.OutPut.UseVisualStyleBackColor = true;
            this.OutPut.Click += new System.EventHandler(this.OutPut_Click);
            // 
            // InputD
            // 
            this.InputD.AutoSize = true;
            this.InputD.Location = new System.Drawing.Point(72, 24);
            this.InputD.Name = "InputD";
            this.InputD.Size = new System.Drawing.Size(71, 12);
            this.InputD.TabIndex = 4;
            this.InputD.Text = "Input分隔符";
            // 
            // CB_Input
            // 
            this.CB_Input.FormattingEnabled = true;
            this.CB_Input.Items.AddRange(new object[] {
            "defult",
            ",(英文逗号)",
            " (空格)",
            "->(箭头)",
            "\t(Tab键）",
            "，(中文逗号)",
            " |,|，(空格+英文逗号+中文逗号)",
            "其他....(可自己输)"});
            this.CB_Input.Location = new System.Drawing.Point(160, 21);
            this.CB_Input.Name = "CB_Input";
            this.CB_Input.Size = new System.Drawing.Size(214, 20);
            this.CB_Input.TabIndex = 5;
            // 
            // CB_Output
            // 
            this.CB_Output.FormattingEnabled = true;
            this.CB_Output.Items.AddRange(new object[] {
            ",(英文逗号)",
            " (空格)",
            "->(箭头)",
            "\t(Tab键）",
            "，(中文逗号)",
            "其他....(可自己输，只能输入一种)"});
            this.CB_Output.Location = new System.Drawing.Point(160, 56);
            this.CB_Output.Name = "CB_Output";
            this.CB_Output.Size = new System.Drawing.Size(214, 20);
            this.CB_Output.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "Output分隔符";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tBOutput);
            this.groupBox7.Location = new System.Drawing.Point(418, 114);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(366, 281);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "处理后的数据";
            // 
            // tBOutput
            // 
            this.tBOutput.Location = new System.Drawing.Point(4, 20);
            this.tBOutput.Name = "tBOutput";
            this.tBOutput.Size = new System.Drawing.Size(362, 255);
            this.tBOutput.TabIndex = 1;
            this.tBOutput.Text = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tBInput);
            this.groupBox4.Location = new System.Drawing.Point(38, 114);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(374, 281);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "处理前的数据";
            // 
            // tBInput
            // 
            this.tBInput.Location = new System.Drawing.Point(6, 20);
            this.tBInput.Name = "tBInput";
            this.tBInput.Size = new System.Drawing.Size(362, 255);
            this.tBInput.TabIndex = 0;
            this.tBInput.Text = "";
            // 
            // processing
            // 
            this.processing.Location = new System.Drawing.Point(379, 404);
            this.processing.Name = "processing";
            this.processing.Size = new System.Drawing.Size(65, 36);
            this.processing.TabIndex = 10;
            this.processing.Text = "数据处理";
            this.processing.UseVisualStyleBackColor = true;
            this.processing.Click += new System.EventHandler(this.processing_Click);
            // 
            // Datachuli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 447);
            this.Controls.Add(this.processing);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.CB_Output);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CB_Input);
            this.Controls.Add(this.InputD);
            this.Controls.Add(this.OutPut);
            this.Controls.Add(this.InPut);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Datachuli";
            this.Text = "数据预处理";
            this.groupBox7.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button InPut;
        private System.Windows.Forms.Button OutPut;
        private System.Windows.Forms.Label InputD;
        private System.Windows.Forms.ComboBox CB_Input;
        private System.Windows.Forms.ComboBox CB_Output;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RichTextBox tBOutput;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RichTextBox tBInput;
        private System.Windows.Forms.Button processing;
    }
}
