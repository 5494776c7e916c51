/*
 * Form that only builds its designer layout; its two key-down handlers run no code, so key presses
 * change nothing.
 */
using System.Windows.Forms;
namespace Handy_Calculator
{
    //draft
    public partial class Draft : Form
    {
        public Draft()
        {
            InitializeComponent();


        }

        private void Draft_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void rT_KeyDown(object sender, KeyEventArgs e)
        {

        }


    }
}
