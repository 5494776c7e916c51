namespace Handy_Calculator
{
    public partial class Hcurve : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.TextBox R, D, F, M, JD_X, JD_Y, DX_X, DX_Y, DK_I, DK_D, DK_dq, Ls;
        public System.Windows.Forms.RadioButton rB_Q, rB_H, rB_R, rB_L;
    }
}
