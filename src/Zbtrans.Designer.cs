namespace Handy_Calculator
{
    partial class Zbtrans
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public static Zbtrans form1;


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zbtrans));
            this.gpbwindow = new System.Windows.Forms.GroupBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuItem_ZB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_GS = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Conse = new System.Windows.Forms.RichTextBox();
            this.Clear_Log = new System.Windows.Forms.Button();
            this.Save_Log = new System.Windows.Forms.Button();
            this.Log_Save = new System.Windows.Forms.SaveFileDialog();
            this.LOG = new System.Windows.Forms.RichTextBox();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.gpbwindow.Location = new System.Drawing.Point(12, 34);
            this.gpbwindow.Name = "gpbwindow";
            this.gpbwindow.Size = new System.Drawing.Size(630, 420);
            this.gpbwindow.TabIndex = 0;
            this.gpbwindow.TabStop = false;
            this.gpbwindow.Text = "Work Space";
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_ZB,
            this.MenuItem_GS,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(850, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.MenuItem_ZB.Name = "MenuItem_ZB";
            this.MenuItem_ZB.Size = new System.Drawing.Size(68, 21);
            this.MenuItem_ZB.Text = "坐标转换";
            this.MenuItem_ZB.Click += new System.EventHandler(this.MenuItem_ZB_Click);
            this.MenuItem_GS.Name = "MenuItem_GS";
            this.MenuItem_GS.Size = new System.Drawing.Size(68, 21);
            this.MenuItem_GS.Text = "格式转换";
            this.MenuItem_GS.Click += new System.EventHandler(this.MenuItem_GS_Click);
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            this.Conse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Conse.Location = new System.Drawing.Point(648, 219);
            this.Conse.Name = "Conse";
            this.Conse.Size = new System.Drawing.Size(194, 230);
            this.Conse.TabIndex = 2;
            this.Conse.Text = "";
            this.Conse.WordWrap = false;
            this.Clear_Log.Location = new System.Drawing.Point(656, 181);
            this.Clear_Log.Name = "Clear_Log";
            this.Clear_Log.Size = new System.Drawing.Size(63, 27);
            this.Clear_Log.TabIndex = 3;
            this.Clear_Log.Text = "Clear";
            this.Clear_Log.UseVisualStyleBackColor = true;
            this.Clear_Log.Click += new System.EventHandler(this.Clear_Log_Click);
            this.Save_Log.Location = new System.Drawing.Point(756, 181);
            this.Save_Log.Name = "Save_Log";
            this.Save_Log.Size = new System.Drawing.Size(63, 27);
            this.Save_Log.TabIndex = 4;
            this.Save_Log.Text = "Save";
            this.Save_Log.UseVisualStyleBackColor = true;
            this.Save_Log.Click += new System.EventHandler(this.Save_Log_Click);
            this.LOG.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LOG.Location = new System.Drawing.Point(12, 460);
            this.LOG.Name = "LOG";
            this.LOG.Size = new System.Drawing.Size(602, 26);
            this.LOG.TabIndex = 5;
            this.LOG.Text = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 498);
            this.Controls.Add(this.LOG);
            this.Controls.Add(this.Save_Log);
            this.Controls.Add(this.Clear_Log);
            this.Controls.Add(this.Conse);
            this.Controls.Add(this.gpbwindow);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Zbtrans";
            this.Text = "坐标转换";
            this.Load += new System.EventHandler(this.Zbtrans_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbwindow;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_GS;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ZB;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Button Clear_Log;
        private System.Windows.Forms.Button Save_Log;
        private System.Windows.Forms.SaveFileDialog Log_Save;
        private System.Windows.Forms.RichTextBox LOG;
        public System.Windows.Forms.RichTextBox Conse;
    }
}
