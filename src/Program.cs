/*
 * Runs the AddFlow window as the application's main form until closed.
 */
using System;
using System.Windows.Forms;

namespace ToscaCIIntegrator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new AddFlow());
        }
    }
}
