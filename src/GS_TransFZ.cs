using System;
using System.Windows.Forms;

namespace Handy_Calculator
{
    public partial class GS_TransFZ : Form
    {
        
        public GS_TransFZ()
        {
            InitializeComponent();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // On empty text only the message appears. Common.gsP0 keeps its previous value, and
            // the dialog stays open for the station.
            if (textBox1.Visible && string.IsNullOrEmpty(textBox1.Text)) { MessageBox.Show("站点信息不能为空！"); return; }
            else if (textBox1.Visible)
            {
                Common.gsP0 = textBox1.Text;
            }
            else
            {
                if (this.rB3.Checked) Common.zoneWidth = 3;
                else Common.zoneWidth = 6;
            }
            this.Visible = false;
            
            
        }
    }
}
