/*
 * Stores colours and five-colour palettes in a SQLite file under the user's application data
 * folder, through one static connection that each method opens and closes around a single command.
 * init must run first, because it creates the folder and both tables and assigns the connection
 * that every other method dereferences. Writers stamp rows with Unix seconds and report failure as
 * false after logging to the console. Readers rebuild ColorItem and PaletteItem objects by column
 * position and show their errors in a message box. The async methods contain no await, so each
 * finishes its work on the calling thread before its task is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Free_Color_Picker
{
    public static class Database
    {

        /// <summary>
        /// The database sits in a "Free Color Picker" folder inside the roaming application data
        /// folder, and init creates that folder before the first open.
        /// </summary>
        private static string dbPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Free Color Picker", "colorpicker.db");
        /// <summary>
        /// The path is wrapped in double quotes so that the spaces in the folder name stay part of
        /// the Data Source value.
        /// </summary>
        private static string connectionString = "Data Source=\"" + dbPath + "\"";

        /// <summary>
        /// Shared by every method and null until init runs. Each successful call closes it again
        /// before returning.
        /// </summary>
        private static SQLiteConnection connection;


        /// <summary>
        /// Can run on every start: CREATE TABLE IF NOT EXISTS leaves existing tables and rows
        /// untouched, and CreateDirectory does nothing when the folder already exists.
        /// </summary>
        public static void init()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(dbPath));
            connection = new SQLiteConnection(connectionString);

            // Columns in the order that the readers read them by position.
            open();
            new SQLiteCommand("CREATE TABLE IF NOT EXISTS colors (id INTEGER PRIMARY KEY AUTOINCREMENT, color TEXT, datetime INTEGER)", connection).ExecuteNonQuery();
            new SQLiteCommand("CREATE TABLE IF NOT EXISTS palettes (id INTEGER PRIMARY KEY AUTOINCREMENT, title TEXT, description TEXT, color1 TEXT, color2 TEXT, color3 TEXT, color4 TEXT, color5 TEXT, datetime INTEGER)", connection).ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// Closing first resets a connection left open by a call that threw before its own Close,
        /// so Open is not called on an already open connection, which ADO.NET rejects.
        /// </summary>
        public static void open()
        {
            if (connection.State == System.Data.ConnectionState.Open)
            {
                connection.Close();
            }
            connection.Open();
        }

        public static bool insertColor(string color)
        {

            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("INSERT INTO colors (color, datetime) VALUES (@param1, @param2)", connection);

                DateTime now = DateTime.Now;

                DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // Seconds since the Unix epoch in UTC. Integer division drops the fraction, so
                // 15,000,000,005 ticks after the epoch gives 1500.
                long time = (now.ToUniversalTime().Ticks - UnixEpoch.Ticks) / TimeSpan.TicksPerSecond;

                sq.Parameters.AddWithValue("@param1", color);
                sq.Parameters.AddWithValue("@param2", time);

                sq.ExecuteNonQuery();

                // Close is reached only when the insert succeeded. After an exception the
                // connection stays open until the next open() closes it.
                connection.Close();

                return true;

            } catch (Exception e)
            {
                // Failures reach the console; false tells the caller that nothing was saved.
                Console.WriteLine(e.ToString());
            }

            return false;

        }


        /// <summary>
        /// Declared async without any await, so the insert runs synchronously and the returned task
        /// is already complete. Its result follows insertColor's true/false convention.
        /// </summary>
        public static async Task<bool> insertPalette(string color1, string color2, string color3, string color4, string color5, string title, string description)
        {

            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("INSERT INTO palettes (color1, color2, color3, color4, color5, datetime, title, description) VALUES (@param1, @param2, @param3, @param4, @param5, @param6, @param7, @param8)", connection);

                DateTime now = DateTime.Now;

                DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                long time = (now.ToUniversalTime().Ticks - UnixEpoch.Ticks) / TimeSpan.TicksPerSecond;

                // The parameter numbers follow the column list in the INSERT, not the table order:
                // @param6 is the timestamp, and @param7 and @param8 are title and description.
                sq.Parameters.AddWithValue("@param1", color1);
                sq.Parameters.AddWithValue("@param2", color2);
                sq.Parameters.AddWithValue("@param3", color3);
                sq.Parameters.AddWithValue("@param4", color4);
                sq.Parameters.AddWithValue("@param5", color5);
                sq.Parameters.AddWithValue("@param6", time);
                sq.Parameters.AddWithValue("@param7", title);
                sq.Parameters.AddWithValue("@param8", description);

                sq.ExecuteNonQuery();

                connection.Close();

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

            return false;


        }


        /// <summary>
        /// Returns palettes oldest first by their Unix-second stamp. On an error the message box is
        /// shown, and the list holds whatever rows were read before it, possibly none.
        /// </summary>
        public static async Task<List<PaletteItem>> getPalettes()
        {

            List<PaletteItem> palettes = new List<PaletteItem>();

            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("SELECT * FROM palettes ORDER BY datetime", connection);
                using SQLiteDataReader sqltah = sq.ExecuteReader();

                while (sqltah.Read())
                {
                    // Positions follow the CREATE TABLE order in init (id, title, description,
                    // color1 to color5, datetime), not the column order used by insertPalette.
                    int id = sqltah.GetInt32(0);
                    string title = sqltah.GetString(1);
                    string description = sqltah.GetString(2);
                    string color1 = sqltah.GetString(3);
                    string color2 = sqltah.GetString(4);
                    string color3 = sqltah.GetString(5);
                    string color4 = sqltah.GetString(6);
                    string color5 = sqltah.GetString(7);
                    int datetime = sqltah.GetInt32(8);

                    PaletteItem item = new PaletteItem();
                    item.Id = id;
                    item.Title = title;
                    item.Desciption = description;
                    item.Color1 = color1;
                    item.Color2 = color2;
                    item.Color3 = color3;
                    item.Color4 = color4;
                    item.Color5 = color5;
                    item.Datetime = datetime;

                    palettes.Add(item);

                }

                sqltah.Close();

                connection.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

            return palettes;


        }

        /// <summary>
        /// An id with no row leaves the default item, because every field is assigned only inside
        /// the if; its Id stays 0 and its strings stay null.
        /// </summary>
        public static async Task<PaletteItem> getPalette(int id)
        {

            PaletteItem item = new PaletteItem();

            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("SELECT * FROM palettes WHERE id=@param", connection);
                sq.Parameters.AddWithValue("@param", id);
                using SQLiteDataReader sqltah = sq.ExecuteReader();

                // id is the primary key, so at most one row can match and a single Read covers it.
                if (sqltah.Read())
                {
                    string title = sqltah.GetString(1);
                    string description = sqltah.GetString(2);
                    string color1 = sqltah.GetString(3);
                    string color2 = sqltah.GetString(4);
                    string color3 = sqltah.GetString(5);
                    string color4 = sqltah.GetString(6);
                    string color5 = sqltah.GetString(7);
                    int datetime = sqltah.GetInt32(8);

                    item.Id = id;
                    item.Title = title;
                    item.Desciption = description;
                    item.Color1 = color1;
                    item.Color2 = color2;
                    item.Color3 = color3;
                    item.Color4 = color4;
                    item.Color5 = color5;
                    item.Datetime = datetime;

                }

                sqltah.Close();

                connection.Close();

            }
            catch (Exception e)
            {
                // Read errors are shown like those of the other readers, and the caller gets the
                // exception rather than an item that looks like an unknown id.
                MessageBox.Show(e.ToString());
                throw;
            }

            return item;


        }


        /// <summary>
        /// Returns true whenever the command runs, even if no row had that id, because the
        /// affected-row count from ExecuteNonQuery is ignored.
        /// </summary>
        public static async Task<bool> deletePalette(int id)
        {


            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("DELETE FROM palettes WHERE id=@param", connection);

                sq.Parameters.AddWithValue("@param", id);

                sq.ExecuteNonQuery();

                connection.Close();

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

            return false;


        }

        /// <summary>
        /// Follows the same contract as deletePalette for the colors table: true on any completed
        /// command, including one that matched no row.
        /// </summary>
        public static async Task<bool> deleteColor(int id)
        {


            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("DELETE FROM colors WHERE id=@param", connection);

                sq.Parameters.AddWithValue("@param", id);

                sq.ExecuteNonQuery();

                connection.Close();

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

            return false;


        }

        /// <summary>
        /// Colours come back oldest first. Unlike getPalette, errors are shown in a message box and
        /// the partly filled list is returned instead of an exception.
        /// </summary>
        public static async Task<List<ColorItem>> getColors()
        {

            List<ColorItem> colors = new List<ColorItem>();

            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("SELECT * FROM colors ORDER BY datetime", connection);
                using SQLiteDataReader sqltah = sq.ExecuteReader();

                while (sqltah.Read())
                {
                    // Positions 0 to 2 are id, color and datetime, as the colors table is created
                    // in init.
                    int id = sqltah.GetInt32(0);
                    string color = sqltah.GetString(1);
                    int datetime = sqltah.GetInt32(2);

                    ColorItem item = new ColorItem();
                    item.Id = id;
                    item.Color = color;
                    item.Datetime = datetime;

                    colors.Add(item);

                }

                sqltah.Close();

                connection.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

            return colors;


        }

        /// <summary>
        /// Deletes every colour row with no confirmation and without resetting ids; false when it
        /// failed.
        /// </summary>
        public static bool deleteColors()
        {

            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("DELETE FROM colors", connection);

                sq.ExecuteNonQuery();

                connection.Close();

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

            return false;
        }


        /// <summary>
        /// Empties the palettes table the same way deleteColors empties colors, and an already
        /// empty table still gives true.
        /// </summary>
        public static bool deletePalettes()
        {

            try
            {

                open();

                using SQLiteCommand sq = new SQLiteCommand("DELETE FROM palettes", connection);

                sq.ExecuteNonQuery();

                connection.Close();

                return true;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

            return false;
        }

    }
}
