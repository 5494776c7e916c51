using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Handy_Calculator.Tests
{
    public class SyclTests
    {
        // The six photos data/SYCL was made from: Xs, Ys, Zs (mm), Phi, Omega, Kappa (rad).
        // Its image points carry 0.3 px of noise, so the results match within a few mm and 0.001 rad.
        static readonly double[,] Truth =
        {
            { 1900, 2700, 5100, 0.0350, -0.0280, 0.0120 },
            { 2500, 2650, 5050, -0.0210, 0.0400, -0.0300 },
            { 3100, 2720, 5120, 0.0150, 0.0320, 0.0450 },
            { 1920, 3500, 4980, -0.0400, -0.0150, -0.0080 },
            { 2480, 3550, 5030, 0.0280, 0.0180, 0.0250 },
            { 3080, 3480, 5070, -0.0120, -0.0350, -0.0400 },
        };
        static readonly string[] Results = { "外方位元素.txt", "平差后外方位元素.txt", "平差后加密点坐标.txt", "理论精度.txt" };

        static string[] Lines(string name) { return File.ReadAllLines(Path.Combine("data", "SYCL", name)).Skip(1).ToArray(); }

        static string[] Fields(string line) { return line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries); }

        static void AssertOrientations(string name)
        {
            string[] rows = Lines(name).Skip(1).ToArray();
            Assert.Equal(6, rows.Length);
            for (int p = 0; p < 6; p++)
            {
                double[] w = rows[p].Split(',').Select(s => double.Parse(s.Split('=')[1])).ToArray();
                for (int k = 0; k < 6; k++) Assert.Equal(Truth[p, k], w[k], k < 3 ? 5.0 : 0.001);
            }
        }

        static void Go(SYCL sycl, bool yes)
        {
            foreach (string r in Results) File.Delete(Path.Combine("data", "SYCL", r));
            UI.Field<RadioButton>(sycl, yes ? "yes" : "no").Checked = true;
            var said = UI.Run(() => UI.Click(sycl, "Go_Click"));
            Assert.Contains("外方位元素解算完成！", said);
            ProgressBar bar = UI.Field<ProgressBar>(sycl, "progressBar1");
            Assert.Equal(bar.Maximum, bar.Value);
        }

        [Fact]
        public void YesWritesTheResectedOrientationsOnly()
        {
            try
            {
                Go(new SYCL(), true);
                AssertOrientations("外方位元素.txt");
                Assert.False(File.Exists(Path.Combine("data", "SYCL", "平差后外方位元素.txt")));
            }
            finally { foreach (string r in Results) File.Delete(Path.Combine("data", "SYCL", r)); }
        }

        [Fact]
        public void NoAdjustsTheBlockAndWritesThreeFiles()
        {
            string points = Path.Combine("data", "SYCL", "物点坐标.TXT");
            string given = File.ReadAllText(points);
            try
            {
                var truth = Lines("物点坐标.TXT").Select(Fields).ToDictionary(f => f[0], f => f.Skip(1).Select(double.Parse).ToArray());
                // Tie points are unknown, so they are listed with equal coordinates; only the eight control points are read.
                string[] control = { "4201", "4211", "2201", "2209", "4509", "4601", "2601", "2609" };
                File.WriteAllLines(points, File.ReadAllLines(points).Select((l, k) => k == 0 || control.Contains(Fields(l)[0]) ? l : Fields(l)[0] + "   0.000   0.000   0.000"));
                var sycl = new SYCL();
                Go(sycl, true); // 是 first in the same window, as a user with the default would
                Go(sycl, false);
                AssertOrientations("平差后外方位元素.txt");
                string[] tie = Lines("平差后加密点坐标.txt");
                Assert.Equal(124, tie.Length);
                foreach (string[] f in tie.Select(Fields))
                    for (int k = 0; k < 3; k++) Assert.Equal(truth[f[0]][k], double.Parse(f[k + 1]), 5.0);
                string[] precision = Lines("理论精度.txt");
                Assert.Equal(tie.Select(l => Fields(l)[0]), precision.Select(l => Fields(l)[0]));
                Assert.All(precision, l => Assert.InRange(double.Parse(Fields(l)[1]), 0.5, 2));
            }
            finally
            {
                foreach (string r in Results) File.Delete(Path.Combine("data", "SYCL", r));
                File.WriteAllText(points, given);
            }
        }
    }
}
