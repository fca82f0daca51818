/*
 * Builds a saved-colors and saved-palettes browser from the Database class: on load it fills the
 * Colors tab with swatch controls and stacks one control per palette in the left panel of the
 * Palettes tab. Clicking a palette, or loading the form, calls getPalette, which fills the five
 * preview swatches, title, description and date, and stores the palette id on the Delete link for
 * BtnDelete_LinkClicked. The selected tab is saved to application settings whenever it changes and
 * restored on load.
 */
using System;
using System.Windows.Forms;

namespace Free_Color_Picker
{
    public partial class frmLibrary : Form
    {
        public frmLibrary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Database.init runs before any query. If the saved tab index differs from the current
        /// one, setting it raises SelectedIndexChanged, which saves the same value back.
        /// </summary>
        private async void FrmLibrary_Load(object sender, EventArgs e)
        {
            Database.init();
            this.tabControl1.SelectedIndex = Properties.Settings.Default.libraryTab;

            var colors = await Database.getColors();
            var palettes = await Database.getPalettes();

            FlowLayoutPanel fs = new FlowLayoutPanel() { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Fill, FlowDirection = FlowDirection.LeftToRight, WrapContents = true, Margin = new Padding(0), };
            // With no colors, the tab shows only a message and the flow panel is never attached.
            if (colors.Count == 0)
            {
                this.tabPage1.Controls.Clear();
                Label lbl = new Label() { Text = "No colors are saved.", AutoSize = false, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
                this.tabPage1.Controls.Add(lbl);
            }
            else
            {
                this.tabPage1.Controls.Add(fs);
            }

            // Clearing this tab also removes the split container and preview, leaving only the
            // message.
            if (palettes.Count == 0)
            {
                this.tabPage2.Controls.Clear();
                Label lbl = new Label() { Text = "No palettes are saved.", AutoSize = false, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
                this.tabPage2.Controls.Add(lbl);
            }
            foreach (var color in colors)
            {
                var cc = new ColorControl();
                cc.Id = color.Id;
                cc.Colorr = color.Color;
                cc.Width = 100;
                cc.Height = 100;
                cc.BorderStyle = BorderStyle.FixedSingle;
                cc.MaximumSize = new System.Drawing.Size(100, 100);
                cc.Margin = new Padding(5, 5, 5, 5);
                fs.Controls.Add(cc);
            }

            // x counts palettes so that only the first one is loaded into the preview.
            int x = 1;
            foreach (var palette in palettes)
            {
                var pc = new PaletteControl();
                pc.Id = palette.Id;
                pc.Title = palette.Title;
                pc.Color1 = System.Drawing.ColorTranslator.FromHtml(palette.Color1);
                pc.Color2 = System.Drawing.ColorTranslator.FromHtml(palette.Color2);
                pc.Color3 = System.Drawing.ColorTranslator.FromHtml(palette.Color3);
                pc.Color4 = System.Drawing.ColorTranslator.FromHtml(palette.Color4);
                pc.Color5 = System.Drawing.ColorTranslator.FromHtml(palette.Color5);
                pc.Width = 300;
                pc.Height = 80;
                pc.MaximumSize = new System.Drawing.Size(300, 80);
                pc.Margin = new Padding(0, 0, 0, 5);
                pc.BorderStyle = BorderStyle.FixedSingle;
                pc.Click += Control_Click;
                this.splitContainer1.Panel1.Controls.Add(pc);

                if (x == 1)
                    getPalette(palette.Id);

                x++;
            }
            // Panel1 does not lay out its children, so each gets an explicit Top with a 5-pixel
            // gap. For example, three 80-pixel palettes sit at 0, 85 and 170.
            int y = 0;
            foreach (Control control in splitContainer1.Panel1.Controls)
            {
                control.Top = y;

                y += control.Height + 5;
                control.Margin = new Padding(0, 0, 0, 5);
            }

        }

        /// <summary>
        /// The palette id is read from the clicked control's Tag, not its Id property.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            var id = Convert.ToInt32((sender as PaletteControl).Tag);
            getPalette(id);
        }

        /// <summary>
        /// Any failure, such as a missing palette, is swallowed and leaves the previous preview
        /// unchanged.
        /// </summary>
        private async void getPalette(int id)
        {
            try
            {
                var palette = await Database.getPalette(id);
                this.lblTitle.Text = palette.Title;
                this.lblDescription.Text = palette.Desciption;

                // Datetime is treated as whole seconds after the Unix epoch in UTC. For example,
                // 86400 gives 2 January 1970, shown as 1/2/1970 with no zero padding.
                DateTime baseTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                long newTime = baseTime.Ticks + (palette.Datetime * TimeSpan.TicksPerSecond);
                DateTime finalTime = new DateTime(newTime, DateTimeKind.Utc);
                   
                int day = finalTime.Day;
                int month = finalTime.Month;
                int year = finalTime.Year;
                this.lblCreated.Text = string.Format("Created on: {0}", string.Format("{0}/{1}/{2}", month, day, year));
                
                // Each swatch carries the palette id rather than a color id, and is made
                // non-closeable.
                this.colorControl1.Id = id;
                this.colorControl1.Colorr = palette.Color1;
                this.colorControl1.Closeable = false;

                this.colorControl2.Id = id;
                this.colorControl2.Colorr = palette.Color2;
                this.colorControl2.Closeable = false;

                this.colorControl3.Id = id;
                this.colorControl3.Colorr = palette.Color3;
                this.colorControl3.Closeable = false;

                this.colorControl4.Id = id;
                this.colorControl4.Colorr = palette.Color4;
                this.colorControl4.Closeable = false;

                this.colorControl5.Id = id;
                this.colorControl5.Colorr = palette.Color5;
                this.colorControl5.Closeable = false;

                // The Tag set here is the id the Delete link later passes to
                // Database.deletePalette.
                this.btnDelete.Tag = id;
            }
            catch { }
        }

        /// <summary>
        /// The outcome is reported only through the title label, and exceptions are ignored.
        /// </summary>
        private async void BtnDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (await Database.deletePalette(Convert.ToInt32((sender as LinkLabel).Tag)))
                {
                    this.lblTitle.Text = "Deleted";
                }
                else
                {
                    this.lblTitle.Text = "Not deleted";
                }
            }
            catch
            {

            }

        }



        /// <summary>
        /// Saving right away keeps the chosen tab for the next time the form opens.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.libraryTab = this.tabControl1.SelectedIndex;
            Properties.Settings.Default.Save();
        }
    }
}
