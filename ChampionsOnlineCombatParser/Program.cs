/*
 * Entry point that runs the main form on a single-threaded apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ChampionsOnlineCombatParser
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
