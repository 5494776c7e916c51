namespace Handy_Calculator
{
    public partial class ZDX1 : System.Windows.Forms.Form
    {
    }
}
