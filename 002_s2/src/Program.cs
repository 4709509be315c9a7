/*
 * Entry point of the starter: hands the command-line arguments to the hlavni window, which can
 * launch a program straight away.
 */
using System;
using System.Windows.Forms;

namespace s2
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new hlavni(args));
        }
    }
}
