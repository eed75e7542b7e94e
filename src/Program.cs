/*
 * Runs the message loop on a new DeskTopTimer until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Timer
{
    static class Program
    {
        [STAThread]
        static void Main() => Application.Run(new DeskTopTimer());
    }
}
