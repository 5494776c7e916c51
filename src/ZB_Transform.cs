/*
 * Loads point lists from text files into LV_Y (source) and LV_M (target), lets the user tick
 * matching rows, and on B_GO turns the second column of each ticked row into a Point to compute
 * transformation parameters with Ca. The result text goes to Zbtrans.form1.Conse. Clicking L_Get_M
 * instead applies the single ticked parameter row in LV_C to the ticked source points. The radio
 * buttons in groupBox1 choose the method for both paths.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Handy_Calculator
{
    public partial class ZB_Transform : UserControl
    {
        /// <summary>
        /// Set by every constructor call, so it holds the most recently created control; its list
        /// views are public, which gives static access to them.
        /// </summary>
        public static ZB_Transform w2;
        public ZB_Transform()
        {
            InitializeComponent();
            w2 = this;
        }

        private void B_YZB_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.txt|*.txt";
            openFileDialog1.DefaultExt = "txt";
            // Cancelling leaves both the path box and the list unchanged.
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            Y_LG.Text = openFileDialog1.FileName;
            Ca.T2LV(Y_LG.Text, LV_Y);
        }

        private void B_MZB_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.txt|*.txt";
            openFileDialog1.DefaultExt = "txt";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            M_LG.Text = openFileDialog1.FileName;
            Ca.T2LV(M_LG.Text, LV_M);
        }

        private void B_GO_Click(object sender, EventArgs e)
        {
            // Rejects unequal or zero counts; for example, 4 ticked source rows and 3 ticked
            // target rows show the message and nothing is computed.
            if (LV_M.CheckedItems.Count != LV_Y.CheckedItems.Count || LV_M.CheckedItems.Count == 0)
            {
                MessageBox.Show("Sorry! 源坐标与目标坐标点数应该一致且都不能为零！");
            }
            else
            {
                int num = LV_Y.CheckedItems.Count;
                Point[] Ps = new Point[num];
                Point[] Ps2 = new Point[num];
                string ss = "";
                string sss = "";
                for (int i = 0; i < num; i++)
                {
                    // CheckedItems follow list order, so the i-th ticked source row is paired with
                    // the i-th ticked target row, and both files must list their points in the
                    // same sequence.
                    ss = LV_Y.CheckedItems[i].SubItems[1].Text;
                    Ps[i] = new Point(Ca.Split(ss), 1);
                    sss = LV_M.CheckedItems[i].SubItems[1].Text;
                    Ps2[i] = new Point(Ca.Split(sss), 1);
                }
                // Exactly one branch runs, since the four buttons share groupBox1 and RB_4 starts
                // checked.
                if (RB_4.Checked)
                    Zbtrans.form1.Conse.Text = Ca.Get_Four(Ps, Ps2);
                else if (RB_Z.Checked)
                    Zbtrans.form1.Conse.Text = Ca.Get_Four_ZX(Ps, Ps2);
                else if (RB_7.Checked)
                    Zbtrans.form1.Conse.Text = Ca.Get_Seven(Ps, Ps2);
                else if (RB_6.Checked)
                    Zbtrans.form1.Conse.Text = Ca.Get_Six(Ps, Ps2);
            }
        }

        private void LV_Y_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click removes every row, ticked or not.
            LV_Y.Items.Clear();
        }

        private void LV_M_DoubleClick(object sender, System.EventArgs e)
        {
            LV_M.Items.Clear();
        }

        private void LV_V_DoubleClick(object sender, System.EventArgs e)
        {
            LV_V.Items.Clear();
        }

        private void LV_C_DoubleClick(object sender, System.EventArgs e)
        {
            LV_C.Items.Clear();
        }

        private void LV_Y_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            int num = LV_Y.Items.Count;
            // A header click toggles the ticks. If every row is ticked, all are cleared; otherwise
            // all are ticked. For example, 5 rows with 3 ticked become 5 ticked. An empty list
            // takes the first branch, because 0 equals 0.
            if (LV_Y.CheckedItems.Count == num)
            {
                for (int i = 0; i < num; i++) LV_Y.Items[i].Checked = false;
            }
            else
            {
                for (int i = 0; i < num; i++) LV_Y.Items[i].Checked = true;
            }
        }

        private void LV_M_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            int num = LV_M.Items.Count;
            if (LV_M.CheckedItems.Count == num)
            {
                for (int i = 0; i < num; i++) LV_M.Items[i].Checked = false;
            }
            else
            {
                for (int i = 0; i < num; i++) LV_M.Items[i].Checked = true;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.txt|*.txt";
            openFileDialog1.DefaultExt = "txt";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            // Fills LV_Y the same way as B_YZB_Click, but Y_LG keeps its old text.
            Ca.T2LV(openFileDialog1.FileName, LV_Y);
        }

        private void L_Get_M_Click(object sender, EventArgs e)
        {
            // The source points are built before the parameter row is checked, and LV_M is not
            // read here; with no ticked rows the array is empty.
            int num = LV_Y.CheckedItems.Count;
            Point[] Ps = new Point[num];
            string ss = "";
            for (int i = 0; i < num; i++)
            {
                ss = LV_Y.CheckedItems[i].SubItems[1].Text;
                Ps[i] = new Point(Ca.Split(ss), 1);
            }
            // One parameter row must be ticked, because its text supplies the numbers for the
            // chosen method.
            if (LV_C.CheckedItems.Count != 1) MessageBox.Show("能且只能选择一种参数!");
            else
            {
                string sss = LV_C.CheckedItems[0].SubItems[1].Text;
                string[] s = Ca.Split(sss);
                double[] d = new double[s.Length];
                for (int i = 0; i < s.Length; i++)
                {
                    // The token count decides which check below passes: 4, 14, 7 or 6 values for
                    // the four methods.
                    d[i] = double.Parse(s[i]);
                }
                // These are separate ifs, but the radio group leaves only one checked. A wrong
                // count shows its message and skips the transform.
                if (RB_4.Checked)
                {
                    if (d.Length != 4) MessageBox.Show("参数个数不为4，不能进行四参数转换！");
                    else Ca.Y2M_4(Ps, d);
                }
                if (RB_Z.Checked)
                {
                    if (d.Length != 14) MessageBox.Show("参数个数不为14，不能进行正形转换！");
                    else
                        Ca.Y2M_Z(Ps, d);
                }
                if (RB_7.Checked)
                {
                    if (d.Length != 7) MessageBox.Show("参数个数不为7，不能进行七参数转换！");
                    else
                        Ca.Y2M_7(Ps, d);
                }
                if (RB_6.Checked)
                {
                    if (d.Length != 6) MessageBox.Show("参数个数不为6，不能进行六参数转换！");
                    else
                       Ca.Y2M_6(Ps, d);
                }

            }
        }

        private void MSave_Click(object sender, EventArgs e)
        {
            string str = null;
            SaveFileDialog savedialog = new SaveFileDialog();
            savedialog.OverwritePrompt = true;
            savedialog.Filter = "*.txt|*.txt";
            savedialog.DefaultExt = "txt";
            if (savedialog.ShowDialog() == DialogResult.OK)
            {
                str = savedialog.FileName;
                // The chosen file is deleted and OpenFile creates it empty. The stream is closed
                // at once so that Ca.LV2T can then write to the path.
                if (File.Exists(str))
                {
                    File.Delete(str);
                }
                Stream stream = savedialog.OpenFile();
                stream.Close();
            }
            // A cancelled dialog leaves str null, so nothing is written and no message appears.
            if (str == null) return;
            Ca.LV2T(str, LV_M);
            MessageBox.Show("Save file OK!");
        }

    }
}
