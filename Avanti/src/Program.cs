/*
 * Checks that a .minecraft folder exists under the user's roaming application data, then runs
 * MainForm until it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Avanti
{
    /// <summary>
    /// This class is the entrypoint for the application.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Entrypoint.
        /// </summary>
        [STAThread]
        static void Main(string[] cmdLine)
        {
            string parameters = "";

            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\.minecraft"))
            {
                MessageBox.Show("Avanti! needs access to Minecraft, but can't find it. Please ensure that Minecraft is installed and works correctly.", "Avanti!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning here ends the program before any form is created.
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Only a single argument is passed on; with none or several, MainForm gets an empty
            // string.
            if (cmdLine.Length == 1)
            {
                parameters = cmdLine[0];
            }

            Application.Run(new MainForm(parameters));
        }
    }
}
