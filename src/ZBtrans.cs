/*
 * Shows one of two panels in a group box, chosen from the menu, and notes each switch in LOG. The
 * panels are built in Load, so the menu handlers depend on Load having run. Conse can be cleared
 * or saved to a .txt file, and Help shows a text file.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Handy_Calculator
{
    public partial class Zbtrans : Form
    {
        /// <summary>
        /// The two panels are created once in Zbtrans_Load and reused, so the values typed into a
        /// panel survive switching between the menu items.
        /// </summary>
        public GS_Transform w1;
        public ZB_Transform w2;
        public Zbtrans()
        {
            InitializeComponent();
            // The static form1 holds the most recently built instance.
            form1 = this;
        }

        private void Zbtrans_Load(object sender, EventArgs e)
        {
            w1 = new GS_Transform();
            w2 = new ZB_Transform();
        }

        private void MenuItem_GS_Click(object sender, EventArgs e)
        {
            w1.Show();
            // The same instance is re-added after clearing, so its fields keep their values.
            gpbwindow.Controls.Clear();
            gpbwindow.Controls.Add(w1);
            LOG.Text = LOG.Text + "Show Window -- GsTransform:" + "\n";
        }

        private void Clear_Log_Click(object sender, EventArgs e)
        {
            // Only Conse is cleared; LOG keeps its lines.
            Conse.Text = "";
        }

        private void Save_Log_Click(object sender, EventArgs e)
        {
            System.IO.Stream myStream;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.Filter = "*.txt|*.txt";
            saveFileDialog1.DefaultExt = "txt";
            string FilePath = null;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FilePath = saveFileDialog1.FileName;
                // The file is deleted and recreated empty, then rewritten below; if the dialog is
                // cancelled, FilePath stays null and nothing is written.
                if (File.Exists(FilePath))
                    File.Delete(FilePath);
                myStream = saveFileDialog1.OpenFile();
                myStream.Close();
            }

            if (FilePath == null)
                return;
            StreamWriter wh = new StreamWriter(FilePath);
            wh.Write(Conse.Text);
            wh.Close();
        }

        private void MenuItem_ZB_Click(object sender, EventArgs e)
        {
            w2.Show();
            gpbwindow.Controls.Clear();
            gpbwindow.Controls.Add(w2);
            LOG.Text = LOG.Text + "Show Window -- zbtrans:" + "\n";
        }


        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str;
            // A relative path is resolved against the current working directory.
            string name = "Help/1_zbrtans.txt";
            if (!File.Exists(name))
                MessageBox.Show("Sorry! The file doesn\'t exist!");
            else
            {
                StreamReader stream = new StreamReader(name);
                str = stream.ReadToEnd();
                Form help_form = new Help();
                help_form.Show();
                // The box is modal, so the stream closes only after it is dismissed.
                MessageBox.Show(str);
                stream.Close();
            }
        }
    }
}
