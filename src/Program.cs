/*
 * Starts the Windows Forms application: shows a notice pointing to Help, then runs the Main form
 * until it closes.
 */
using System;
using System.Windows.Forms;
namespace Handy_Calculator
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MessageBox.Show("If you want to use some function,\n Please click 'Help' and read the help-note first!");
            Application.Run(new Main());

        }
    }
}
