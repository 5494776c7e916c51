using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Handy_Calculator.Tests
{
    public class TransformTests
    {
        static string Pts(string name, params double[][] p)
        {
            string path = Path.GetFullPath("zb_" + name);
            // The "R" format round-trips, so the file parses back to exactly these values.
            File.WriteAllText(path, string.Join("\n", p.Select((q, i) => "P" + (i + 1) + " " + string.Join(" ", q.Select(v => v.ToString("R"))))));
            return path;
        }

        // Known four parameters: a shift, a rotation of 10" and a scale of 1.00001.
        static readonly double K = 1.00001, A = K * Math.Sin(10 / Common.ro), Bk = K * Math.Cos(10 / Common.ro);
        static double[] Four(double[] p, double ex = 0)
        {
            return new[] { 100.5 + Bk * p[0] + A * p[1] + ex, -200.25 - A * p[0] + Bk * p[1], 0 };
        }

        static double[] Nums(string s)
        {
            double d;
            // Tokens that do not parse as numbers, such as point names, drop out.
            return Ca.Split(s).Where(t => double.TryParse(t, out d)).Select(double.Parse).ToArray();
        }

        static void Near(double[] want, System.Collections.Generic.IEnumerable<double> seen, double tol)
        {
            double[] got = seen.ToArray();
            Assert.Equal(want.Length, got.Length);
            for (int i = 0; i < want.Length; i++) Assert.True(Math.Abs(want[i] - got[i]) <= tol, i + ": " + want[i] + " vs " + got[i]);
        }

        static double Report(string conse, string label)
        {
            // The label has no word boundary, so the first "label = " anywhere counts, even as the
            // tail of a longer label.
            return double.Parse(Regex.Match(conse, label + @" = (\S+)").Groups[1].Value);
        }

        static Zbtrans Open(string menu)
        {
            var zb = new Zbtrans();
            zb.Show();
            UI.Click(zb, menu);
            return zb;
        }

        static void Header(ZB_Transform w, string lv)
        {
            // A click on column 0 toggles the check of every row. The first call checks all rows
            // and a second call clears them, as the test after saving shows.
            UI.Call<object>(w, lv + "_ColumnClick", null, new ColumnClickEventArgs(0));
        }

        /// <summary>Fits with one radio button, then applies the new parameter row to the source rows.</summary>
        static string Fit(ZB_Transform w, string rb, double[][] src, double[][] tgt, int nPar, double tol = 0.001)
        {
            // The double-click handlers empty their lists, so rows from an earlier fit cannot mix
            // into this one.
            foreach (string lv in new[] { "LV_Y", "LV_M", "LV_V", "LV_C" }) UI.Click(w, lv + "_DoubleClick");
            UI.Run(() => UI.Click(w, "B_YZB_Click"), Pts("y.txt", src));
            UI.Run(() => UI.Click(w, "B_MZB_Click"), Pts("m.txt", tgt));
            Header(w, "LV_Y");
            Header(w, "LV_M");
            UI.Field<RadioButton>(w, rb).Checked = true;
            UI.Click(w, "B_GO_Click");
            Assert.Equal(nPar, Nums(w.LV_C.Items[0].SubItems[1].Text).Length);
            // Residuals are bounded as tol·1000, so they are read in mm. For example, tol 0.0021
            // gives a bound of 2.1, just above the 2 mm built into the four-parameter test.
            Assert.All(w.LV_V.Items.Cast<ListViewItem>().SelectMany(v => Nums(v.SubItems[1].Text)), d => Assert.True(Math.Abs(d) < tol * 1000));
            UI.Click(w, "LV_M_DoubleClick");
            Assert.Empty(w.LV_M.Items);
            w.LV_C.Items[0].Checked = true;
            UI.Click(w, "L_Get_M_Click");
            for (int i = 0; i < tgt.Length; i++)
            {
                double[] got = Nums(w.LV_M.Items[i].SubItems[1].Text);
                // Only as many coordinates as the output row holds are compared.
                Near(tgt[i].Take(got.Length).ToArray(), got, tol);
            }
            return Zbtrans.form1.Conse.Text;
        }

        [Fact]
        public void FourParametersGiveShiftRotationScaleSigmaAndSave()
        {
            var zb = Open("MenuItem_ZB_Click");
            var w = zb.w2;
            double[][] src = { new[] { 1000.0, 2000, 0 }, new[] { 2000.0, 2000, 0 }, new[] { 2000.0, 3000, 0 }, new[] { 1000.0, 3000, 0 } };
            // The ±2 mm on x leave the fit unchanged and give residuals of 2 mm, so sigma0 = 2 mm.
            string rep = Fit(w, "RB_4", src, src.Select((p, i) => Four(p, i % 2 == 0 ? 0.002 : -0.002)).ToArray(), 4, 0.0021);
            Near(new[] { 100.5, -200.25, A, Bk }, Nums(w.LV_C.Items[0].SubItems[1].Text), 1e-7);
            // Both values are 10: the rotation is 10", and the scale 1.00001 gives (1.00001 −
            // 1)·1e6 = 10.
            Near(new[] { 10.0, 10 }, new[] { Report(rep, "DR"), Report(rep, "DK") }, 0.002);
            Assert.Contains("8, 4条件数", rep);
            // The ±2 mm pattern is orthogonal to the x-equation columns 1, x and y, so every x
            // residual is exactly ±2 mm. Then sigma0 = sqrt(4·2² / (8 − 4)) = 2.
            Assert.Equal(2, double.Parse(Regex.Match(rep, @"(\S+)   单位权中误差").Groups[1].Value), 6);
            // The fitted parameters are exact, so the applied row has no ±2 mm and matches the
            // unperturbed transform.
            Near(Four(src[1]).Take(2).ToArray(), Nums(w.LV_M.Items[1].SubItems[1].Text), 1e-6);
            Header(w, "LV_Y");
            Assert.Empty(w.LV_Y.CheckedItems);
            string saved = Path.GetFullPath("zb_save4.txt"), log = Path.GetFullPath("zb_log.txt");
            // The files are deleted first, so the reads below see only this run's output.
            File.Delete(saved);
            File.Delete(log);
            Assert.Contains("Save file OK!", UI.Run(() => UI.Click(w, "MSave_Click"), saved));
            Assert.Equal(w.LV_M.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text), File.ReadAllLines(saved));
            UI.Run(() => UI.Click(zb, "Save_Log_Click"), log);
            Assert.Equal(zb.Conse.Text, File.ReadAllText(log));
            UI.Click(zb, "Clear_Log_Click");
            Assert.Equal("", zb.Conse.Text);
            zb.Close();
        }

        [Fact]
        public void ConformalSevenAndSixParametersRecoverTheirTransforms()
        {
            var zb = Open("MenuItem_ZB_Click");
            double[][] p2 = Enumerable.Range(0, 7).Select(i => new[] { 3000 + 400 * Math.Cos(i), 5000 + 300 * Math.Sin(2 * i), 0 }).ToArray();
            string rep = Fit(zb.w2, "RB_Z", p2, p2.Select(p => Four(p)).ToArray(), 14);
            // An exact similarity leaves only the first-order terms, so p1 and q1 equal Bk and −A.
            Near(new[] { Bk, -A }, new[] { Report(rep, "p1"), Report(rep, "q1") }, 1e-9);
            Assert.Contains("14, 4条件数", rep);

            double rx = 2 / Common.ro, ry = -3 / Common.ro, rz = 5 / Common.ro, s = 1.000005;
            // The points vary on all three axes, so that every rotation is determinable.
            double[][] p3 = Enumerable.Range(0, 5).Select(i => new[] { -2200000 + 9000 * Math.Cos(i), 4400000 + 7000 * Math.Sin(2 * i), 4000000 + 5000.0 * i }).ToArray();
            // This is a linearised rotation with small angles in radians plus the scale k. With k
            // = 1 it becomes the six-parameter case fitted below.
            Func<double[], double, double[]> f = (p, k) => new[] { 10 + k * p[0] - ry * p[2] + rz * p[1], -20 + rx * p[2] - rz * p[0] + k * p[1], 5 - rx * p[1] + ry * p[0] + k * p[2] };
            rep = Fit(zb.w2, "RB_7", p3, p3.Select(p => f(p, s)).ToArray(), 7);
            string[] names = { "DX", "DY", "DZ", "RX", "RY", "RZ", "DK" };
            // DK is (1.000005 − 1)·1e6 = 5. The rotations come back in the seconds they were built
            // from.
            Near(new double[] { 10, -20, 5, 2, -3, 5, 5 }, names.Select(l => Report(rep, l)), 0.01);
            // A scale of 1 makes the data fit six parameters with no scale term.
            rep = Fit(zb.w2, "RB_6", p3, p3.Select(p => f(p, 1)).ToArray(), 6);
            Near(new double[] { 10, -20, 5, 2, -3, 5 }, names.Take(6).Select(l => Report(rep, l)), 0.01);
            zb.Close();
        }

        [Fact]
        public void TransformChecksShowTheirMessages()
        {
            var zb = Open("MenuItem_ZB_Click");
            var w = zb.w2;
            // The files are loaded directly with 2 source points and 1 target point to trigger the
            // count check.
            Ca.T2LV(Pts("y.txt", new[] { 1.0, 2, 3 }, new[] { 4.0, 5, 6 }), w.LV_Y);
            Ca.T2LV(Pts("m.txt", new[] { 1.0, 2, 3 }), w.LV_M);
            Assert.Empty(UI.Run(() => UI.Click(w, "B_YZB_Click"), (string)null));
            Assert.Equal(2, w.LV_Y.Items.Count);
            Header(w, "LV_Y");
            Header(w, "LV_M");
            Assert.Equal(new[] { "Sorry! 源坐标与目标坐标点数应该一致且都不能为零！" }, UI.Run(() => UI.Click(w, "B_GO_Click")));
            Assert.Equal(new[] { "能且只能选择一种参数!" }, UI.Run(() => UI.Click(w, "L_Get_M_Click")));
            // This parameter row holds only 4 numbers, so the seven-parameter transform must
            // reject it.
            w.LV_C.Items.Add("1").SubItems.Add("1, 2, 3, 4, ");
            w.LV_C.Items[0].Checked = true;
            UI.Field<RadioButton>(w, "RB_7").Checked = true;
            Assert.Equal(new[] { "参数个数不为7，不能进行七参数转换！" }, UI.Run(() => UI.Click(w, "L_Get_M_Click")));
            zb.Close();
        }

        /// <summary>Runs one conversion on a file into zb_TYPE.txt and returns that file.</summary>
        static string Gs(GS_Transform g, string type, string input)
        {
            string output = Path.GetFullPath("zb_" + type + ".txt");
            File.Delete(output);
            UI.Run(() => UI.Click(g, "B_YZB_Click"), input);
            UI.Run(() => UI.Click(g, "B_MZB_Click"), output);
            UI.Field<ComboBox>(g, "cBxs").Text = type;
            // The message uses the part of the type before '_'; for example, BL2xy_GZ reports
            // "BL2xy OK!".
            Assert.Equal(new[] { type.Split('_')[0] + " OK!", "Write File OK!" }, UI.Run(() => UI.Click(g, "Go_Click")));
            Assert.Equal(UI.Field<RichTextBox>(g, "rTm").Text, File.ReadAllText(output));
            Assert.StartsWith("P1, ", File.ReadAllText(output));
            return output;
        }

        static double[] Row(string file, int i = 0)
        {
            return Nums(File.ReadAllLines(file)[i]);
        }

        [Fact]
        public void GeodeticConversionsMatchClosedFormulaAndInvert()
        {
            var zb = Open("MenuItem_GS_Click");
            // The ellipsoid has a = 6378140 and f = 1/298.257, with e² = f(2 − f). N is the prime
            // vertical radius, and input angles are in radians.
            double B = 30 * Math.PI / 180, L = 117 * Math.PI / 180, H = 100, f = 1 / 298.257, e2 = f * (2 - f);
            double N = 6378140 / Math.Sqrt(1 - e2 * Math.Sin(B) * Math.Sin(B));
            string xyz = Gs(zb.w1, "Blh2Xyz", Pts("blh.txt", new[] { B, L, H }));
            Near(new[] { (N + H) * Math.Cos(B) * Math.Cos(L), (N + H) * Math.Cos(B) * Math.Sin(L), (N * (1 - e2) + H) * Math.Sin(B) }, Row(xyz), 1e-6);
            double[] back = Row(Gs(zb.w1, "Xyz2Blh", xyz));
            Near(new[] { B, L }, back.Take(2), 1e-9);
            Assert.Equal(H, back[2], 4);
            zb.Close();
        }

        [Fact]
        public void NeuUsesTheStationSetInTheDialog()
        {
            var zb = Open("MenuItem_GS_Click");
            var fz = UI.Field<GS_TransFZ>(zb.w1, "fz1");
            UI.Field<ComboBox>(zb.w1, "cBxs").Text = "Xyz2Neu";
            UI.Click(zb.w1, "zhxs_Click");
            Assert.True(fz.textBox1.Visible && !fz.gB.Visible);
            fz.textBox1.Text = "";
            Assert.Equal(new[] { "站点信息不能为空！" }, UI.Run(() => UI.Click(fz, "OK_Click")));
            double B = 0.6, L = 2.0, x0 = -2e6, y0 = 4.4e6, z0 = 4e6, sB = Math.Sin(B), cB = Math.Cos(B), sL = Math.Sin(L), cL = Math.Cos(L);
            UI.Click(zb.w1, "zhxs_Click");
            fz.textBox1.Text = string.Join(" ", new[] { x0, y0, z0, B, L }.Select(v => v.ToString("R")));
            UI.Click(fz, "OK_Click");
            // 100 m north, 50 m east and 10 m up from the station.
            double[] p = { x0 - 100 * sB * cL - 50 * sL + 10 * cB * cL, y0 - 100 * sB * sL + 50 * cL + 10 * cB * sL, z0 + 100 * cB + 10 * sB };
            string neu = Gs(zb.w1, "Xyz2Neu", Pts("xyz.txt", p));
            Near(new[] { 100.0, 50, 10 }, Row(neu), 1e-6);
            Near(p, Row(Gs(zb.w1, "Neu2Xyz", neu)), 1e-6);
            zb.Close();
        }

        [Fact]
        public void GaussProjectionUsesTheZoneSetInTheDialog()
        {
            var zb = Open("MenuItem_GS_Click");
            var fz = UI.Field<GS_TransFZ>(zb.w1, "fz1");
            UI.Field<ComboBox>(zb.w1, "cBxs").Text = "BL2xy_GZ";
            string bl = Pts("bl.txt", new[] { 30.0, 117, 0 }, new[] { 30.0, 118.5, 0 }), xy = null;
            // The meridian arc to 30° on the 1975 ellipsoid by Simpson's rule.
            double e2 = (2 - 1 / 298.257) / 298.257, arc = 0, h = Math.PI / 6 / 1000, y6 = 0;
            // This is Simpson's rule over an even 1000 intervals with weights 1, 4, 2, …, 4, 1.
            // The integrand is the meridian radius of curvature a(1 − e²)/(1 − e² sin²B)^1.5.
            for (int i = 0; i <= 1000; i++)
                arc += (i == 0 || i == 1000 ? 1 : i % 2 == 1 ? 4 : 2) * h / 3 * 6378140 * (1 - e2) / Math.Pow(1 - e2 * Math.Pow(Math.Sin(i * h), 2), 1.5);
            foreach (int z in new[] { 6, 3 })
            {
                UI.Click(zb.w1, "zhxs_Click");
                Assert.True(fz.gB.Visible && !fz.textBox1.Visible);
                (z == 3 ? fz.rB3 : fz.rB6).Checked = true;
                UI.Click(fz, "OK_Click");
                xy = Gs(zb.w1, "BL2xy_GZ", bl);
                // 117° is the central meridian of 6° zone 20 (6·20 − 3) and of 3° zone 39 (3·39).
                // So x is the meridian arc and y is 0.
                Near(new[] { arc, 0, z == 6 ? 20 : 39 }, Row(xy), 0.05);
                // 118.5° is 1.5° east of zone 20's meridian and 1.5° west of zone 40's.
                if (z == 6) y6 = Row(xy, 1)[1];
                else Near(new[] { -y6, 40 }, Row(xy, 1).Skip(1), 1e-6);
            }
            // This inverts the 3° zone output, and the result comes back in degrees.
            string back = Gs(zb.w1, "xy2BL_GF", xy);
            Near(new[] { 30.0, 117, 0, 30, 118.5, 0 }, Row(back).Concat(Row(back, 1)), 1e-8);
            // Cancelling the open dialog keeps the source text.
            var rTy = UI.Field<RichTextBox>(zb.w1, "rTy");
            string src = rTy.Text;
            Assert.Empty(UI.Run(() => UI.Click(zb.w1, "B_YZB_Click"), (string)null));
            Assert.Equal(src, rTy.Text);
            zb.Close();
        }

        [Fact]
        public void HelpMenuShowsTheNote()
        {
            var zb = new Zbtrans();
            zb.Show();
            var item = UI.Field<MenuStrip>(zb, "menuStrip1").Items.Cast<ToolStripItem>().Single(i => i.Text == "Help");
            Assert.Equal(new[] { File.ReadAllText("Help/1_zbrtans.txt") }, UI.Run(() => item.PerformClick()));
            // Run closes only modal forms, so the Help window is still open here.
            Application.OpenForms.OfType<Help>().Single().Close();
            zb.Close();
        }
    }
}
