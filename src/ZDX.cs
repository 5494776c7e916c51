namespace Handy_Calculator
{
    public partial class ZDX : System.Windows.Forms.Form
    {
    }
}
