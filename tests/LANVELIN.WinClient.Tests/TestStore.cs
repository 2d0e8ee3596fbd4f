using System;
using System.IO;
using LANVELIN.Service;
using Mono.Data.Sqlite;
using Xunit;

namespace LANVELIN.WinClient.Tests
{
    /// <summary>
    /// A fresh database and picture folder for one test: the settings name them relative to the current
    /// directory, so the test runs in an emptied temporary directory. The directory itself stays, as the
    /// file dialogs open next time in the folder last used.
    /// </summary>
    public sealed class TestStore : IDisposable
    {
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public TestStore()
        {
            Directory = Path.Combine(Path.GetTempPath(), "qsm-tests");
            if (System.IO.Directory.Exists(Directory))
            {
                System.IO.Directory.Delete(Directory, true);
            }
            System.IO.Directory.CreateDirectory(Path.Combine(Directory, "pictures"));
            Environment.CurrentDirectory = Directory;
        }

        public string Directory { get; }

        /// <summary>
        /// The master data most tests share: the signed-in supplier S001 (the settings' code) and S002,
        /// categories C01 乳制品 and C02 饮料, goods G001-G003 of S001 (G003 also of S002), certificate
        /// types 01 营业执照 and 02 税务登记证 (supplier types), 03 生产许可证 and 04 检验报告, with
        /// three extra fields; then signs in as the start does.
        /// </summary>
        public TestStore Seed()
        {
            Exec(@"INSERT INTO tbSupplier VALUES ('S001','华联食品'),('S002','其他供应商');
                INSERT INTO tbCategory VALUES ('C01','乳制品'),('C02','饮料');
                INSERT INTO tbGoods VALUES ('G001','纯牛奶','N001','6901234567890','C01'),('G002','酸奶','N002','6901234567891','C01'),('G003','可乐','N003','6909876543210','C02');
                INSERT INTO tbSupplierGoods VALUES ('S001','G001'),('S001','G002'),('S001','G003'),('S002','G003');
                INSERT INTO tbCTFType (CTFTypeCode,CTFTypeName,Type,Quality,IsNeedAudit) VALUES ('01','营业执照',1,0,1),('02','税务登记证',1,0,0),('03','生产许可证',0,0,1),('04','检验报告',0,1,0);
                INSERT INTO tbCTFTypeSubJion VALUES (1,'01','注册资本',0,1,'100万'),(2,'01','成立日期',1,2,''),(3,'03','许可范围',2,1,'1,乳制品;2,饮料;');");
            Assert.True(Program.SignIn());
            return this;
        }

        /// <summary>
        /// Stores a certificate as the audit would and returns its CTFID; dates are given in days from
        /// today (null for none).
        /// </summary>
        public int AddCertificate(string supplier, string goods, int isGoods, string type, string code, int endInDays, int? auditDaysAgo = null, string agentMade = "")
        {
            Exec(@"INSERT INTO tbCTFInfo (SupplierCode,GoodsCode,IsGoods,AgentMade,CTFTypeCode,CTFCode,YAuditDate,CTFEndDate,LastModManCode,LastModManName)
                VALUES (@s,@g,@i,@a,@t,@c,@y,@e,'A1','张三')",
                "@s", supplier, "@g", goods, "@i", isGoods, "@a", agentMade, "@t", type, "@c", code,
                "@y", auditDaysAgo.HasValue ? Day(-auditDaysAgo.Value) : "", "@e", Day(endInDays));
            return Convert.ToInt32(Scalar("SELECT max(CTFID) FROM tbCTFInfo"));
        }

        /// <summary>Today plus the given days as yyyyMMdd.</summary>
        public static string Day(int days)
        {
            return DateTime.Today.AddDays(days).ToString("yyyyMMdd");
        }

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
        }
    }
}
