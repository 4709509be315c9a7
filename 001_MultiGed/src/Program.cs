/*
 * Entry point of the MultiGed editor: enables visual styles, then runs hlavni_formular as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace MultiGed
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new hlavni_formular());
        }
    }
}
