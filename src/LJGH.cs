/*
 * Finds and shows a path between two cells of a text grid. Go_Click parses the map into an int
 * array indexed [row, column] and reads start and goal as row,column pairs. It passes them to
 * tree.Create, backtracks the result into a start-to-goal list, prints that list and hands it to
 * DrawMap. Throughout, Point.X is the row and Point.Y the column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Handy_Calculator
{
    /// <summary>
    /// 机器人路径规划: reads a 0/1 grid map, searches a path from the start to the goal with
    /// tree.Create, lists the path cells and draws the grid.
    /// </summary>
    public partial class LJGH : Form
    {
        public LJGH()
        {
            InitializeComponent();
        }

        #region 路径规划
        private void Go_Click(object sender, EventArgs e)
        {
            //地图：每行一排，0可走，1障碍
            string[] lines = rT_Map.Text.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int k2 = lines.Length;//竖：行数
            // The column count comes from the first row only, so every later row needs at least
            // that many values and any extras are ignored. An empty map has no lines[0] and
            // throws.
            int k1 = Read.Split(lines[0]).Length;//横：列数
            int[,] barrier = new int[k2, k1];
            for (int i = 0; i < k2; i++)
            {
                string[] sp = Read.Split(lines[i]);
                for (int j = 0; j < k1; j++)
                    barrier[i, j] = int.Parse(sp[j]);
            }
            //起点、终点：行,列
            string[] s1 = Read.Split(tB_Start.Text), s2 = Read.Split(tB_End.Text);
            System.Drawing.Point first = new System.Drawing.Point(int.Parse(s1[0]), int.Parse(s1[1]));
            System.Drawing.Point last = new System.Drawing.Point(int.Parse(s2[0]), int.Parse(s2[1]));
            tree R = new tree().Create(barrier, k1, k2, first, last, null);
            if (R == null)
            {
                MessageBox.Show("Sorry! There is no path from the start to the goal!");
                return;
            }
            //出栈顺序：起点 -> 终点
            Stack<Node> path = R.Backtrack(R.Root, last, new Stack<Node>(), R.Root);
            // Cells are kept in pop order, so cells[0] is the start and the last entry is the
            // goal, which DrawMap colours green and red.
            List<System.Drawing.Point> cells = new List<System.Drawing.Point>();
            string str = "";
            while (path.Count != 0)
            {
                System.Drawing.Point p = path.Pop().Data;
                cells.Add(p);
                str += p.X + "," + p.Y + "\n";
            }
            rT_Path.Text = str;
            DrawMap(barrier, k1, k2, cells);
        }
        #endregion

        #region 绘图
        /// <summary>
        /// Blocked cells black, path cells yellow, the start green and the goal red.
        /// </summary>
        private void DrawMap(int[,] barrier, int k1, int k2, List<System.Drawing.Point> cells)
        {
            Bitmap bmp = new Bitmap(pB.Width, pB.Height);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.White);
            // Square side that fits both directions: a 480x480 box with 10 columns and 5 rows
            // gives min(48, 96) = 48 pixels. Above 480 columns or rows, d becomes 0.
            int d = Math.Min(pB.Width / k1, pB.Height / k2);//格子边长
            for (int i = 0; i < k2; i++)
                for (int j = 0; j < k1; j++)
                    if (barrier[i, j] == 1) g.FillRectangle(Brushes.Black, j * d, i * d, d, d);
            // Pixel x comes from the column (Y) and pixel y from the row (X). Yellow goes down
            // first so the green and red end cells overwrite it.
            foreach (System.Drawing.Point p in cells)
                g.FillRectangle(Brushes.Yellow, p.Y * d, p.X * d, d, d);
            g.FillRectangle(Brushes.Green, cells[0].Y * d, cells[0].X * d, d, d);
            g.FillRectangle(Brushes.Red, cells[cells.Count - 1].Y * d, cells[cells.Count - 1].X * d, d, d);
            // Lines are drawn last so they sit over the fills; k2 + 1 horizontal and k1 + 1
            // vertical lines include the outer border.
            for (int i = 0; i <= k2; i++)
                g.DrawLine(Pens.Gray, 0, i * d, k1 * d, i * d);
            for (int j = 0; j <= k1; j++)
                g.DrawLine(Pens.Gray, j * d, 0, j * d, k2 * d);
            g.Dispose();
            pB.Image = bmp;
        }
        #endregion
    }
}
