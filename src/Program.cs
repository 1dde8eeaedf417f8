/*
 * Starts the Windows Forms message loop on Form1 and returns when it closes.
 */
using System;
using System.Windows.Forms;

namespace QQWeather
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
