/*
 * Runs the whole UI from its constructor: it builds Form1, runs its version check, then blocks in
 * the message loop until that form closes.
 */
using NLog;

namespace EzDiff
{
    class Launcher
    {
        public Launcher()
        {
            if (Program.Logging == true)
            {
                Program.Logger.Info("Started Launcher");
            }
            System.Windows.Forms.Application.EnableVisualStyles();
            // This must run before Form1 is created below, because WinForms throws once any window
            // exists.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            Form1 f1 = new Form1();
            f1.CheckVersion();
            if (Program.Logging == true)
            {
                Program.Logger.Info("Initiating the form.");
            }
            System.Windows.Forms.Application.Run(f1);
        }


    }
}
