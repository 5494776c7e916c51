namespace Handy_Calculator
{
    partial class Help
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rT = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rT
            // 
            this.rT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rT.Name = "rT";
            this.rT.ReadOnly = true;
            this.rT.TabIndex = 0;
            this.rT.Text = "";
            // 
            // Help
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.rT);
            this.Name = "Help";
            this.Text = "Help";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.RichTextBox rT;
    }
}
