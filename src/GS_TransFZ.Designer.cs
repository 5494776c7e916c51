#pragma warning disable 1591

namespace Handy_Calculator {
    
    
    /// <summary>
    /// GS_TransFZ
    /// </summary>
    public partial class GS_TransFZ : global::System.Windows.Forms.Form {
        
        /// <summary>
        /// textBox1
        /// </summary>
        public global::System.Windows.Forms.TextBox textBox1;
        
        /// <summary>
        /// gB
        /// </summary>
        public global::System.Windows.Forms.GroupBox gB;
        
        /// <summary>
        /// OK
        /// </summary>
        private global::System.Windows.Forms.Button OK;
        
        /// <summary>
        /// rB3
        /// </summary>
        public global::System.Windows.Forms.RadioButton rB3;
        
        /// <summary>
        /// rB6
        /// </summary>
        public global::System.Windows.Forms.RadioButton rB6;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only the designer-owned container is released here. The base class disposes the
            // child controls.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Both textBox1 and gB start hidden. The caller makes one of them visible, and OK_Click
        /// decides what to store by checking textBox1.Visible. rB6 starts checked, so a zone width
        /// of 6 is the default.
        /// </summary>
        private void InitializeComponent() {
            this.textBox1 = new global::System.Windows.Forms.TextBox();
            this.gB = new global::System.Windows.Forms.GroupBox();
            this.rB3 = new global::System.Windows.Forms.RadioButton();
            this.rB6 = new global::System.Windows.Forms.RadioButton();
            this.OK = new global::System.Windows.Forms.Button();
            this.gB.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(44, 57);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(244, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.Visible = false;
            // 
            // gB
            // 
            this.gB.Controls.Add(this.rB3);
            this.gB.Controls.Add(this.rB6);
            this.gB.Location = new System.Drawing.Point(131, 96);
            this.gB.Name = "gB";
            this.gB.Size = new System.Drawing.Size(69, 69);
            this.gB.TabIndex = 20;
            this.gB.TabStop = false;
            this.gB.Visible = false;
            // 
            // rB3
            // 
            this.rB3.AutoSize = true;
            this.rB3.Location = new System.Drawing.Point(15, 43);
            this.rB3.Name = "rB3";
            this.rB3.Size = new System.Drawing.Size(29, 16);
            this.rB3.TabIndex = 9;
            this.rB3.Text = "3";
            this.rB3.UseVisualStyleBackColor = true;
            // 
            // rB6
            // 
            this.rB6.AutoSize = true;
            this.rB6.Checked = true;
            this.rB6.Location = new System.Drawing.Point(15, 20);
            this.rB6.Name = "rB6";
            this.rB6.Size = new System.Drawing.Size(29, 16);
            this.rB6.TabIndex = 8;
            this.rB6.TabStop = true;
            this.rB6.Text = "6";
            this.rB6.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(246, 199);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(41, 27);
            this.OK.TabIndex = 21;
            this.OK.Text = "OK!";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // GS_TransFZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 261);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.gB);
            this.Controls.Add(this.textBox1);
            this.Name = "GS_TransFZ";
            this.Text = "GS_TransFZ";
            this.gB.ResumeLayout(false);
            this.gB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
    }
}

#pragma warning restore 1591
