using System;

namespace BCD_Collector_PM250
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the main form on the MTA thread that the attribute above requests.
            System.Windows.Forms.Application.Run(new frmMain());
        }
    }
}
