/*
 * Shows the Index form as a modal dialog first and starts the message loop with MainForm only when
 * that dialog returns OK; any other result ends the program.
 */
using System;
using System.Windows.Forms;

namespace NumMagicCube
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
            Index ind = new Index();
            DialogResult dr = ind.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Application.Run(new MainForm());
            }
            else
            {
                Application.Exit();
            }
        }

    }
}
