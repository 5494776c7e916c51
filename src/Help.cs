using System.IO;
using System.Windows.Forms;

namespace Handy_Calculator
{
    /// <summary>
    /// Shows every help note in Help/ (relative to the working directory), in file-name order.
    /// </summary>
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
            if (!Directory.Exists("Help")) return;
            string[] notes = Directory.GetFiles("Help", "*.txt");
            System.Array.Sort(notes, string.CompareOrdinal);
            foreach (string note in notes)
                this.rT.AppendText(Read.T2rT(note) + "\n");
        }
    }
}
