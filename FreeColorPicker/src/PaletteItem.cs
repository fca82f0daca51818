/*
 * Holds one palettes row as Database reads it back: its id, title, description, five colour
 * strings and the Unix-second stamp, each through a plain get/set property with no checks.
 */
namespace Free_Color_Picker
{
    public class PaletteItem
    {

		private int id;
		private string title;
		private string desciption;

		/// <summary>
		/// Colour strings are kept exactly as the caller gave them, and nothing here checks their
		/// format.
		/// </summary>
		private string color1;
		private string color2;
		private string color3;
		private string color4;
		private string color5;

		/// <summary>
		/// Unix seconds from insertPalette, read back as a 32-bit int.
		/// </summary>
		private int datetime;
		public int Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		public string Title
		{
			get
			{
				return title;
			}
			set
			{
				title = value;
			}
		}
		public string Color1
		{
			get
			{
				return color1;
			}
			set
			{
				color1 = value;
			}
		}
		public string Color2
		{
			get
			{
				return color2;
			}
			set
			{
				color2 = value;
			}
		}
		public string Color3
		{
			get
			{
				return color3;
			}
			set
			{
				color3 = value;
			}
		}
		public string Color4
		{
			get
			{
				return color4;
			}
			set
			{
				color4 = value;
			}
		}
		public string Color5
		{
			get
			{
				return color5;
			}
			set
			{
				color5 = value;
			}
		}
		public int Datetime
		{
			get
			{
				return datetime;
			}
			set
			{
				datetime = value;
			}
		}

		public string Desciption
		{
			get
			{
				return desciption;
			}
			set
			{
				desciption = value;
			}
		}
	}
}
