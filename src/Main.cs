/*
 * Main window of a plain text editor whose menus also open the calculator tool windows. The
 * current file path is kept in Common.EditorPath: Open sets it, New and Close empty it, Save
 * writes only when it is non-empty, and Save As sets it to the chosen file. label1 shows the same
 * path. Each tool menu click creates a new non-modal window, and the Ctrl shortcuts call
 * PerformClick on the File menu items, so they run the same handlers as the menu.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Handy_Calculator
{
    public partial class Main : Form
    {
        #region constructor【构造函数】
        /// <summary>
        /// Startup only builds the designer controls; the file path lives in Common.EditorPath, not on
        /// this form.
        /// </summary>
        public Main()
        {
            InitializeComponent();
        }
        #endregion
        #region 操作事件
        #region 编辑事件
        #region [1]新建

        /// <summary>
        /// Clears the text, the path label and Common.EditorPath, so the new text is saved only through
        /// Save As.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Common.EditorPath = "";
            this.rT.Text = "";
            this.label1.Text = "";
        }
        #endregion
        #region [2]打开
        /// <summary>
        /// Stores the chosen path in Common.EditorPath so Save can write back to the same file later.
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "新建文本文档";
            ofd.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            ofd.ShowDialog();
            // The dialog result is not checked; a cancelled dialog leaves FileName empty, and that
            // is what this test catches.
            if (ofd.FileName == "")
                MessageBox.Show("Sorry, you shoule chose a file!");
            else
            {
                // A StreamReader built without an encoding reads UTF-8 unless the file starts with
                // a byte-order mark.
                StreamReader sr = new StreamReader(ofd.FileName);
                this.label1.Text = ofd.FileName;
                Common.EditorPath = ofd.FileName;
                this.rT.Text = sr.ReadToEnd();
                sr.Close();
            }
        }
        #endregion
        #region [3]关闭
        /// <summary>
        /// Emptying Common.EditorPath makes Save refuse until another file is opened.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            Common.EditorPath = "";
            this.rT.Text = "";
            this.label1.Text = "";
        }
        #endregion
        #region [4]保存
        /// <summary>
        /// An empty Common.EditorPath means no file is open, so only Save As can write.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            string temp_s = Common.EditorPath;
            if (temp_s == "")
            {
                MessageBox.Show("Sorry, you can't save, you can save as...");
                return;
            }

            // This constructor overwrites the whole file and writes UTF-8 without a byte-order
            // mark, which Open reads back unchanged.
            StreamWriter sw = new StreamWriter(temp_s);
            sw.Write(this.rT.Text);
            sw.Close();
            MessageBox.Show("Save file OK!");
        }
        #endregion
        #region [5]另存
        private void SaveAS_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.Filter = "*.txt|*.txt";
            saveFileDialog.DefaultExt = "txt";
            string path = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = saveFileDialog.FileName;
                // The existing file is deleted and OpenFile creates it again; the stream is closed
                // at once, so the file exists, empty, before Read.BeforRead is called.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                Stream myStream = saveFileDialog.OpenFile();
                myStream.Close();
            }
            // A cancelled dialog leaves path empty and still reaches this call, so its result
            // alone decides whether writing goes ahead. On false, the label and Common.EditorPath
            // stay unchanged.
            if (!Read.BeforRead(path))
                return;
            label1.Text = path;
            Common.EditorPath = path;

            // FileMode.Create truncates whatever is there. Unlike Save, no confirmation message
            // follows the write.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);

            sw.Write(this.rT.Text);
            sw.Close();
        }
        #endregion
        #region [6]退出
        private void Exit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form, including the tool windows opened from the
            // menus.
            Application.Exit();
        }
        #endregion
        #endregion
        #region [2]工具栏事件
        #region [0]帮助
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form help = new Help();
            help.Show();
        }
        #endregion
        #region [1]坐标转换
        private void ZbtransToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form zbtrans = new Zbtrans();
            zbtrans.Show();
        }
        #endregion
        #region [2]数据预处理
        private void DatachuliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form datachuli = new Datachuli();
            datachuli.Show();
        }
        #endregion
        #region [3]曲线
        private void CurveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form curve = new Curve();
            curve.Show();
        }
        #endregion
        #region [4]导线
        private void DXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form zDX = new ZDX();
            zDX.Show();
        }
        #endregion
        #region [4]单点导线
        private void DDTool_Click(object sender, EventArgs e)
        {
            Form zDX = new ZDX1();
            zDX.Show();
        }
        #endregion
        #region[6]路径规划
        private void LJGHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form  ljgh= new LJGH();
            ljgh.Show();
        }
        #endregion

        #endregion
        #region [3]快捷键
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            // Only e.Control is tested, so Ctrl with Shift or Alt held also matches. Each check is
            // separate rather than else-if. Close and Save As have no shortcut here.
            if (e.KeyCode == Keys.O && e.Control)
            {
                this.Open.PerformClick();
            }
            if (e.KeyCode == Keys.N && e.Control)
            {
                this.New.PerformClick();
            }
            if (e.KeyCode == Keys.S && e.Control)
            {
                this.Save.PerformClick();
            }
            if (e.KeyCode == Keys.E && e.Control)
            {
                this.Exit.PerformClick();
            }
        }
        #endregion
        #region[3]摄影测量
        private void SYCLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form sycl = new SYCL();
            sycl.Show();
        }
        #endregion
        #endregion
    }
}
