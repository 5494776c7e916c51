/*
 * Exercises the traverse forms end to end: each test fills inputs, invokes a handler by reflection
 * through UI, and compares the reported point lines against azimuths and coordinates recomputed
 * here from the same observations. Traverse passes its observations through a file and an answered
 * open dialog, while the single-point test writes straight into the form's text boxes. The last
 * test reads a record file directly with Read.T2GPo.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Handy_Calculator.Tests
{
    public class TraverseTests
    {
        const string A = "A 1000 1000", B = "B 1100 1050";

        /// <summary>
        /// Converts degrees, minutes and seconds to radians; Rad(120, 30, 15) is 120.50417°, about
        /// 2.1032 rad.
        /// </summary>
        static double Rad(int d, int m, double s) { return (d + m / 60.0 + s / 3600.0) * Math.PI / 180; }

        // Checks an output line "name azimuth x y" against a leg from (x, y) along azimuth az (radians).
        static void Check(string line, string name, double az, double x, double y, double s)
        {
            string[] f = line.Split(' ');
            string[] dms = f[1].Split(new[] { '°', '\'', '"' }, StringSplitOptions.RemoveEmptyEntries);
            // Folds az into [0, 2π) so sums past a full turn compare with the printed bearing; az3
            // in the open traverse test, about 736.727°, becomes 16.727°.
            az = (az % (2 * Math.PI) + 2 * Math.PI) % (2 * Math.PI);
            Assert.Equal(name, f[0]);
            Assert.InRange(Rad(int.Parse(dms[0]), int.Parse(dms[1]), double.Parse(dms[2])) - az, -1e-6, 1e-6);
            Assert.InRange(double.Parse(f[2]) - (x + s * Math.Cos(az)), -1e-3, 1e-3);
            Assert.InRange(double.Parse(f[3]) - (y + s * Math.Sin(az)), -1e-3, 1e-3);
        }

        static string[] Traverse(string text)
        {
            var form = new ZDX();
            // Resolved against the current working directory, then handed to the open dialog that
            // Open_Click shows.
            string path = Path.GetFullPath("traverse.txt");
            File.WriteAllText(path, text);
            UI.Run(() => UI.Click(form, "Open_Click"), path);
            UI.Click(form, "Go_Click");
            return UI.Field<RichTextBox>(form, "rT").Text.Split('\n');
        }

        [Fact]
        public void SinglePointFromBackSightAndStation()
        {
            var form = new ZDX1();
            UI.Field<TextBox>(form, "tBA").Text = A;
            UI.Field<TextBox>(form, "tBB").Text = B;
            UI.Field<TextBox>(form, "tBObs").Text = "P1 L120 30 15 80.5";
            UI.Click(form, "Go_Click");
            // A to B runs dx 100, dy 50, so its azimuth is atan2(50, 100), about 26.565°; adding
            // the left angle 120.504° and a half turn gives about 327.069°.
            double az = Math.Atan2(50, 100) + Rad(120, 30, 15) + Math.PI;
            Check(UI.Field<TextBox>(form, "tBOut").Text, "P1", az, 1100, 1050, 80.5);
        }

        [Fact]
        public void OpenTraverseWithLeftAndRightAngles()
        {
            string[] o = Traverse(A + "\n" + B + "\nP1 L100 10 10 120.0\nP2 R150 20 30 95.25\nP3 L200 0 0 110.5");
            // The points are checked at indices 5 to 7, so a count of 8 means nothing follows P3.
            Assert.Equal(8, o.Length);
            double az1 = Math.Atan2(50, 100) + Rad(100, 10, 10) + Math.PI;
            double x1 = 1100 + 120 * Math.Cos(az1), y1 = 1050 + 120 * Math.Sin(az1);
            // A right angle is subtracted where a left one is added, and each leg starts where the
            // previous one ended.
            double az2 = az1 - Rad(150, 20, 30) + Math.PI;
            double x2 = x1 + 95.25 * Math.Cos(az2), y2 = y1 + 95.25 * Math.Sin(az2);
            double az3 = az2 + Rad(200, 0, 0) + Math.PI;
            Check(o[5], "P1", az1, 1100, 1050, 120);
            Check(o[6], "P2", az2, x1, y1, 95.25);
            Check(o[7], "P3", az3, x2, y2, 110.5);
        }

        [Fact]
        public void ShortObservationLineIsSkipped()
        {
            // The X line holds three fields where a full record has five, so it yields no point
            // and P1 is computed from A and B directly.
            string[] o = Traverse(A + "\n" + B + "\nX L90 00\nP1 R85 00 00 50");
            Assert.Equal(5, o.Length);
            Check(o[4], "P1", Math.Atan2(50, 100) - Rad(85, 0, 0) + Math.PI, 1100, 1050, 50);
        }

        [Fact]
        public void T2GPoReadsTheRecordsOfAFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "traverse_t2gpo.txt");
            File.WriteAllText(path, "P1 L100 10 10 120.0\nP2 R150 20 30 95.25");
            GPoint[] g = Read.T2GPo(path);
            // The file is deleted before the assertions, so a failing check leaves no file behind.
            File.Delete(path);
            Assert.Equal(2, g.Length);
            Assert.Equal("P1", g[0].pt.name);
            Assert.Equal(120.0, g[0].s);
            Assert.InRange(g[0].an.rad - Rad(100, 10, 10), -1e-9, 1e-9);
            Assert.Equal("P2", g[1].pt.name);
            Assert.Equal(95.25, g[1].s);
            // Right angles come back stored as 2π minus the angle, left angles as given.
            Assert.InRange(g[1].an.rad - (2 * Math.PI - Rad(150, 20, 30)), -1e-9, 1e-9);
        }
    }
}
