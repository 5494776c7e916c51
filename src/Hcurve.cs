/*
 * Curve input panel; its controls are public fields, and it holds no logic.
 */
using System.Windows.Forms;

namespace Handy_Calculator
{
    public partial class Hcurve : UserControl
    {
        public Hcurve()
        {
            InitializeComponent();
        }
    }
}
