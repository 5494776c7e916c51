namespace Handy_Calculator
{
    public partial class LJGH : System.Windows.Forms.Form
    {
    }
}
