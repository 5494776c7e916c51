/*
 * Form that rewrites delimited text with a chosen output separator. InPut_Click loads a file into
 * the left box, processing_Click rebuilds each non-blank line of that box into the right box using
 * the separators picked in the two combo boxes, and OutPut_Click writes the right box to a file.
 * The handlers share only these controls, so processing must run before saving for the saved text
 * to match the current input.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Handy_Calculator
{
    public partial class Datachuli : Form
    {
        public Datachuli()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text Read.T2rT returns for the chosen path replaces the input box; a cancelled
        /// dialog leaves the box untouched.
        /// </summary>
        private void InPut_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "打开需数据预处理的文本文件";
            openFileDialog.Filter = "文本文件(*.txt)|*.txt|DAT 文件(*.dat)|*.dat|所有文件(*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                tBInput.Text = Read.T2rT(openFileDialog.FileName);
        }

        private void OutPut_Click(object sender, EventArgs e)
        {
            string filename=null;
            SaveFileDialog SFileDialog = new SaveFileDialog();
            SFileDialog.OverwritePrompt = true;// 如果文件存在，询问覆写
            SFileDialog.Title = "选择或新建要保存数据的文本文件";
            SFileDialog.Filter = "文本文件(*.txt)|*.txt|DAT 文件(*.dat)|*.dat|所有文件(*.*)|*.*";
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
                // OpenFile recreates the deleted file empty, and closing it at once frees the path
                // for the StreamWriter below.
                myStream.Close();
            }
            if (filename == null) return;//没有选择文件，返回

                string strPath = filename;
                // 创建文件写入流
                StreamWriter writer = new StreamWriter(strPath);
                // 写文本
                writer.Write(tBOutput.Text);
                // 关闭
                writer.Close();
                // 只是保存，弹出对话框。
                MessageBox.Show("Save File OK!");
        }

        private void processing_Click(object sender, EventArgs e)
        {
            string dataIn = tBInput.Text;
            string[] data1;
            data1 = dataIn.Split(Convert.ToChar("\n"));

            string sBinput, sBoutput;
            sBinput = ""; sBoutput = "";

            // Each case yields a '|'-separated list of separators. -1 means the user typed their
            // own list, which is used as is. Index 7 leaves the list empty, and an empty separator
            // array makes the later line split break on whitespace.
            switch (CB_Input.SelectedIndex)
            {
                case 0:
                    sBinput = " |,|?|->|   |\t";  break;
                case 1:
                    sBinput = ","; break;
                case 2:
                    sBinput = " "; break;
                case 3:
                    sBinput = "->"; break;
                case 4:
                    sBinput="\t"; break;
                case 5:
                    sBinput="，";break;
                case 6:
                    sBinput = " |,|，"; break;
                case -1:
                    sBinput = CB_Input.Text; break;
            }
            // Index 5 leaves the output separator empty, so values are joined with nothing between
            // them.
            switch (CB_Output.SelectedIndex)
            {
                case 0:
                    sBoutput = ",";break;
                case 1:
                    sBoutput = " ";break;
                case 2:
                    sBoutput = "->";break;
                case 3:
                    sBoutput = "\t";break;
                case 4:
                    sBoutput = "，";break;
                case -1:
                    sBoutput = CB_Output.Text;break;
            }

            string[] fenge;
            // Example: choice 6 gives " |,|，", which yields three separators: a space, a comma and
            // a full-width comma.
            fenge = sBinput.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);


            int hang = data1.Length;
            string sOut = "";

            for (int i = 0; i < hang; i++)
            {
                string line1 = data1[i];
                // RemoveEmptyEntries folds runs of separators, so "1, 2" under choice 6 gives
                // ["1","2"] with no empty field between the comma and the space.
                string[] line2 = line1.Split(fenge, StringSplitOptions.RemoveEmptyEntries);
                // last is the index of the final value: "a b c" with output "," becomes "a,b,c\n".
                int last = line2.Length-1;
                // A line with no values after splitting, such as a blank one, adds nothing to the
                // output.
                if (last < 0) continue;
                for (int j = 0; j < last; j++)
                {
                    sOut = sOut + line2[j] + sBoutput;
                }
                sOut = sOut + line2[last] + "\n";
            }
            tBOutput.Text = sOut;
        }
        
    }
}
