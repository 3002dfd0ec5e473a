/*
 * Entry point that runs a SerialHelper form until it closes.
 */
using System;
using System.Windows.Forms;

namespace SerialHelper
{
    static class Program
    {
        /// <summary>
        /// Windows Forms requires a single-threaded apartment UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new SerialHelper());
        }
    }
}
