/*
 * Turns on visual styles, then runs the message loop on a new MainForm until that form closes.
 */
using System;
using System.Windows.Forms;

namespace BrireRia.Net
{
    /// <summary>
    /// Starts the program.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
