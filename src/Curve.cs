/*
 * Runs the curve-setting window. A menu places either the Scurve or the Hcurve input panel in the
 * gB group box and records the choice in mode. Go calls both SDraw and HDraw, and only the one
 * matching mode continues: it reads the panel's fields through SCa or HCa, passes them to Cu.YQX_D
 * or Cu.YQX_H, shows the OutPut text in Answer, and plots the returned matrix on pB with the Draw
 * helpers. Both panels are created once in Curve_Load and reused, so their entries survive
 * switching. The two Control buttons widen or narrow the window to show or hide pB.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Handy_Calculator
{
    public partial class Curve : Form
    {
        /// <summary>
        /// s1 and h1 are created in Curve_Load rather than the constructor, so they stay null until
        /// the form has loaded.
        /// </summary>
        public Scurve s1;
        public Hcurve h1;
        /// <summary>
        /// A value of 1 selects the simple curve and 2 the transition curve. It starts at 1, so
        /// pressing Go before any menu choice runs the simple calculation on s1 even though s1 is
        /// not yet shown in gB.
        /// </summary>
        private int mode = 1; //mode?S:H
        public Curve()
        {
            InitializeComponent();
        }
        private void Curve_Load(object sender, EventArgs e)
        {
            s1 = new Scurve();
            h1 = new Hcurve();
            // The designer sets a 1196-wide client area; this trims the window so that pB, placed
            // from x = 762, is mostly out of view until Control widens it.
            Size = new Size(776, 492);
            Control1.Visible = false;
        }
        private void SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            s1.Show();
            // Clearing gB before adding removes whichever panel was shown, so only one panel sits
            // in the group box at a time.
            gB.Controls.Clear();
            gB.Controls.Add(s1);
            mode = 1;
        }
        private void HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            h1.Show();
            gB.Controls.Clear();
            gB.Controls.Add(h1);
            mode = 2;
        }
        private double[,] SCa()
        {
            // Every field goes through Parse, so an empty or non-numeric box throws
            // FormatException out through Go_Click. D, F and M together build the turning angle.
            double R = double.Parse(s1.R.Text);
            int D = int.Parse(s1.D.Text), F = int.Parse(s1.F.Text);
            double M = double.Parse(s1.M.Text);
            Angle a = new Angle(D, F, M);
            // pd gets one letter from each radio pair; if either pair has nothing checked, pd is
            // shorter than two characters and the calculation fails on pd[1].
            string pd = "";
            if (s1.rB_Q.Checked)
                pd += "q";
            else if (s1.rB_H.Checked)
                pd += "h";
            if (s1.rB_R.Checked)
                pd += "r";
            else if (s1.rB_L.Checked)
                pd += "l";
            double JD_X = double.Parse(s1.JD_X.Text), JD_Y = double.Parse(s1.JD_Y.Text);
            double DX_X = double.Parse(s1.DX_X.Text), DX_Y = double.Parse(s1.DX_Y.Text);
            Point[] YD = new Point[2];
            YD[0] = new Point(JD_X, JD_Y, 0, "0");
            YD[1] = new Point(DX_X, DX_Y, 0, "0");
            string[] lines, parts;
            string DQ = s1.DK_dq.Text;
            // Each line must have the form int+double: "12+345.6" gives new DK(12, 345.6). A blank
            // line, such as one left by a trailing newline, makes int.Parse throw, and a line
            // without '+' fails on parts[1].
            lines = DQ.Split('\n');
            int size = lines.Length;
            DK[] DQT = new DK[size];
            for (int i = 0; i < size; ++i)
            {
                string ds = lines[i];
                parts = ds.Split('+');
                DQT[i] = new DK(int.Parse(parts[0]), double.Parse(parts[1]));
            }
            DK JD = new DK(int.Parse(s1.DK_I.Text), double.Parse(s1.DK_D.Text));
            // The matrix is returned as well as printed, so the draw method plots from the same
            // numbers.
            var M_O = Cu.YQX_D(R, a, JD, DQT, YD, pd);
            Answer.Text = Cu.OutPut_D(M_O);
            return M_O;
        }
        private void SDraw()
        {
            // This early return lets Go_Click call both draw methods without checking mode itself.
            if (mode != 1) return;
            var M = SCa();
            double[] R;
            R = new double[] { M[0, 0] };
            Draw.DrawAxis(pB);
            int n = (int)M[0, 10];//DQ length
            // The first six entries are fixed marks (JD, DX, ZY, YZ and two tangent ends), and DQ
            // points follow from index 6, so Yd index i maps to matrix point i − 6.
            int extra = 6;
            int size = n + extra;
            Point[] Yd = new Point[size];
            Yd[0] = new Point(M[1, 0], M[1, 1], 0, "JD");
            Yd[1] = new Point(M[1, 2], M[1, 3], 0, "DX");
            Yd[2] = new Point(M[1, 4], M[1, 5], 0, "ZY");
            Yd[3] = new Point(M[0, 11], M[0, 12], 0, "YZ");
            // 2·ZY − JD is as far past ZY as JD is before it, which draws a tangent stub beyond
            // each end of the curve.
            Yd[4] = Yd[2] * 2 - Yd[0];
            Yd[5] = Yd[3] * 2 - Yd[0];
            Yd[4].name = Yd[5].name = "YS";
            int i = 0;
            for (i = extra; i < size; ++i)
            {
                int j = i - extra;
                // Points that fell outside the curve keep zero coordinates in row 3 and are
                // plotted at those zeros.
                Yd[i] = new Point(M[3, 2 * j], M[3, 2 * j + 1], 0, "0");
                Yd[i].name = "DQ" + ((i - extra) + 1).ToString();
            }

            Graphics g = pB.CreateGraphics();
            Pen p1 = new Pen(Color.Yellow, 1f);
            Pen p3 = new Pen(Color.Blue, 2f);
            Font f = new Font("宋体", 10);
            // H[size] is read, so zbR2H must return one more entry than Yd holds; that extra entry
            // supplies x0.
            PointF[] H = Draw.zbR2H(Yd, pB, R, 2);
            double x0 = H[size].X; //绘图原点
            g.DrawLine(p1, H[0], H[2]);
            g.DrawLine(p1, H[0], H[3]);
            // The direction point lies on the entry tangent for 'q' and on the exit tangent for
            // 'h', so the blue line joins it to ZY or YZ to match.
            if (s1.rB_Q.Checked)
                g.DrawLine(p3, H[1], H[2]);
            else
                g.DrawLine(p3, H[1], H[3]);
            g.DrawLine(p3, H[2], H[4]);
            g.DrawLine(p3, H[3], H[5]);
            if (s1.rB_L.Checked)
                Draw.DrawArc(p3, g, x0, H[3], H[2], 2);
            else
                Draw.DrawArc(p3, g, x0, H[2], H[3], 2);

            // i carries over between the two loops: the fixed marks are drawn in black, then the
            // DQ points in red from index 6.
            for (i = 0; i < extra; ++i)
            {
                g.FillEllipse(Brushes.Black, H[i].X - 5f, H[i].Y - 5f, 10f, 10f);
                g.DrawString(Yd[i].name, f, Brushes.Black, H[i].X - 5f, H[i].Y + 5f);
            }
            for (; i < size; ++i)
            {
                g.FillEllipse(Brushes.Red, H[i].X - 5f, H[i].Y - 5f, 10f, 10f);
                g.DrawString(Yd[i].name, f, Brushes.Red, H[i].X - 5f, H[i].Y + 5f);
            }
            // The Graphics, pens and font are created on each call and disposed here; the picture
            // is painted straight onto pB and not stored.
            g.Dispose();
            p1.Dispose(); p3.Dispose(); f.Dispose();
        }
        private double[,] HCa()
        {
            double R = double.Parse(h1.R.Text);
            int D = int.Parse(h1.D.Text), F = int.Parse(h1.F.Text);
            double M = double.Parse(h1.M.Text);
            Angle a = new Angle(D, F, M);
            double Ls = double.Parse(h1.Ls.Text);
            string pd = "";
            if (h1.rB_Q.Checked)
                pd += "q";
            else if (h1.rB_H.Checked)
                pd += "h";
            if (h1.rB_R.Checked)
                pd += "r";
            else if (h1.rB_L.Checked)
                pd += "l";
            double JD_X = double.Parse(h1.JD_X.Text), JD_Y = double.Parse(h1.JD_Y.Text);
            double DX_X = double.Parse(h1.DX_X.Text), DX_Y = double.Parse(h1.DX_Y.Text);
            Point[] YD = new Point[2];
            YD[0] = new Point(JD_X, JD_Y, 0, "0");
            YD[1] = new Point(DX_X, DX_Y, 0, "0");
            string[] lines, parts;
            string DQ = h1.DK_dq.Text;
            lines = DQ.Split('\n');
            int size = lines.Length;
            DK[] DQT = new DK[size];
            for (int i = 0; i < size; ++i)
            {
                string ds = lines[i];
                parts = ds.Split('+');
                DQT[i] = new DK(int.Parse(parts[0]), double.Parse(parts[1]));
            }
            DK JD = new DK(int.Parse(h1.DK_I.Text), double.Parse(h1.DK_D.Text));
            var M_O = Cu.YQX_H(R, a, Ls, JD, DQT, YD, pd);
            Answer.Text = Cu.OutPut_H(M_O);
            return M_O;
        }
        private void HDraw()
        {
            if (mode != 2) return;
            // Same plot as SDraw for mode 2, with ZH and HZ in place of ZY and YZ, read from row
            // 1, columns 4–7; R also passes Ls to zbR2H.
            var M = HCa();
            double[] R;
            R = new double[] { M[0, 0], M[0, 6] };
            Draw.DrawAxis(pB);
            int n = (int)M[0, 17];//DQ length
            int extra = 6;
            int size = n + extra;
            Point[] Yd = new Point[size];
            Yd[0] = new Point(M[1, 0], M[1, 1], 0, "JD");
            Yd[1] = new Point(M[1, 2], M[1, 3], 0, "DX");
            Yd[2] = new Point(M[1, 4], M[1, 5], 0, "ZH");
            Yd[3] = new Point(M[1, 6], M[1, 7], 0, "HZ");
            Yd[4] = Yd[2] * 2 - Yd[0];
            Yd[5] = Yd[3] * 2 - Yd[0];
            Yd[4].name = Yd[5].name = "YS";
            int i = 0;
            for (i = extra; i < size; ++i)
            {
                int j = i - extra;
                Yd[i] = new Point(M[3, 2 * j], M[3, 2 * j + 1], 0, "0");
                Yd[i].name = "DQ" + ((i - extra) + 1).ToString();
            }

            Graphics g = pB.CreateGraphics();
            Pen p1 = new Pen(Color.Yellow, 1f);
            Pen p3 = new Pen(Color.Blue, 2f);
            Font f = new Font("宋体", 10);
            PointF[] H = Draw.zbR2H(Yd, pB, R, 2);
            double x0 = H[size].X; //绘图原点
            g.DrawLine(p1, H[0], H[2]);
            g.DrawLine(p1, H[0], H[3]);
            if (h1.rB_Q.Checked)
                g.DrawLine(p3, H[1], H[2]);
            else
                g.DrawLine(p3, H[1], H[3]);
            g.DrawLine(p3, H[2], H[4]);
            g.DrawLine(p3, H[3], H[5]);
            if (h1.rB_L.Checked)
                Draw.DrawArc(p3, g, x0, H[3], H[2], 2);
            else
                Draw.DrawArc(p3, g, x0, H[2], H[3], 2);

            for (i = 0; i < extra; ++i)
            {
                g.FillEllipse(Brushes.Black, H[i].X - 5f, H[i].Y - 5f, 10f, 10f);
                g.DrawString(Yd[i].name, f, Brushes.Black, H[i].X - 5f, H[i].Y + 5f);
            }
            for (; i < size; ++i)
            {
                g.FillEllipse(Brushes.Red, H[i].X - 5f, H[i].Y - 5f, 10f, 10f);
                g.DrawString(Yd[i].name, f, Brushes.Red, H[i].X - 5f, H[i].Y + 5f);
            }
            g.Dispose();
            p1.Dispose(); p3.Dispose(); f.Dispose();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // Only the method matching mode does any work, and parse errors from either one leave
            // this handler unhandled.
            SDraw();
            HDraw();
        }

        private void Control_Click(object sender, EventArgs e)
        {
            // The window grows by 440 in 11 steps of 44, from the 776 set in Curve_Load to 1216
            // wide. Sleep runs on the UI thread, so the form is blocked for about 330 ms.
            int n = 440; //size difference
            int dt = n / 10;
            for (int i = 0; i < 11; ++i)
            {
                Size = new Size(776 + dt * i, 492);
                System.Threading.Thread.Sleep(30);
            }
            // Control1 is anchored top-right, so it follows the widened right edge, and only one
            // of the two buttons is visible at a time.
            Control.Visible = false;
            Control1.Visible = true;
        }

        private void Control1_Click(object sender, EventArgs e)
        {
            // This shrinks by 44 per step, from 1216 to 776, which is the width set in Curve_Load.
            int n = -440; //size difference
            int dt = n / 10;
            for (int i = 0; i < 11; ++i)
            {
                Size = new Size(1216 + dt * i, 492);
                System.Threading.Thread.Sleep(30);
            }
            // Swapping the buttons back restores the collapsed state that Curve_Load sets up.
            Control1.Visible = false;
            Control.Visible = true;
        }
    }
}
