/*
 * User control that runs a coordinate conversion on text loaded from a source file. B_YZB_Click
 * loads the source into rTy, and B_MZB_Click empties a target file and keeps its path in M_LG.
 * Go_Click passes the ellipsoid, point-name and conversion-type choices, the source text and that
 * path to zbgsTransfor.go, and shows the result in rTm. zhxs_Click shows a shared helper window
 * set up for the chosen type.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace Handy_Calculator
{
    public partial class GS_Transform : UserControl
    {
        public GS_Transform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by both Go_Click and zhxs_Click; it keeps its last value when the combo text matches
        /// none of the first six items.
        /// </summary>
        public int mod1 = 0;//转换类型
        /// <summary>
        /// One instance lives as long as the control, so each zhxs_Click reconfigures and reshows
        /// the same window.
        /// </summary>
        GS_TransFZ fz1 = new GS_TransFZ();//转换辅助坐标界面
        private void B_YZB_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "*.*|*.*";
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            Y_LG.Text = openFileDialog.FileName;
            rTy.Text = Read.T2rT(Y_LG.Text);
        }

        private void B_MZB_Click(object sender, EventArgs e)
        {
            string filename=null;
            SaveFileDialog SFileDialog = new SaveFileDialog();
            SFileDialog.OverwritePrompt = true;// 如果文件存在，询问覆写
            SFileDialog.Filter = "*.*|*.*";
            Stream myStream;
            if (SFileDialog.ShowDialog() == DialogResult.OK)
            {
                filename = SFileDialog.FileName;// 如果保存，得到路径
                // 清空文件先
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
                //创建一个新文件
                myStream = SFileDialog.OpenFile();
                // Only an empty file is made here; the path stored in M_LG is what Go_Click hands
                // on.
                myStream.Close();
            }
            if (filename == null) return;//没有选择文件，返回

                M_LG.Text = filename;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            int mod0;//椭球选择
            // 1 selects the 1975 ellipsoid and 2 the Krasovsky one; mod2 is 1 when point names are
            // marked as present.
            if (rB75.Checked) mod0 = 1;
            else mod0 = 2;
            int mod2;//点名有无
            if (rBdy.Checked) mod2 = 1;
            else mod2 = 0;

            string m1 = cBxs.Text;
            //判断转换类型
            for (int i = 0; i < 6; i++)
            {
                // Matching on text also catches a name typed into the combo, e.g. "Neu2Xyz" gives
                // mod1 3.
                if (m1 == cBxs.Items[i].ToString())
                {
                    mod1 = i;
                    break;
                }
            }
            rTm.Text = zbgsTransfor.go(rTy.Text, M_LG.Text, mod0, mod1, mod2);
        }

        private void zhxs_Click(object sender, EventArgs e)
        {

            //判断转换类型
            for (int i = 0; i < 6; i++)
            {
                if (cBxs.Text == cBxs.Items[i].ToString())
                {
                    mod1 = i;
                    break;
                }
            }
           // Only Xyz2Neu, Neu2Xyz, BL2xy_GZ and xy2BL_GF set up fz1; other types show it as last set up.
           if (mod1 == 2 || mod1 == 3)//需要辅助坐标
           {
               fz1.Text = "请输入站点信息：xyzBL!";
               fz1.textBox1.Visible = true;
               fz1.gB.Visible = false;
           }
            
           else if (mod1 == 4 || mod1 == 5)//需要辅助带宽信息
            {
                fz1.Text = "请选择3°带或6°带!";
                fz1.textBox1.Visible = false;
                fz1.gB.Visible = true;//投影带形式选择组index=1
            }

            fz1.Show();
        }
    }
}
