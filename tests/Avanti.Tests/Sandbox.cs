using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms, the clipboard, ApplicationData and the registry key are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Avanti.Tests
{
    internal static class Sandbox
    {
        /// <summary>
        /// Points ApplicationData (Mono reads XDG_CONFIG_HOME) at a new temporary folder holding the
        /// given saved worlds, and empties the program's registry key (Mono keeps the registry under
        /// the home folder, which a running process can't move).
        /// </summary>
        public static string NewApplicationData(params string[] worlds)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string world in worlds)
            {
                Directory.CreateDirectory(Path.Combine(folder, ".minecraft", "saves", world));
            }
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Ambient\Avanti", false);
            return folder;
        }

        /// <summary>
        /// Runs a test's body on a new STA thread, whose message queue starts empty and ends with it.
        /// </summary>
        public static void OnOwnThread(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception exception) { failure = exception; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Runs action on the first shown form of type T, once a message loop runs.</summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(candidate => candidate.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }

        public static ToolStripItem RibbonItem(Form form, string labelTitle)
        {
            return form.Controls.OfType<RibbonLib.Ribbon>().Single().Items.Cast<ToolStripItem>().Single(item => item.Text == labelTitle);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(target);
        }
    }
}
