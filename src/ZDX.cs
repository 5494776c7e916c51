using System;
using System.Windows.Forms;

namespace Handy_Calculator
{
    /// <summary>
    /// 计算导线（支导线）：前两行为A、B（name x y），其后每行为一条观测（name Ldd mm ss s 或 name Rdd mm ss s），
    /// 从上一个算出的点测到下一个点。不做闭合差改正。
    /// </summary>
    public partial class ZDX : Form
    {
        public ZDX()
        {
            InitializeComponent();
        }

        private void Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "打开导线数据";
            ofd.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
                rT.Text = Read.T2rT(ofd.FileName);
        }

        /// <summary>
        /// Appends one line per new point: name, azimuth, x, y. Short lines give null and are skipped.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            string[] lines = rT.Text.Split('\n');
            Point A = new Point(Read.Split(lines[0]), 1);
            Point B = new Point(Read.Split(lines[1]), 1);
            GPoint[] gp = Read.rT2GPo(rT.Text);
            Angle an = B.getAn(A);
            string str = "";
            for (int i = 2; i < gp.Length; i++)
            {
                if (gp[i] == null) continue;
                an = Angle.GetNext_FV(an, gp[i].an);
                B = new Point(B, gp[i].s, an);
                str += String.Format("\n{0} {1} {2:f3} {3:f3}", gp[i].pt.name, an.ToString(), B.x, B.y);
            }
            rT.AppendText(str);
        }
    }
}
