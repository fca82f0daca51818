/*
 * A swatch control that paints one saved colour as its own background, shows the colour's text in
 * a white label docked to the bottom, and keeps an "x" label in the top-right corner. Setting
 * Colorr parses the text with ColorTranslator.FromHtml and copies it into the bottom label. A
 * click on the "x" asks Database.deleteColor to delete the row for Id, so Id must be set before
 * the swatch is shown. The swatch removes itself from its parent only when that call returns true,
 * and it reports either outcome through ProcessStatus.HandleStatus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Free_Color_Picker
{
    /// <summary>
    /// A swatch of one saved colour with its HTML value; when closeable, its close mark deletes
    /// that colour.
    /// </summary>
    public class ColorControl : UserControl
    {
        private string colorr;
        private bool closeable = true;
        /// <summary>
        /// Docked to the bottom, so the label stays at the foot of the swatch whatever height the
        /// swatch is given.
        /// </summary>
        private Label lblColor = new Label() { Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.White };
        private Label lblClose = new Label() { Text = "x", AutoSize = true, BackColor = Color.White, Cursor = Cursors.Hand };

        public ColorControl()
        {
            this.Controls.Add(lblColor);
            this.Controls.Add(lblClose);
            this.lblClose.Click += LblClose_Click;
        }

        public int Id { get; set; }

        public string Colorr
        {
            get
            {
                return colorr;
            }
            set
            {
                colorr = value;
                // The designer sets null, which leaves the swatch blank.
                if (value == null)
                    return;
                // The field is assigned before parsing, so if FromHtml throws on unparsable text,
                // Colorr already returns the new value while the background and label keep the old
                // ones; "#FF0000" parses to red.
                this.BackColor = ColorTranslator.FromHtml(value);
                this.lblColor.Text = value;
            }
        }

        public bool Closeable
        {
            get
            {
                return closeable;
            }
            set
            {
                closeable = value;
                // The label is hidden, not removed, so its Click handler stays attached and
                // setting Closeable back to true restores a working close mark.
                lblClose.Visible = value;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // This runs on every layout pass because the width can change; with AutoSize the
            // label's width is that of "x", so its right edge stays flush with the client area.
            this.lblClose.Location = new Point(this.ClientSize.Width - this.lblClose.Width, 0);
        }

        private async void LblClose_Click(object sender, EventArgs e)
        {
            if (await Database.deleteColor(Id))
            {
                // The swatch is removed only after a true result, so a failed delete leaves it in
                // place; Colorr is still set afterwards and is used in the message.
                this.Parent.Controls.Remove(this);
                ProcessStatus.HandleStatus("Color " + Colorr + " deleted.");
            }
            else
            {
                ProcessStatus.HandleStatus("Color " + Colorr + " was not deleted.");
            }
        }
    }
}
