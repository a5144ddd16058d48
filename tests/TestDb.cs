/*
 * TestDb: a fresh SQLite database for one test, made from the program's schema.sql (and sample.sql if asked),
 * wired the way the program wires its own at start.
 *
 *   using (TestDb db = TestDb.Create(true))      // true: also load sample.sql (tenant 1, branch 1)
 *   {
 *       ... new PrintSetProxy().Select() ...     // the program's code now uses this database
 *       DataTable t = db.Query("select * from PrintSets where SetName = @p0", "商品集1");
 *       long n = db.Scalar("select count(*) from PrintSetDetails");
 *       db.Execute("delete from Items where Id = @p0", 3);
 *   }
 *
 * Create(bool withSample = false, long tenantId = 1, long branchId = 1, long userId = 1, string userName = "店长"):
 *   - makes a new temp folder (Folder) with the database file (DbPath) and an empty reply folder (TxtPath)
 *     for the point-of-sale host's files;
 *   - writes Label_UserInfo.ini ([UserInfo] TenantId, BranchId, UserId, UserName, DbUrl = DbPath,
 *     TxtPath) into Application.StartupPath, where FormBuilder, SystemConnection and ImportProvider
 *     read it (IniPath; run the tests with MONO_IOMAP=all, the code writes "\Label_UserInfo.ini");
 *   - sets AppCache.LoginData from the same values and calls GConn.InitLocalHelper(), so the proxies,
 *     GConn and the framework's DAOs all use this database.
 * Query(sql, params values…) -> DataTable, Scalar(sql, …) -> long, Execute(sql, …) -> rows changed:
 *   plain SQL on the database; the values are bound to @p0, @p1, … in order.
 * Dispose(): puts back the ini that was there before (or removes it) and deletes the temp folder.
 * SchemaFile / SampleFile: the paths of the program's schema.sql and sample.sql that were used.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Evmetor.MakeLabels.AppBuilder.Common;
using Microsoft.WinControls.AppFace.Environment;

namespace MakeLabels.Tests
{
    public sealed class TestDb : IDisposable
    {
        private readonly string m_oldIni;

        public string Folder { get; private set; }
        public string DbPath { get; private set; }
        public string TxtPath { get; private set; }
        public string IniPath { get; private set; }
        public string SchemaFile { get; private set; }
        public string SampleFile { get; private set; }

        private TestDb(string _folder)
        {
            Folder = _folder;
            DbPath = Path.Combine(_folder, "Labels.db");
            TxtPath = Path.Combine(_folder, "replies");
            IniPath = Path.Combine(Application.StartupPath, "Label_UserInfo.ini");
            m_oldIni = File.Exists(IniPath) ? File.ReadAllText(IniPath, Encoding.UTF8) : null;
            SchemaFile = FindShipped("schema.sql");
            SampleFile = FindShipped("sample.sql");
        }

        public static TestDb Create(bool withSample = false, long tenantId = 1, long branchId = 1, long userId = 1, string userName = "店长")
        {
            string folder = Path.Combine(Path.GetTempPath(), "makelabels-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            TestDb db = new TestDb(folder);
            Directory.CreateDirectory(db.TxtPath);
            db.Execute(File.ReadAllText(db.SchemaFile, Encoding.UTF8));
            if (withSample)
            {
                db.Execute(File.ReadAllText(db.SampleFile, Encoding.UTF8));
            }
            File.WriteAllText(db.IniPath, string.Format(
                "[UserInfo]\nTenantId={0}\nBranchId={1}\nUserId={2}\nUserName={3}\nDbUrl={4}\nTxtPath={5}\n",
                tenantId, branchId, userId, userName, db.DbPath, db.TxtPath), new UTF8Encoding(false));
            AppCache.LoginData = new LoginData() { TenantId = tenantId, BranchId = branchId, UserId = userId, UserName = userName };
            GConn.InitLocalHelper();
            return db;
        }

        public DataTable Query(string _sql, params object[] _values)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = Command(conn, _sql, _values))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        public long Scalar(string _sql, params object[] _values)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = Command(conn, _sql, _values))
            {
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        public int Execute(string _sql, params object[] _values)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = Command(conn, _sql, _values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            if (m_oldIni != null)
            {
                File.WriteAllText(IniPath, m_oldIni, new UTF8Encoding(false));
            }
            else if (File.Exists(IniPath))
            {
                File.Delete(IniPath);
            }
            SQLiteConnection.ClearAllPools();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
                // a connection the program leaked may still hold the file; the temp folder stays
            }
        }

        private SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + DbPath);
            conn.Open();
            return conn;
        }

        private static SQLiteCommand Command(SQLiteConnection _conn, string _sql, object[] _values)
        {
            SQLiteCommand cmd = _conn.CreateCommand();
            cmd.CommandText = _sql;
            for (int i = 0; i < _values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, _values[i]);
            }
            return cmd;
        }

        /// <summary>
        /// The file as copied beside the tests, else the one in the program's folder above them.
        /// </summary>
        private static string FindShipped(string _name)
        {
            string beside = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _name);
            if (File.Exists(beside)) return beside;
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string inRepo = Path.Combine(dir.FullName, "Evmetor.MakeLabels.AppBuilder", _name);
                if (File.Exists(inRepo)) return inRepo;
            }
            throw new FileNotFoundException("the program's " + _name + " not found", _name);
        }
    }
}
