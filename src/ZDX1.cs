using System;
using System.Windows.Forms;

namespace Handy_Calculator
{
    /// <summary>
    /// 计算单点：由后视点A、测站B和一行观测值（name Ldd mm ss s 或 name Rdd mm ss s）算出新点。
    /// </summary>
    public partial class ZDX1 : Form
    {
        public ZDX1()
        {
            InitializeComponent();
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Point A = new Point(Read.Split(tBA.Text), 1);
            Point B = new Point(Read.Split(tBB.Text), 1);
            GPoint g = Read.rT2GPo(tBObs.Text)[0];
            // 方位角 = AB方位角 + 观测角 + 180°
            Angle an = Angle.GetNext_FV(B.getAn(A), g.an);
            Point P = new Point(B, g.s, an);
            tBOut.Text = String.Format("{0} {1} {2:f3} {3:f3}", g.pt.name, an.ToString(), P.x, P.y);
        }
    }
}
