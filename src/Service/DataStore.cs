using System;
using System.Configuration;
using System.IO;
using Mono.Data.Sqlite;

namespace LANVELIN.Service
{
    /// <summary>
    /// The SQLite store and the picture folder, named by the appSettings "Database" and
    /// "PictureFolder" (read on every call; a relative path is taken from the current directory).
    /// </summary>
    public static class DataStore
    {
        private const string SchemaResource = "LANVELIN.Service.schema.sql";

        /// <summary>
        /// Opens a connection to the database file; a new or empty file first gets the schema.
        /// </summary>
        public static SqliteConnection Open()
        {
            string path = FullPath("Database");
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3;");
            connection.Open();
            try
            {
                using (SqliteCommand count = Command(connection, "SELECT count(*) FROM sqlite_master"))
                {
                    if (Convert.ToInt64(count.ExecuteScalar()) == 0)
                    {
                        using (SqliteCommand schema = Command(connection, ReadSchema()))
                        {
                            schema.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            return connection;
        }

        /// <summary>
        /// A command on the connection; parameters come as name, value pairs.
        /// </summary>
        public static SqliteCommand Command(SqliteConnection connection, string sql, params object[] namesAndValues)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>
        /// The full path of a file in the picture folder.
        /// </summary>
        public static string PicturePath(string picPath)
        {
            return Path.Combine(FullPath("PictureFolder"), picPath ?? "");
        }

        /// <summary>
        /// The bytes of a picture in the picture folder, or null when there is no such file.
        /// </summary>
        public static byte[] ReadPicture(string picPath)
        {
            if (string.IsNullOrEmpty(picPath))
            {
                return null;
            }
            string path = PicturePath(picPath);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        private static string FullPath(string setting)
        {
            string value = ConfigurationManager.AppSettings[setting];
            if (string.IsNullOrEmpty(value))
            {
                throw new ConfigurationErrorsException("The appSetting \"" + setting + "\" is not set.");
            }
            return Path.GetFullPath(value);
        }

        private static string ReadSchema()
        {
            using (Stream stream = typeof(DataStore).Assembly.GetManifestResourceStream(SchemaResource))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
