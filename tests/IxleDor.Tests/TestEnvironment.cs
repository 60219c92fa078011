using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxleDor.Tests
{
    /// <summary>
    /// Settings go to a temporary folder, never the user's own; helpers to run the program's
    /// windows and wait on them.
    /// </summary>
    internal static class TestEnvironment
    {
        static TestEnvironment()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "ixledor-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", katalog);
        }

        public static void Init()
        {
        }

        /// <summary>The program's main window, shown, as Program.Main opens it.</summary>
        public static global::IxleDor.IxleDor OpenMainWindow()
        {
            var main = new global::IxleDor.IxleDor();
            main.Show();
            return main;
        }

        /// <summary>Pumps the window messages until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> warunek, int milliseconds)
        {
            DateTime koniec = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < koniec)
            {
                Application.DoEvents();
                if (warunek()) return true;
                System.Threading.Thread.Sleep(20);
            }
            return warunek();
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Hands the first window of type T to open (a modal dialog the code under test shows and
        /// waits on) to the action, once.
        /// </summary>
        public static void WhenOpen<T>(Action<T> act) where T : Form
        {
            var zegar = new Timer { Interval = 200 };
            zegar.Tick += (s, e) =>
            {
                T okno = OpenForm<T>();
                if (okno == null) return;
                zegar.Stop();
                act(okno);
            };
            zegar.Start();
        }

        public static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }
    }
}
