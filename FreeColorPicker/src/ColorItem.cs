/*
 * Carries one colors row as Database.getColors reads it back: its id, colour string and
 * Unix-second timestamp.
 */
namespace Free_Color_Picker
{
    public class ColorItem
    {
		private int id;
		private string color;
		private int datetime;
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
		public string Color
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
			}
		}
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
	}
}
