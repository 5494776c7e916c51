/*
 * Reads coordinate text from files or strings and turns it into Point and GPoint arrays. Split and
 * Split2d break single lines into tokens, and the T2 and rT2 methods read a whole file or split a
 * string on newlines, building one object per line. getTextRows and T2rT check the path with
 * BeforRead first, which shows a message box and returns false for a null or missing path. T2GPo
 * chains T2rT and rT2GPo, so a missing file gives a one-slot array holding null.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace Handy_Calculator
{
    public class Read
    {
        public static bool BeforRead(string str)
        {
            if (str == null)
            {
                MessageBox.Show("Sorry! The filepath can't be null!");
                return false;
            }
            else if (!File.Exists(str))
            {
                MessageBox.Show("Sorry! The file doesn't exist!");
                return false;
            }
            else return true;
        }
        /// <summary>
        /// Without a delimiter, any of spaces, commas, question marks, arrows or tabs separates
        /// tokens and empty tokens are dropped, so "A, 1  2" gives A, 1, 2; a given delimiter
        /// replaces the whole default set.
        /// </summary>
        public static string[] Split(string str,string sDelim=null)
        {
            if (sDelim == null) 
                return str.Split(new string[] { " ", ",", "?", "->","   ","\t" }, StringSplitOptions.RemoveEmptyEntries);
            else 
                return str.Split(new string[] { sDelim }, StringSplitOptions.RemoveEmptyEntries);
        }
        /// <summary>
        /// double.Parse throws on any token that is not a number, such as a point name, so only
        /// lines of plain numbers fit here.
        /// </summary>
        public static double[] Split2d(string str, string sDelim = null)
        {
            string[] sp = Split(str, sDelim); 
            int n = sp.Length;
            double[] dp = new double[n];
            for (int i = 0; i < n; i++)
                dp[i] = double.Parse(sp[i]);
            return dp;
        }
        //判断文件的行数
        public static int getTextRows(string txt)
        {
            int i = 0;
            if (!BeforRead(txt)) return i;
            StreamReader SR = new StreamReader(txt);
            string line = SR.ReadLine();
            // Split never returns null, so every line read is counted, blank ones included; T2Po
            // sizes its array from this count.
            while (line != null)
            { if (Split(line) != null) i++; line = SR.ReadLine(); }
            SR.Close();
            return i;
        }
        //读入文本文件，转换成坐标数组
        public static Point[] T2Po(string txt,int mod=0)
        {
            int i = 0;
            int l = getTextRows(txt);//获得行数
            Point[] pt = new Point[l];
            StreamReader SR = new StreamReader(txt);
            string line = SR.ReadLine();
            while (line != null)
            {
                string[] sp = Split(line);
                if(sp!=null)
                {
                    Point p = new Point(sp,mod);
                    pt[i] = p;
                    i++;
                }
                line = SR.ReadLine();
            }
            SR.Close();
            return pt;
        }
        public static GPoint[] T2GPo(string txt)
        { 
            return rT2GPo(T2rT(txt));
        }
        //读取文本返回文本内容
        public static string T2rT(string txt)
        {
            string str = "";
            if (!BeforRead(txt)) return str;
            StreamReader SR = new StreamReader(txt);
            str = SR.ReadToEnd();
            SR.Close();
            return str;
        }
        //将string类型数据转换成坐标
        public static Point[] rT2Po(string st, int mod = 0)
        {
            // Only '\n' splits lines, so a trailing newline adds a final empty line that still
            // goes to the Point constructor.
            string[] sp = st.Split('\n');
            int l = sp.Length;
            Point[] pt = new Point[l];
            for (int i = 0; i < l; i++)
            {
                string[] sp2 = Split(sp[i]);
                pt[i] = new Point(sp2, mod);
            }
            return pt;
        }
        //将string类型数据转换成度分秒
        public static GPoint[] rT2GPo(string st, int mod = 0)
        {
            string[] s1 = st.Split('\n');
            int l = s1.Length;
            GPoint[] gp = new GPoint[l];
            for (int i = 0; i < l; i++)
            {
                string[] sp = Split(s1[i]);
                // Lines with fewer than five tokens leave a null slot, so callers must skip nulls.
                if (sp.Length < 5) ;
                else
                {
                    GPoint ggp = new GPoint();
                    ggp.pt.name=sp[0];
                    // Layout is name, flag plus degrees, minutes, seconds, S. The first character
                    // of the second token is always taken as the flag and cut off, so "R45 30
                    // 15.5" applies Angle's unary minus to 45°30'15.5".
                    char f=sp[1][0];
                    int D=Int32.Parse(sp[1].Substring(1));
                    int M=Int32.Parse(sp[2]);
                    double S=double.Parse(sp[3]);
                    double s=double.Parse(sp[4]);
                    if(f=='R')ggp.an=-(new Angle(D,M,S));
                    else ggp.an=new Angle(D,M,S);
                    ggp.s=s;
                    gp[i]=ggp;
                }
            }
            return gp;
        }
    }
}
