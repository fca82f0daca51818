using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Free_Color_Picker;
using Xunit;

// The tests share one database and open windows, so none run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeColorPicker.Tests
{
    /// <summary>
    /// Keeps the program's data in a fresh temporary folder, never the user's own, and drives its
    /// windows as a user would.
    /// </summary>
    static class TestData
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "fcp-tests-" + Guid.NewGuid());

        static TestData()
        {
            // Set before Database or the settings are first touched, since both read it once.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Folder, "data"));
            Directory.CreateDirectory(Path.Combine(Folder, "config"));
            // Page views of the windows under test go to a loopback port where nothing listens.
            Free_Color_Picker.Properties.Settings.Default["collectUrl"] = "http://127.0.0.1:9/mp/collect";
        }

        public static string DbPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Free Color Picker", "colorpicker.db");

        /// <summary>
        /// Empties both tables.
        /// </summary>
        public static void Reset()
        {
            Database.init();
            Database.deleteColors();
            Database.deletePalettes();
        }

        public static frmMain ShowMain()
        {
            Reset();
            var main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static frmLibrary OpenLibrary(frmMain main)
        {
            Find<Button>(main, "btnLibrary").PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<frmLibrary>().Last();
        }

        /// <summary>
        /// The text of the main window's status line.
        /// </summary>
        public static string Status(frmMain main)
        {
            return main.Controls.OfType<StatusStrip>().Single().Items["lblStatus"].Text;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Raises Click as a mouse click would, for controls that have no PerformClick.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
