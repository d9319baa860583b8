/*
 * Runs the message loop with a new cvsend form as main window.
 */
using System;
using System.Windows.Forms;

namespace cvSender
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new cvsend());
        }
    }
}
