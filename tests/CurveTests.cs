using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Handy_Calculator.Tests
{
    public class CurveTests
    {
        // R=500, a=40°, Ls=60, JD (1000,1000) at K3+135.2, first tangent heading 30°.
        const double R = 500, Ls = 60, KJD = 3135.2;
        static readonly double A = 40 * Math.PI / 180, Al = 30 * Math.PI / 180;
        static readonly double T = R * Math.Tan(A / 2), L = R * A;
        static readonly double m = Ls / 2 - Math.Pow(Ls, 3) / (240 * R * R), p = Ls * Ls / (24 * R);
        static readonly double TH = (R + p) * Math.Tan(A / 2) + m, LH = R * A + Ls;

        static Curve Open(bool spiral, double[] dx, bool second, bool left, string dq)
        {
            var c = new Curve();
            c.Show();
            UI.Click(c, spiral ? "HToolStripMenuItem_Click" : "SToolStripMenuItem_Click");
            UserControl panel = spiral ? (UserControl)c.h1 : c.s1;
            string[] names = { "R", "D", "F", "M", "JD_X", "JD_Y", "DX_X", "DX_Y", "DK_I", "DK_D", "DK_dq", "Ls" };
            string[] vals = { "500", "40", "0", "0", "1000", "1000", dx[0].ToString("R"), dx[1].ToString("R"), "3", "135.2", dq, "60" };
            for (int i = 0; i < (spiral ? 12 : 11); i++) UI.Field<TextBox>(panel, names[i]).Text = vals[i];
            UI.Field<RadioButton>(panel, second ? "rB_H" : "rB_Q").Checked = true;
            UI.Field<RadioButton>(panel, left ? "rB_L" : "rB_R").Checked = true;
            UI.Click(c, "Go_Click");
            return c;
        }

        static string Answer(Curve c) { return UI.Field<RichTextBox>(c, "Answer").Text; }

        // Every "X=..., Y=..." pair of the answer: JD, ZD, the two tangent points, then one per station.
        static List<double[]> Pairs(Curve c)
        {
            var l = new List<double[]>();
            foreach (Match k in Regex.Matches(Answer(c), @"X=([-\d.]+),\s*Y=([-\d.]+)"))
                l.Add(new[] { double.Parse(k.Groups[1].Value), double.Parse(k.Groups[2].Value) });
            return l;
        }

        static double[] Go(double[] o, double s, double az) { return new[] { o[0] + s * Math.Cos(az), o[1] + s * Math.Sin(az) }; }

        // Spiral offsets by numerical integration of the heading l²/(2R·Ls), not by the series the program uses.
        static double[] Clothoid(double l)
        {
            double x = 0, y = 0, h = l / 1000;
            for (int i = 0; i < 1000; i++) { double s = (i + 0.5) * h, t = s * s / (2 * R * Ls); x += Math.Cos(t) * h; y += Math.Sin(t) * h; }
            return new[] { x, y };
        }

        // Local (along az, toward the centre on the side given) to survey coordinates.
        static double[] Put(double[] o, double az, double[] l, int side) { return Go(Go(o, l[0], az), side * l[1], az + Math.PI / 2); }

        // Survey coordinates of the point d metres along the curve from ZY/ZH; side +1 right, -1 left.
        static double[] Expect(bool spiral, double d, int side)
        {
            double[] jd = { 1000, 1000 };
            double az2 = Al + side * A;
            if (d < 0 || d > (spiral ? LH : L)) return new double[2];
            if (!spiral)
            {
                double[] cen = Go(Go(jd, -T, Al), R, Al + side * Math.PI / 2);
                return Go(cen, R, Al - side * Math.PI / 2 + side * d / R);
            }
            double[] zh = Go(jd, -TH, Al), hz = Go(jd, TH, az2), hy = Clothoid(Ls);
            if (d <= Ls) return Put(zh, Al, Clothoid(d), side);
            if (d >= LH - Ls) return Put(hz, az2 + Math.PI, Clothoid(LH - d), -side);
            double b = Ls / (2 * R), f = b + (d - Ls) / R;   // circle centre lies R from HY, normal to the spiral's end
            return Put(zh, Al, new[] { hy[0] - R * Math.Sin(b) + R * Math.Sin(f), hy[1] + R * Math.Cos(b) - R * Math.Cos(f) }, side);
        }

        static void Near(double[] e, double[] a)
        {
            Assert.True(Math.Abs(e[0] - a[0]) < 2e-3 && Math.Abs(e[1] - a[1]) < 2e-3, $"expected {e[0]:f4},{e[1]:f4} got {a[0]:f4},{a[1]:f4}");
        }

        [Fact]
        public void SimpleCurveGoGivesElementsMainPointsAndStations()
        {
            using (var c = Open(false, Go(new double[] { 1000, 1000 }, -200, Al), false, false, "3+000\r\n3+200\r\n3+400"))
            {
                foreach (var s in new[] { "T=181.985", "L=349.066", "E=32.089", "q=14.904", "KZY=2953.215", "KQZ=3127.748", "KYZ=3302.281", "x=46.7169,  y=2.1873" })
                    Assert.Contains(s, Answer(c));
                var xy = Pairs(c);
                Assert.Equal(7, xy.Count);
                Near(Expect(false, 0, 1), xy[2]);
                Near(Expect(false, L, 1), xy[3]);
                double zy = KJD - T;
                Near(Expect(false, 3000 - zy, 1), xy[4]);
                Near(Expect(false, 3200 - zy, 1), xy[5]);
                Near(new double[2], xy[6]);   // 3+400 lies past YZ
            }
        }

        [Fact]
        public void SpiralCurveGoGivesElementsMainPointsAndStations()
        {
            using (var c = Open(true, Go(new double[] { 1000, 1000 }, -200, Al), false, false, "2+950\n3+000\n3+250\n3+300\n3+400"))
            {
                foreach (var s in new[] { "m=29.996", "P=0.300", "TH=212.091", "LH=409.066", "Lt=289.066", "E=32.408", "q=15.116",
                    "KZH=2923.109", "KHY=2983.109", "KQZ=3127.642", "KYH=3272.175", "KHZ=3332.175" })
                    Assert.Contains(s, Answer(c));
                var M = UI.Call<double[,]>(c, "HCa");
                Assert.Equal(29.9964, M[0, 2], 4);
                Assert.Equal(0.3, M[0, 3], 4);
                var xy = Pairs(c);
                Assert.Equal(9, xy.Count);
                Near(Expect(true, 0, 1), xy[2]);
                Near(Expect(true, LH, 1), xy[3]);
                double zh = KJD - TH;
                var ks = new[] { 2950, 3000, 3250, 3300, 3400 };   // entry spiral, circle either side of QZ, exit spiral, past HZ
                for (int i = 0; i < ks.Length; i++) Near(Expect(true, ks[i] - zh, 1), xy[4 + i]);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DirectionPointOnSecondTangentWithLeftTurn(bool spiral)
        {
            using (var c = Open(spiral, Go(new double[] { 1000, 1000 }, 200, Al - A), true, true, "2+950\n3+000\n3+250"))
            {
                var xy = Pairs(c);
                double t = spiral ? TH : T;
                Near(Expect(spiral, 0, -1), xy[2]);
                Near(Expect(spiral, spiral ? LH : L, -1), xy[3]);
                for (int i = 0; i < 3; i++) Near(Expect(spiral, new[] { 2950, 3000, 3250 }[i] - (KJD - t), -1), xy[4 + i]);
            }
        }

        [Fact]
        public void UnfoldDrawsSketchInsidePictureAndFoldCloses()
        {
            using (var c = Open(false, Go(new double[] { 1000, 1000 }, 200, Al - A), true, true, "3+000\n3+200"))
            {
                UI.Click(c, "Control_Click");
                Assert.Equal(1216, c.Width);
                Assert.True(UI.Field<Button>(c, "Control1").Visible);
                UI.Click(c, "Go_Click");
                // The points SDraw sketches: JD, DX, ZY, YZ, the stations and both tangent ends (2·ZY−JD, 2·YZ−JD).
                var pts = new List<Point>();
                foreach (var q in Pairs(c)) pts.Add(new Point(q[0], q[1], 0, "0"));
                pts.Add(new Point(2 * pts[2].x - 1000, 2 * pts[2].y - 1000, 0, "0"));
                pts.Add(new Point(2 * pts[3].x - 1000, 2 * pts[3].y - 1000, 0, "0"));
                var pB = UI.Field<PictureBox>(c, "pB");
                var zb = typeof(Curve).Assembly.GetType("Handy_Calculator.Draw").GetMethod("zbR2H", new[] { typeof(Point[]), typeof(PictureBox), typeof(double[]), typeof(int) });
                var H = (PointF[])zb.Invoke(null, new object[] { pts.ToArray(), pB, new double[] { R }, 2 });
                for (int i = 0; i < pts.Count; i++)
                    Assert.True(H[i].X >= 0 && H[i].X <= pB.Width && H[i].Y >= 0 && H[i].Y <= pB.Height, $"point {i} at {H[i]} outside {pB.Size}");
                // SDraw's arc (left turn: YZ to ZY, k = 2) is centred r from both ends and sqrt(r² + T²) from JD; k = 1 takes the other centre.
                double r = H[pts.Count].X;
                var ycenter = typeof(Curve).Assembly.GetType("Handy_Calculator.GetCenter").GetMethod("Ycenter");
                foreach (int k in new[] { 2, 1 })
                {
                    var cen = (Point)ycenter.Invoke(null, new object[] { r, new Point(H[3]), new Point(H[2]), k });
                    Assert.Equal(r, cen.Dis(new Point(H[2])), 6);
                    Assert.Equal(r, cen.Dis(new Point(H[3])), 6);
                    if (k == 2) Assert.Equal(Math.Sqrt(r * r + r * r * T * T / R / R), cen.Dis(new Point(H[0])), 2);
                }
                UI.Click(c, "Control1_Click");
                Assert.Equal(776, c.Width);
                Assert.True(UI.Field<Button>(c, "Control").Visible);
            }
        }
    }
}
