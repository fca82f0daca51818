/*
 * xUnit tests that drive the main window's buttons and palette panels through TestData and check
 * the database rows and the status line they leave behind. Colour dialogs are answered by
 * AnswerColorDialog, which must be armed before the click that opens the dialog, because
 * ShowDialog blocks the test until it closes. The last test checks that a status sent from a
 * worker thread reaches the status line.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Free_Color_Picker;
using Xunit;

namespace FreeColorPicker.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Chooses the colour in the next colour dialog that the main window opens and presses OK.
        /// </summary>
        static void AnswerColorDialog(frmMain main, Color color)
        {
            // The dialog is a private designer field, so it is read through reflection.
            var dialog = (ColorDialog)typeof(frmMain).GetField("colorDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            // Presetting Color means that pressing OK makes the dialog return this colour to the
            // handler.
            dialog.Color = color;
            // This is the Windows Forms timer, whose Tick runs on the UI thread inside the modal
            // loop of ShowDialog, so it can act while the test's click is still blocked.
            var timer = new Timer() { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Ticks every 50 ms until a modal form is open.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (form != null)
                {
                    // Disposing before the click stops further ticks, so the timer presses OK only
                    // once.
                    timer.Dispose();
                    // Single throws unless the form has exactly one button labelled "OK".
                    form.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }
            };
            timer.Start();
        }

        [Fact]
        public void Save_color_stores_the_picked_colour()
        {
            using (var main = TestData.ShowMain())
            {
                AnswerColorDialog(main, Color.FromArgb(0x12, 0x34, 0x56));
                TestData.Find<Button>(main, "btnPick").PerformClick();
                Assert.Equal("#123456", TestData.Find<TextBox>(main, "txtColor").Text);
                Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), TestData.Find<Panel>(main, "pnlColor").BackColor.ToArgb());

                TestData.Find<Button>(main, "btnSaveColor").PerformClick();

                Assert.Equal("#123456", Database.getColors().Result.Single().Color);
                Assert.Equal("Color #123456 saved.", TestData.Status(main));
            }
        }

        [Fact]
        public void Save_palette_stores_its_five_colours_title_and_description()
        {
            using (var main = TestData.ShowMain())
            {
                for (int i = 1; i <= 5; i++)
                {
                    // Each pass arms the dialog and then clicks panel i; for i = 5 the colour (5,
                    // 10, 15) is saved as "#050A0F".
                    AnswerColorDialog(main, Color.FromArgb(i, 2 * i, 3 * i));
                    TestData.Click(TestData.Find<Panel>(main, "pnlPalette" + i));
                }
                TestData.Find<TextBox>(main, "txtTitle").Text = "Sea";
                TestData.Find<TextBox>(main, "txtDescription").Text = "Blues";

                TestData.Find<Button>(main, "btnSavePalette").PerformClick();

                var palette = Database.getPalettes().Result.Single();
                Assert.Equal(new[] { "#010203", "#020406", "#030609", "#04080C", "#050A0F" }, new[] { palette.Color1, palette.Color2, palette.Color3, palette.Color4, palette.Color5 });
                Assert.Equal("Sea", palette.Title);
                Assert.Equal("Blues", palette.Desciption);
                Assert.Equal("Palette Sea saved.", TestData.Status(main));
            }
        }

        [Fact]
        public void Clear_commands_empty_their_table()
        {
            using (var main = TestData.ShowMain())
            {
                Database.insertColor("#000000");
                // Wait is needed because insertPalette returns a task, while insertColor above
                // returns its result directly.
                Database.insertPalette("#000000", "#000000", "#000000", "#000000", "#000000", "t", "d").Wait();

                TestData.Find<Button>(main, "btnClearColors").PerformClick();
                Assert.Empty(Database.getColors().Result);
                // Clearing colours leaves the palette row untouched.
                Assert.Single(Database.getPalettes().Result);
                Assert.Equal("All colors are cleared.", TestData.Status(main));

                TestData.Find<Button>(main, "btnClearPalettes").PerformClick();
                Assert.Empty(Database.getPalettes().Result);
                Assert.Equal("All palettes are cleared.", TestData.Status(main));
            }
        }

        [Fact]
        public void A_status_from_another_thread_reaches_the_status_line()
        {
            using (var main = TestData.ShowMain())
            {
                // HandleStatus is called from a thread-pool thread rather than the UI thread.
                var send = Task.Run(() => ProcessStatus.HandleStatus("from a worker"));
                // DoEvents keeps the UI thread's message loop running while the worker is busy, so
                // any work the worker posts to it runs before the assertion.
                while (!send.IsCompleted)
                    Application.DoEvents();

                Assert.Equal("from a worker", TestData.Status(main));
            }
        }
    }
}
