using System;
using System.IO;
using LANVELIN.Service;
using Mono.Data.Sqlite;

namespace LANVELIN.WinClient.Tests
{
    /// <summary>
    /// A fresh database and picture folder for one test: the settings name them relative to the current
    /// directory, so the test runs in a new temporary directory.
    /// </summary>
    public sealed class TestStore : IDisposable
    {
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public TestStore()
        {
            Directory = Path.Combine(Path.GetTempPath(), "qsm-test-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(Path.Combine(Directory, "pictures"));
            Environment.CurrentDirectory = Directory;
        }

        public string Directory { get; }

        /// <summary>Runs SQL with parameters given as name, value pairs.</summary>
        public void Exec(string sql, params object[] namesAndValues)
        {
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection, sql, namesAndValues))
            {
                command.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, params object[] namesAndValues)
        {
            using (SqliteConnection connection = DataStore.Open())
            using (SqliteCommand command = DataStore.Command(connection, sql, namesAndValues))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>Puts a small picture of the given colour into the picture folder under that name.</summary>
        public void AddPicture(string name, System.Drawing.Color color)
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 30))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.Clear(color);
                }
                bitmap.Save(Path.Combine(Directory, "pictures", name), System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previousDirectory;
            try
            {
                System.IO.Directory.Delete(Directory, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
