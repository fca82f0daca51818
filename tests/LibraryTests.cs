/*
 * xUnit tests for the library window. Each one opens the main window with TestData.ShowMain, seeds
 * rows directly through Database, and then opens the library through TestData.OpenLibrary. They
 * check what the library shows and what a click or a delete leaves in the database and on the
 * status line. Assertions such as Single() and the empty-tab messages only hold if each test
 * starts with empty tables. Library windows are closed explicitly before the main window is
 * disposed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Free_Color_Picker;
using Xunit;

namespace FreeColorPicker.Tests
{
    public class LibraryTests
    {
        static void SavePalette(string title)
        {
            // Wait blocks until the palette row is written, so a library opened next sees it;
            // every call stores the same five colours, and the description is the title plus "
            // description".
            Database.insertPalette("#FF0000", "#00FF00", "#0000FF", "#FFFF00", "#00FFFF", title, title + " description").Wait();
        }

        [Fact]
        public void Tabs_show_the_saved_rows_or_say_that_none_are_saved()
        {
            using (var main = TestData.ShowMain())
            {
                var library = TestData.OpenLibrary(main);
                // The empty tab is expected to hold exactly one label with the message, so
                // Single() fails if the list is also present.
                Assert.Equal("No colors are saved.", TestData.Find<TabPage>(library, "tabPage1").Controls.OfType<Label>().Single().Text);
                Assert.Equal("No palettes are saved.", TestData.Find<TabPage>(library, "tabPage2").Controls.OfType<Label>().Single().Text);
                library.Close();

                Database.insertColor("#FF0000");
                Database.insertColor("#00FF00");
                SavePalette("First");
                // A new library window is opened so that it shows the rows saved after the first
                // window was closed.
                library = TestData.OpenLibrary(main);

                var swatches = TestData.Find<TabPage>(library, "tabPage1").Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<ColorControl>().ToList();
                // Swatches appear in the order the colours were inserted.
                Assert.Equal(new[] { "#FF0000", "#00FF00" }, swatches.Select(s => s.Colorr));
                // ToArgb is compared because Color equality also compares names, and Color.Red is
                // a named colour while the parsed one need not be.
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), swatches[0].BackColor.ToArgb());
                var palette = TestData.Find<SplitContainer>(library, "splitContainer1").Panel1.Controls.Cast<PaletteControl>().Single();
                Assert.Equal(new System.Drawing.Size(300, 80), palette.Size);
                // With one saved palette, its details show without any click.
                Assert.Equal("First", TestData.Find<Label>(library, "lblTitle").Text);
                Assert.Equal("First description", TestData.Find<Label>(library, "lblDescription").Text);
                var today = DateTime.UtcNow;
                // The expected date is month/day/year from UtcNow, with no zero padding.
                Assert.Equal("Created on: " + today.Month + "/" + today.Day + "/" + today.Year, TestData.Find<Label>(library, "lblCreated").Text);
                // The third detail swatch holds the palette's third colour, "#0000FF".
                Assert.Equal("#0000FF", TestData.Find<ColorControl>(library, "colorControl3").Colorr);
                library.Close();
            }
        }

        [Fact]
        public void A_click_on_a_palette_previews_it_and_Delete_deletes_it()
        {
            using (var main = TestData.ShowMain())
            {
                SavePalette("First");
                SavePalette("Second");
                var library = TestData.OpenLibrary(main);
                var palettes = TestData.Find<SplitContainer>(library, "splitContainer1").Panel1.Controls.Cast<PaletteControl>().ToList();
                // Two 80-pixel palette rows are expected at 0 and 85, which is one height plus a
                // 5-pixel gap.
                Assert.Equal(new[] { 0, 85 }, palettes.Select(p => p.Top));

                TestData.Click(palettes[1]);
                Assert.Equal("Second", TestData.Find<Label>(library, "lblTitle").Text);

                var delete = TestData.Find<LinkLabel>(library, "btnDelete");
                // OnLinkClicked is protected, so it is called through reflection with the label's
                // first link to raise LinkClicked as a user click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(delete, new object[] { new LinkLabelLinkClickedEventArgs(delete.Links[0]) });

                Assert.Equal("Deleted", TestData.Find<Label>(library, "lblTitle").Text);
                // Only the clicked palette, "Second", is gone from the database.
                Assert.Equal("First", Database.getPalettes().Result.Single().Title);
                library.Close();
            }
        }

        [Fact]
        public void The_close_mark_of_a_swatch_deletes_its_colour()
        {
            using (var main = TestData.ShowMain())
            {
                Database.insertColor("#FF0000");
                Database.insertColor("#00FF00");
                SavePalette("First");
                var library = TestData.OpenLibrary(main);
                var panel = TestData.Find<TabPage>(library, "tabPage1").Controls.OfType<FlowLayoutPanel>().Single();
                // The named swatch colorControl1 is expected to report its close mark as not
                // visible.
                Assert.False(TestData.Find<ColorControl>(library, "colorControl1").Controls.OfType<Label>().Single(l => l.Text == "x").Visible);

                // This clicks the close mark of the first swatch in the colours tab, the "#FF0000"
                // one.
                TestData.Click(panel.Controls[0].Controls.OfType<Label>().Single(l => l.Text == "x"));

                Assert.Equal("#00FF00", panel.Controls.Cast<ColorControl>().Single().Colorr);
                Assert.Equal("#00FF00", Database.getColors().Result.Single().Color);
                // The swatch's status message reaches the main window's status line.
                Assert.Equal("Color #FF0000 deleted.", TestData.Status(main));
                library.Close();
            }
        }

        [Fact]
        public void The_library_opens_on_the_tab_selected_last()
        {
            using (var main = TestData.ShowMain())
            {
                var library = TestData.OpenLibrary(main);
                TestData.Find<TabControl>(library, "tabControl1").SelectedIndex = 1;
                library.Close();

                library = TestData.OpenLibrary(main);
                Assert.Equal(1, TestData.Find<TabControl>(library, "tabControl1").SelectedIndex);
                // Reset to 0 so that a library opened later in another test does not start on the
                // palettes tab.
                TestData.Find<TabControl>(library, "tabControl1").SelectedIndex = 0;
                library.Close();
            }
        }
    }
}
