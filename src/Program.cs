/*
 * Enables visual styles, then runs the message loop until the main window closes.
 */
using System;
using System.Windows.Forms;

namespace FraseForm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmPrincipal());
        }
    }
}
