/*
 * Runs the application's message loop on a new MyStyle instance.
 */
using System;
using System.Windows.Forms;

namespace MyStyle
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MyStyle());
        }
    }
}
