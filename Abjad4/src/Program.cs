using System;
using System.Windows.Forms;

namespace Abjad4
{
    static class Program
    {
        /// <summary>
        /// Loads the abjad methods, the word list, the settings and the plug-ins found beside the
        /// exe, then opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono's web service client hands its reply to the calling thread's context, which the
            // waiting UI thread would never run: the host's calls keep no such context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Data.Load(Application.StartupPath);
            Application.Run(new MainWindow());
        }
    }
}
