using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Reflection;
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
        /// The rows of a query as new T objects: each column sets the property of the same name (case
        /// ignored); integers become int, bool or enum values as the property needs.
        /// </summary>
        public static IList Query<T>(SqliteConnection connection, string sql, params object[] namesAndValues) where T : new()
        {
            ArrayList list = new ArrayList();
            using (SqliteCommand command = Command(connection, sql, namesAndValues))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    T item = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i),
                            BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
                        if (property != null && property.CanWrite && !reader.IsDBNull(i))
                        {
                            property.SetValue(item, ToPropertyType(reader.GetValue(i), property.PropertyType), null);
                        }
                    }
                    list.Add(item);
                }
            }
            return list;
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

        private static object ToPropertyType(object value, Type type)
        {
            if (type == typeof(string))
            {
                return Convert.ToString(value);
            }
            if (type == typeof(bool))
            {
                return Convert.ToInt64(value) != 0;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ToInt32(value));
            }
            return Convert.ChangeType(value, type);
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
