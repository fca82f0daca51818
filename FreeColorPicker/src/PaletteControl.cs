using System;
using System.Drawing;
using System.Windows.Forms;

namespace Free_Color_Picker
{
    /// <summary>
    /// One saved palette in the library's list: its title over its five colours, drawn with no
    /// child controls so that a click anywhere raises Click.
    /// </summary>
    public class PaletteControl : UserControl
    {
        /// <summary>
        /// Kept in Tag, which the library's click handler reads.
        /// </summary>
        public int Id { get => Convert.ToInt32(Tag); set => Tag = value; }
        public string Title { get; set; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Color Color3 { get; set; }
        public Color Color4 { get; set; }
        public Color Color5 { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(Title, this.Font, Brushes.Black, 5, 5);
            Color[] colors = { Color1, Color2, Color3, Color4, Color5 };
            int width = (this.ClientSize.Width - 10) / colors.Length;
            for (int i = 0; i < colors.Length; i++)
            {
                using (var brush = new SolidBrush(colors[i]))
                    e.Graphics.FillRectangle(brush, 5 + i * width, 25, width, this.ClientSize.Height - 30);
            }
        }
    }
}
