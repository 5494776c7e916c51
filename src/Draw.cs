/*
 * Maps survey points into PictureBox pixel coordinates and draws axes and circular arcs on a
 * PictureBox. zbR2H pads the bounding box of the points and picks one scale factor that fits both
 * padded extents inside the box less a 20-pixel margin. It then either flips north up (mod 2) or
 * copies the axes straight across, and its second overload also scales a list of distances by that
 * same factor. DrawAxis and DrawAxis1 clear the box and draw a frame on its left and bottom edges,
 * and the DrawArc overloads turn two endpoints and a radius into a Graphics.DrawArc call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Handy_Calculator
{
    class Draw
    {
        static public PointF[] zbR2H(Point[] Pt, PictureBox pB, int mod = 2)//坐标系转换Res to Hmi（分辨率坐标）
        {//mod=1:X->x Y->y mod=2: Y->x X->y
            //--------------------------获取数据----------------------
            int n = Pt.Length;//点的个数
            int h = pB.Size.Height;  //picturebox高
            int w = pB.Size.Width;  //picturebox宽
            double[] dx = new double[n];
            double[] dy = new double[n];
            PointF[] pt = new PointF[n];
            float[] y1 = new float[n];
            float[] x1 = new float[n];
            // Pt must hold at least one point, because its first element seeds both the running
            // maximum (ax1, ay1) and the running minimum (ax, ay).
            double ax1 = Pt[0].x;//横轴 右
            double ay1 = Pt[0].y;//纵轴 上
            double ax = Pt[0].x;
            double ay = Pt[0].y;
            for (int i = 1; i < n; i++)
            {
                ax1 = (Pt[i].x > ax1) ? Pt[i].x : ax1;
                ay1 = (Pt[i].y > ay1) ? Pt[i].y : ay1;//找横纵坐标的max
                ax = (Pt[i].x < ax) ? Pt[i].x : ax;
                ay = (Pt[i].y < ay) ? Pt[i].y : ay;//找横纵坐标的min
            }
            // Pads the box by 30 units on every side, so a lone point, or points sharing one x,
            // still gives a non-zero extent below.
            ax -= 30;
            ay -= 30;
            ax1 += 30;
            ay1 += 30;
            //坐标相对于初始坐标的补偿（假想初始坐标满足条件，左下角有一个单位阵？边长为2*d）
            for (int i = 0; i < n; i++)
            {
                dx[i] = Pt[i].x - ax;
                dy[i] = Pt[i].y - ay;
            }
            ay1 = ay1 - ay + 10;
            // Turns the padded maxima into extents plus 10. Example: x from 100 to 200 gives ax=70
            // and ax1=230-70+10=170. Extents are therefore never below 70, and the divisions that
            // follow cannot divide by zero.
            ax1 = ax1 - ax + 10;
            //-------------------------------------------------
            for (int i = 0; i < n; i++)
            {
                double a0 = 0;
                // Takes the smaller of the two scale factors so that both axes fit inside (w-20)
                // by (h-20). Example: w=420, h=320, ax1=170, ay1=110 gives 400/170 against
                // 300/110, so a0 is about 2.35. With mod 2 the north extent ax1 is fitted to h.
                if ((w - 20) / ax1 > (h - 20) / ay1) a0 = (h - 20) / ay1; else a0 = (w - 20) / ax1;
                if (mod == 2) a0 = Math.Min((h - 20) / ax1, (w - 20) / ay1); //mod=2: X(北)竖向配h, Y(东)横向配w
                // y1 holds the scaled survey x and x1 the scaled survey y, so in mode 2 the names
                // are crossed relative to the screen axes they feed.
                y1[i] = (float)(dx[i] * a0);
                x1[i] = (float)(dy[i] * a0);
                if (mod == 2)
                {
                    pt[i].X = x1[i];
                    // Screen Y grows downward, so subtracting from h puts a larger survey x higher
                    // in the box.
                    pt[i].Y = h - y1[i];
                }
                else
                {
                    // With mod other than 2 the survey x goes straight to the screen X.
                    pt[i].X = y1[i];
                    pt[i].Y = x1[i];
                }
            }
            return pt;
        }
        static public PointF[] zbR2H(Point[] Pt, PictureBox pB, double[] s1, int mod = 2)//坐标系转换Res to Hmi（分辨率坐标）
        {//mod=1:X->x Y->y mod=2: Y->x X->y
            //--------------------------获取数据----------------------
            int n = Pt.Length;//点的个数
            int n1 = s1.Length;//距离的个数
            int h = pB.Size.Height;  //picturebox高
            int w = pB.Size.Width;  //picturebox宽
            double[] dx = new double[n];
            double[] dy = new double[n];
            // The result holds the n mapped points followed by the n1 scaled distances. For the
            // distance entries only X is set, and Y stays 0.
            PointF[] pt = new PointF[n + n1];
            float[] y1 = new float[n];
            float[] x1 = new float[n];
            double ax1 = Pt[0].x;//横轴 右
            double ay1 = Pt[0].y;//纵轴 上
            double ax = Pt[0].x;
            double ay = Pt[0].y;
            for (int i = 1; i < n; i++)
            {
                ax1 = (Pt[i].x > ax1) ? Pt[i].x : ax1;
                ay1 = (Pt[i].y > ay1) ? Pt[i].y : ay1;//找横纵坐标的max
                ax = (Pt[i].x < ax) ? Pt[i].x : ax;
                ay = (Pt[i].y < ay) ? Pt[i].y : ay;//找横纵坐标的min
            }
            ax -= 30;
            ay -= 30;
            ax1 += 30;
            ay1 += 30;
            //坐标相对于初始坐标的补偿（假想初始坐标满足条件，左下角有一个单位阵？边长为2*d）
            for (int i = 0; i < n; i++)
            {
                dx[i] = Pt[i].x - ax;
                dy[i] = Pt[i].y - ay;
            }
            ay1 = ay1 - ay + 10;
            ax1 = ax1 - ax + 10;
            //-------------------------------------------------
            double a0 = 0;
            for (int i = 0; i < n; i++)
            {
                if ((w - 20) / ax1 > (h - 20) / ay1) a0 = (h - 20) / ay1; else a0 = (w - 20) / ax1;
                if (mod == 2) a0 = Math.Min((h - 20) / ax1, (w - 20) / ay1); //mod=2: X(北)竖向配h, Y(东)横向配w
                y1[i] = (float)(dx[i] * a0);
                x1[i] = (float)(dy[i] * a0);
                if (mod == 2)
                {
                    pt[i].X = x1[i];
                    pt[i].Y = h - y1[i];
                }
                else
                {
                    pt[i].X = y1[i];
                    pt[i].Y = x1[i];
                }
            }
            for (int i = 0; i < n1; i++)
            {
                // Distances use the a0 left by the point loop, so they share the points' scale.
                // Example: 50 units with a0=2 becomes 100 pixels.
                pt[n + i].X = (float)(s1[i] * a0);
            }
            return pt;
        }
        /// <summary>
        /// Draws axes on the picture's left and bottom edges, labelled for north up and east right.
        /// The drawing is lost on the next repaint.
        /// </summary>
        static public void DrawAxis(PictureBox pB)//绘制坐标轴：y向上
        {
            // Draws through a temporary Graphics that is disposed at the end. Brushes.Black is a
            // shared system brush and is not disposed.
            Graphics g = pB.CreateGraphics();
            g.Clear(Color.White);
            Pen p = new Pen(Color.Black, 2);
            Font ff = new Font("宋体", 10);
            int h = pB.Size.Height;  //picturebox高
            int w = pB.Size.Width;  //picturebox宽
            // Vertical axis up the left edge and horizontal axis along the bottom edge, meeting at
            // the bottom-left corner. The two short strokes below mark their far ends.
            g.DrawLine(p, 0, h, 0, 0);
            g.DrawLine(p, 0, h, w, h);
            g.DrawLine(p, 0, 0, 5, 10);
            g.DrawLine(p, w, h, w - 10, h - 5);
            g.DrawString("O", ff, Brushes.Black, 3, h - 15);
            g.DrawString("正北X", ff, Brushes.Black, 3, 3);
            g.DrawString("正\n东\nY", ff, Brushes.Black, w - 17, h - 50);
            g.Dispose(); p.Dispose(); ff.Dispose();
        }
        /// <summary>
        /// Same frame as DrawAxis, labelled with plain Y up and X right.
        /// </summary>
        static public void DrawAxis1(PictureBox pB)//绘制坐标轴：y向上
        {
            Graphics g = pB.CreateGraphics();
            g.Clear(Color.White);
            Pen p = new Pen(Color.Black, 2);
            Font ff = new Font("宋体", 10);
            int h = pB.Size.Height;  //picturebox高
            int w = pB.Size.Width;  //picturebox宽
            g.DrawLine(p, 0, h, 0, 0);
            g.DrawLine(p, 0, h, w, h);
            g.DrawLine(p, 0, 0, 5, 10);
            g.DrawLine(p, w, h, w - 10, h - 5);
            g.DrawString("O", ff, Brushes.Black, 3, h - 15);
            g.DrawString("Y", ff, Brushes.Black, 3, 3);
            g.DrawString("X", ff, Brushes.Black, w - 17, h - 50);
            g.Dispose(); p.Dispose(); ff.Dispose();

        }
        static public void DrawArc(Pen p, Graphics g, double R, Point p1, Point p2, int k = 1)//绘制圆弧,已知两点在圆上,及圆半径,k=1,2,3,4，圆心的四个方位
        {
            // The bounding square of the circle is the centre returned by Ycenter offset by R,
            // with side 2R.
            Point p3 = GetCenter.Ycenter(R, p1, p2, k);
            float x = (float)(p3.x - R);
            float y = (float)(p3.y - R);
            float w = (float)(2 * R);
            float h = (float)(2 * R);
            Angle Sa = p3.getAn(p1);
            Angle Ea = p3.getAn(p2);
            Angle s = Ea - Sa;
            // Graphics.DrawArc reads start and sweep in degrees clockwise from the positive x
            // axis. Here the start is Sa.d plus 180 reduced with %, and the sweep is the d of Ea -
            // Sa.
            float StartA = (Sa.d + 180) % 360;
            float Sweep = s.d;
            g.DrawArc(p, x, y, w, h, StartA, Sweep);
        }
        static public void DrawArc(Pen p, Graphics g, double R, double x1, double y1, double x2, double y2, int k = 1)//绘制圆弧,已知两点在圆上,及圆半径,k=1,2,3,4，圆心的四个方位
        {
            // Wraps the coordinate pairs in Point values and defers to the Point overload, so all
            // three overloads share one centre and angle calculation.
            Point p1 = new Point(x1, y1);
            Point p2 = new Point(x2, y2);
            DrawArc(p, g, R, p1, p2, k);
        }
        static public void DrawArc(Pen p, Graphics g, double R, PointF pt1, PointF pt2, int k = 1)//绘制圆弧,已知两点在圆上,及圆半径,k=1,2,3,4，圆心的四个方位
        {
            // Same delegation for PointF endpoints.
            Point p1 = new Point(pt1);
            Point p2 = new Point(pt2);
            DrawArc(p, g, R, p1, p2, k);
        }
    }
}
