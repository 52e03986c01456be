using System;
using NLog;

namespace EzDiff
{
    static class Program
    {
        public static Logger Logger = LogManager.GetCurrentClassLogger(); 
        public static bool Logging = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Constructing Launcher runs the whole application; Main returns only after the form
            // closes.
            new Launcher();
        }
    }
}
