/*
 * Groups a Point, an Angle and a number S into one record; Read.rT2GPo creates one per parsed text
 * line and sets its fields directly.
 */
namespace Handy_Calculator
{
    public class GPoint
    {
        public  Point pt;
        public double s;
        public Angle an;

        public Point Pt
        {
            get
            {
                return pt;
            }

            set
            {
                pt = value;
            }
        }

        public Angle An
        {
            get
            {
                return an;
            }

            set
            {
                an = value;
            }
        }

        public double S
        {
            get
            {
                return s;
            }

            set
            {
                s = value;
            }
        }
        /// <summary>
        /// With every default this builds a Point at 0, 0, 0 named "0" and an Angle from 0.
        /// </summary>
        public GPoint(double h = 0, double s = 0, string name = "0", double x = 0, double y = 0, double z = 0)
        {
            this.pt = new Point(x,y,z,name);
            this.an = new Angle(h);
            this.s = s;
        }
        /// <summary>
        /// Keeps the given Point and Angle as passed instead of building new ones.
        /// </summary>
        public GPoint(Point pt, Angle an, double s)
        {
            this.pt = pt;
            this.an = an;
            this.s = s;
        }
    }
}
