/*
 * Runs a new RadForm1 as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace PropertyGrid_Project
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new RadForm1());
        }
    }
}
