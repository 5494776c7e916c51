/*
 * User control that lays out public curve-input boxes and choices for other code to read.
 */
using System.Windows.Forms;

namespace Handy_Calculator
{
    public partial class Scurve : UserControl
    {
        public Scurve()
        {
            // Creates and places every input control; until this runs, those fields stay null.
            InitializeComponent();
        }
    }
}
