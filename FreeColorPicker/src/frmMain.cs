/*
 * The main window, where the user picks a colour and saves it, sets five swatches and saves them
 * as a titled palette, clears the colour or palette table, and opens the library window. On Load,
 * Database.init runs first and status reporting is hooked up before any handler reports through
 * ProcessStatus. Load also sets up tracking with a client id kept in settings. Each save or clear
 * handler takes the bool result from Database and turns it into a status line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GA4Tracker;

namespace Free_Color_Picker
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Its signature, string to void, matches ProcessStatus_OnNewStatus.
        /// </summary>
        public delegate void Status(string status);

        public frmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // This comes before anything else, because every button handler below calls Database.
            Database.init();
            ProcessStatus.frm = this;
            ProcessStatus.OnNewStatus += ProcessStatus_OnNewStatus;

            // The client id is made on the first start and kept, so later starts send the same one.
            if (Properties.Settings.Default.clientId == "")
            {
                Properties.Settings.Default.clientId = Guid.NewGuid().ToString();
                Properties.Settings.Default.Save();
            }
            Track.MeasurementId = Properties.Settings.Default.measurementId;
            Track.ApiSecret = Properties.Settings.Default.apiSecret;
            // new Guid throws FormatException if the stored clientId is not GUID text; on a first
            // start it was just set by Guid.NewGuid.
            Track.ClientId = new Guid(Properties.Settings.Default.clientId);
            Track.CollectUrl = Properties.Settings.Default.collectUrl;
            // The page sent is built from the designer values: docpath "/frmMain" and doctitle
            // "Free Color Picker".
            Track.Action(new Page { hostname = Application.ProductName, docpath = "/" + this.Name, doctitle = this.Text });
        }

        private void ProcessStatus_OnNewStatus(string status)
        {
            this.lblStatus.Text = status;
        }

        /// <summary>
        /// Called when the program is started again while it runs; args is the new command line.
        /// </summary>
        public void BringToFront(string[] args)
        {
            // A minimized window has to be restored first, because bringing it to the front would
            // otherwise leave it minimized; args is not read.
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
            // The call with no arguments resolves to Control.BringToFront, not to this overload.
            this.BringToFront();
            this.Activate();
        }

        private void BtnPick_Click(object sender, EventArgs e)
        {
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.pnlColor.BackColor = this.colorDialog1.Color;
                // An unnamed colour such as (0x12, 0x34, 0x56) comes out as "#123456".
                this.txtColor.Text = ColorTranslator.ToHtml(this.colorDialog1.Color);
            }
        }

        private void BtnSaveColor_Click(object sender, EventArgs e)
        {
            // The saved text is whatever txtColor shows, which is "#FFFFFF" until a colour has
            // been picked.
            if (Database.insertColor(this.txtColor.Text))
                ProcessStatus.HandleStatus("Color " + this.txtColor.Text + " saved.");
            else
                ProcessStatus.HandleStatus("Color " + this.txtColor.Text + " was not saved.");
        }

        /// <summary>
        /// Serves all five palette swatches.
        /// </summary>
        private void PnlPalette_Click(object sender, EventArgs e)
        {
            // Only the five palette panels are wired to this handler, so sender is always one of
            // them.
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                (sender as Panel).BackColor = this.colorDialog1.Color;
        }

        private async void BtnSavePalette_Click(object sender, EventArgs e)
        {
            // ToHtml of a named colour gives its name, so an untouched panel (Color.White) is
            // saved as "White", while dialog colours are saved as "#RRGGBB".
            if (await Database.insertPalette(ColorTranslator.ToHtml(this.pnlPalette1.BackColor), ColorTranslator.ToHtml(this.pnlPalette2.BackColor), ColorTranslator.ToHtml(this.pnlPalette3.BackColor), ColorTranslator.ToHtml(this.pnlPalette4.BackColor), ColorTranslator.ToHtml(this.pnlPalette5.BackColor), this.txtTitle.Text, this.txtDescription.Text))
                ProcessStatus.HandleStatus("Palette " + this.txtTitle.Text + " saved.");
            else
                ProcessStatus.HandleStatus("Palette " + this.txtTitle.Text + " was not saved.");
        }

        private void BtnClearColors_Click(object sender, EventArgs e)
        {
            // Only the colour table is affected; saved palettes stay.
            if (Database.deleteColors())
                ProcessStatus.HandleStatus("All colors are cleared.");
            else
                ProcessStatus.HandleStatus("Colors were not cleared.");
        }

        private void BtnClearPalettes_Click(object sender, EventArgs e)
        {
            if (Database.deletePalettes())
                ProcessStatus.HandleStatus("All palettes are cleared.");
            else
                ProcessStatus.HandleStatus("Palettes were not cleared.");
        }

        private void BtnLibrary_Click(object sender, EventArgs e)
        {
            // Each click opens a new window without showing it as a dialog, so several library
            // windows can be open at once.
            new frmLibrary().Show();
        }
    }
}
