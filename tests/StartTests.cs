/*
 * Checks startup: that Database.init builds the store from nothing, and that a second launch
 * restores a minimised main window. The second test reaches the controller's non-public MainForm
 * property and its private next-instance handler by reflection, so the handler runs without a real
 * second process.
 */
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Free_Color_Picker;
using Microsoft.VisualBasic.ApplicationServices;
using Xunit;

namespace FreeColorPicker.Tests
{
    public class StartTests
    {
        [Fact]
        public void Init_makes_the_store_on_an_empty_data_folder()
        {
            TestData.Reset();
            // Deleting the whole data folder after Reset makes init recreate both the folder and
            // the database file.
            Directory.Delete(Path.GetDirectoryName(TestData.DbPath), true);

            Database.init();
            Database.insertColor("#123456");

            Assert.True(File.Exists(TestData.DbPath));
            using (var connection = new SQLiteConnection("Data Source=\"" + TestData.DbPath + "\""))
            {
                connection.Open();
                // Sorting the names before group_concat gives a fixed string to compare, and the
                // IN filter ignores any other tables.
                var tables = new SQLiteCommand("SELECT group_concat(name) FROM (SELECT name FROM sqlite_master WHERE type='table' AND name IN ('colors', 'palettes') ORDER BY name)", connection).ExecuteScalar();
                Assert.Equal("colors,palettes", tables);
            }
            Assert.Equal("#123456", Database.getColors().Result.Single().Color);
        }

        [Fact]
        public void A_second_launch_restores_the_minimised_main_window()
        {
            // Under Xvfb no window manager keeps a shown window minimised, so the window is not shown.
            using (var main = new frmMain() { WindowState = FormWindowState.Minimized })
            {
                var controller = new SingleInstanceController();
                typeof(WindowsFormsApplicationBase).GetProperty("MainForm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(controller, main);

                var handler = typeof(SingleInstanceController).GetMethod("this_StartupNextInstance", BindingFlags.NonPublic | BindingFlags.Instance);
                // The event args carry a command line of just the program name and ask for the
                // window to be brought forward.
                handler.Invoke(controller, new object[] { controller, new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { "FreeColorPicker.exe" }), true) });

                Assert.Equal(FormWindowState.Normal, main.WindowState);
            }
        }
    }
}
