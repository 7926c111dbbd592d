// Stand-in for SQL Server: the server process, its catalog (master) and the database files it keeps as SQLite files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>A database as master lists it.</summary>
    class Db
    {
        public long Id;
        public string Name, Data, Log;
    }

    /// <summary>
    /// The server: master (databases, logins, configuration) and one open connection per database that keeps its
    /// files in use. A database is a SQLite file (the .mdf) whose write-ahead log is the .ldf file.
    /// </summary>
    static class Server
    {
        public static string Folder;
        static readonly object Lock = new object();
        static readonly Dictionary<string, SqliteConnection> open = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);
        static SqliteConnection master;
        static string masterFile;

        // The catalog views every database has.
        const string DatabaseSql = @"
CREATE TABLE sys_database_files(file_id INTEGER PRIMARY KEY, type char(1), type_desc nvarchar(60), name nvarchar(128) COLLATE NOCASE, physical_name nvarchar(260));
CREATE TABLE sys_database_principals(principal_id INTEGER PRIMARY KEY, name nvarchar(128) UNIQUE COLLATE NOCASE, type char(1), type_desc nvarchar(60), login_name nvarchar(128) COLLATE NOCASE);
CREATE TABLE sys_database_role_members(role_principal_id int, member_principal_id int, PRIMARY KEY (role_principal_id, member_principal_id));
CREATE TABLE sys_schemas(schema_id INTEGER PRIMARY KEY, name nvarchar(128) UNIQUE COLLATE NOCASE, principal_id int);
CREATE VIEW sys_tables AS SELECT name, rowid AS object_id, 1 AS schema_id, 'U' AS type FROM sqlite_master
  WHERE type = 'table' AND name NOT LIKE 'sys\_%' ESCAPE '\' AND name NOT LIKE 'sqlite\_%' ESCAPE '\';
CREATE VIEW sys_indexes AS SELECT rowid AS object_id, 1 AS index_id, 'PK_' || name AS name, 'CLUSTERED' AS type_desc FROM sqlite_master WHERE type = 'table'
  UNION ALL SELECT t.rowid, i.rowid, i.name, 'NONCLUSTERED' FROM sqlite_master i JOIN sqlite_master t ON t.type = 'table' AND t.name = i.tbl_name WHERE i.type = 'index';
INSERT INTO sys_database_principals VALUES (1, 'dbo', 'S', 'SQL_USER', @0);
INSERT INTO sys_database_principals SELECT column1, column2, 'R', 'DATABASE_ROLE', NULL FROM (VALUES (16384, 'db_owner'), (16385, 'db_accessadmin'),
  (16386, 'db_securityadmin'), (16387, 'db_ddladmin'), (16389, 'db_backupoperator'), (16390, 'db_datareader'), (16391, 'db_datawriter'));
INSERT INTO sys_schemas VALUES (1, 'dbo', 1);
INSERT INTO sys_schemas SELECT principal_id, name, principal_id FROM sys_database_principals WHERE type = 'R';
INSERT INTO sys_database_files VALUES (1, 'D', 'ROWS', @1, @2), (2, 'L', 'LOG', @3, @4);";

        // The server-wide views, kept in master.
        const string MasterSql = @"
CREATE TABLE sys_databases(database_id INTEGER PRIMARY KEY, name nvarchar(128) UNIQUE COLLATE NOCASE, collation_name nvarchar(128), state_desc nvarchar(60),
  recovery_model_desc nvarchar(60), create_date datetime, data_file nvarchar(260), log_file nvarchar(260));
CREATE TABLE sys_server_principals(principal_id INTEGER PRIMARY KEY, name nvarchar(128) UNIQUE COLLATE NOCASE, type char(1), password_hash varbinary(32),
  default_database_name nvarchar(128), is_disabled bit);
CREATE TABLE sys_configurations(name nvarchar(35) PRIMARY KEY COLLATE NOCASE, value int);";

        static void Main(string[] args)
        {
            // "script <port> <sa password> <file>": runs a T-SQL file, split on GO lines, on the running stand-in.
            if (args.Length == 4 && args[0] == "script")
            {
                using (var con = new System.Data.SqlClient.SqlConnection("Server=127.0.0.1," + args[1] + ";User ID=sa;Password=" + args[2] + ";Pooling=false"))
                {
                    con.Open();
                    foreach (string lote in System.Text.RegularExpressions.Regex.Split(File.ReadAllText(args[3]), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                        if (lote.Trim() != "")
                            new System.Data.SqlClient.SqlCommand(lote, con).ExecuteNonQuery();
                }
                return;
            }
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            Start(args.Length > 1 ? args[1] : "data", args.Length > 2 ? args[2] : "");
            // Only loopback is served; SQL Server with TCP/IP enabled listens on every address by
            // default.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data folder " + Folder);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => { using (client) new Session(client.GetStream()).Run(); }) { IsBackground = true }.Start();
            }
        }

        public static void Start(string folder, string saPassword)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
            masterFile = Path.Combine(Folder, "master.mdf");
            string log = Path.Combine(Folder, "mastlog.ldf");
            bool fresh = !File.Exists(masterFile);
            master = Holder(masterFile, log, fresh);
            // Only master is made here; SQL Server also always has tempdb, model and msdb, and it
            // copies new databases from model.
            if (fresh)
            {
                Run(master, DatabaseSql, "sa", "master", masterFile, "mastlog", log);
                Run(master, MasterSql);
                Register("master", master, masterFile, log, null);
            }
            // Each start sets sa again with the given password and enables it, so restarting with
            // another password replaces the old one; SQL Server sets sa's password at setup and
            // afterwards only through ALTER LOGIN.
            Run(master, "INSERT OR REPLACE INTO sys_server_principals VALUES (1, 'sa', 'S', @0, 'master', 0)", Hash(saPassword));
            open["master"] = master;
            foreach (var r in Rows(master, "SELECT name, data_file, log_file FROM sys_databases WHERE name <> 'master'"))
                open[(string)r[0]] = Holder((string)r[1], (string)r[2]);
        }

        [DllImport("libc")]
        static extern int link(string existing, string name);

        /// <summary>
        /// Opens the connection that keeps a database in use. SQLite writes its log beside the data file (name-wal)
        /// and removes it when the last connection closes; the database's log file is another name (a hard link) of
        /// that file, made when the database is opened.
        /// </summary>
        static SqliteConnection Holder(string data, string log, bool create = false)
        {
            string wal = data + "-wal";
            if (!File.Exists(wal))
            {
                File.WriteAllBytes(log, new byte[0]);
                if (link(log, wal) != 0) throw new IOException("Could not link " + wal + " to " + log);
            }
            else if (!File.Exists(log) && link(wal, log) != 0) throw new IOException("Could not link " + log + " to " + wal);
            return Connect(data, create);
        }

        public static SqliteConnection Connect(string file, bool create = false, string journal = "WAL")
        {
            var c = new SqliteConnection("Data Source=" + file + ";Journal Mode=" + journal + (create ? "" : ";FailIfMissing=True"));
            c.Open();
            Run(c, "PRAGMA busy_timeout=10000");
            return c;
        }

        /// <summary>A session's own connection to a database, with master attached for the server-wide views.</summary>
        public static SqliteConnection Open(Db db)
        {
            var c = Connect(db.Data);
            if (db.Id != 1) Run(c, "ATTACH DATABASE @0 AS master", masterFile);
            return c;
        }

        static SqliteCommand Command(SqliteConnection c, string sql, object[] args)
        {
            var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++) cmd.Parameters.Add(new SqliteParameter("@" + i, args[i] ?? DBNull.Value));
            return cmd;
        }

        public static int Run(SqliteConnection c, string sql, params object[] args)
        {
            using (var cmd = Command(c, sql, args)) return cmd.ExecuteNonQuery();
        }

        public static object Scalar(SqliteConnection c, string sql, params object[] args)
        {
            using (var cmd = Command(c, sql, args)) return cmd.ExecuteScalar();
        }

        public static List<object[]> Rows(SqliteConnection c, string sql, params object[] args)
        {
            var rows = new List<object[]>();
            using (var cmd = Command(c, sql, args))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var v = new object[r.FieldCount];
                    r.GetValues(v);
                    rows.Add(v);
                }
            return rows;
        }

        static byte[] Hash(string password)
        {
            // An unsalted SHA-256 of the UTF-16 password is kept; SQL Server stores a salted
            // SHA-512 hash.
            using (var sha = SHA256.Create()) return sha.ComputeHash(Encoding.Unicode.GetBytes(password ?? ""));
        }

        /// <summary>Paths arrive in Windows form; on this machine they are joined with "/".</summary>
        public static string Fix(string path) =>
            Path.GetFullPath(Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path);

        public static Db Find(string name)
        {
            lock (Lock)
            {
                var r = Rows(master, "SELECT database_id, name, data_file, log_file FROM sys_databases WHERE name = @0", name);
                return r.Count == 0 ? null : new Db { Id = (long)r[0][0], Name = (string)r[0][1], Data = (string)r[0][2], Log = (string)r[0][3] };
            }
        }

        static void Register(string name, SqliteConnection c, string data, string log, string collation)
        {
            // database_id comes from SQLite's rowid, so the first database after master gets 2; in
            // SQL Server, ids 2 to 4 are tempdb, model and msdb, and user databases begin at 5.
            Run(master, "INSERT INTO sys_databases(name, collation_name, state_desc, recovery_model_desc, create_date, data_file, log_file) " +
                        "VALUES (@0, @1, 'ONLINE', 'FULL', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @2, @3)",
                name, collation ?? "Latin1_General_CI_AS", data, log);
            open[name] = c;
        }

        static void Remove(Db db)
        {
            open[db.Name].Dispose();
            open.Remove(db.Name);
            foreach (var f in new[] { db.Data, db.Log, db.Data + "-wal", db.Data + "-shm" }) File.Delete(f);
            Run(master, "DELETE FROM sys_databases WHERE database_id = @0", db.Id);
        }

        public static void Create(string name, string collation, string owner)
        {
            lock (Lock)
            {
                if (Find(name) != null) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                string data = Path.Combine(Folder, name + ".mdf"), log = Path.Combine(Folder, name + "_log.ldf");
                if (File.Exists(data))
                    throw new SqlError(5170, "Cannot create file '" + data + "' because it already exists. Change the file path or the file name, and retry the operation.");
                var c = Holder(data, log, true);
                // The new database holds dbo and seven fixed roles with their schemas; SQL
                // Server's also hold public, guest, sys, INFORMATION_SCHEMA, db_denydatareader and
                // db_denydatawriter.
                Run(c, DatabaseSql, owner, name, data, name + "_log", log);
                Register(name, c, data, log, collation);
            }
        }

        public static void Drop(string name)
        {
            lock (Lock)
            {
                var db = Find(name) ?? throw new SqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                if (db.Id == 1) throw new SqlError(3708, "Cannot drop the database 'master' because it is a system database.");
                Remove(db);
            }
        }

        /// <summary>ALTER DATABASE ... SET ONLINE / RECOVERY ...</summary>
        public static void Set(string name, string column, string value)
        {
            lock (Lock)
                if (Run(master, "UPDATE sys_databases SET " + column + " = @1 WHERE name = @0", name, value) == 0)
                    throw new SqlError(5011, "User does not have permission to alter database '" + name + "', the database does not exist, or the database is not in a state that allows access checks.");
        }

        /// <summary>BACKUP DATABASE: a consistent copy of the database file (with its file list) at the path.</summary>
        public static long Backup(string name, string path)
        {
            lock (Lock)
            {
                var db = Find(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
                path = Fix(path);
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                    throw new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error 3(The system cannot find the path specified.).");
                // An existing file is replaced; by default (NOINIT), SQL Server instead appends a
                // new backup set to the media.
                File.Delete(path);
                Run(open[db.Name], "VACUUM INTO @0", path);
                return new FileInfo(path).Length / 8192;
            }
        }

        /// <summary>Opens a backup file to read its file list (RESTORE FILELISTONLY).</summary>
        public static SqliteConnection OpenBackup(string path)
        {
            path = Fix(path);
            if (!File.Exists(path))
                throw new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error 2(The system cannot find the file specified.).");
            try
            {
                var c = Connect(path, false, "Default");
                Scalar(c, "SELECT count(*) FROM sys_database_files");
                return c;
            }
            catch (SqliteException)
            {
                throw new SqlError(3241, "The media family on device '" + path + "' is incorrectly formed. SQL Server cannot process this media family.");
            }
        }

        /// <summary>RESTORE DATABASE: places the backup's files where MOVE says (or where they were) and opens the database.</summary>
        public static long Restore(string name, string path, Dictionary<string, string> moves, bool replace)
        {
            lock (Lock)
            {
                List<object[]> files;
                using (var c = OpenBackup(path)) files = Rows(c, "SELECT type, name, physical_name FROM sys_database_files ORDER BY file_id");
                foreach (var m in moves.Keys.Where(m => !files.Any(f => m.Equals((string)f[1], StringComparison.OrdinalIgnoreCase))))
                    throw new SqlError(3234, "Logical file '" + m + "' is not part of database '" + name + "'. Use RESTORE FILELISTONLY to list the logical file names.");
                var old = Find(name);
                // Without REPLACE, an existing database is always refused with 3154; SQL Server
                // gives that error only when the backup is of another database.
                if (old != null && !replace)
                    throw new SqlError(3154, "The backup set holds a backup of a database other than the existing '" + name + "' database.");
                string data = null, log = null;
                foreach (var f in files)
                {
                    string target = moves.TryGetValue((string)f[1], out string to) ? Fix(to) : (string)f[2];
                    if ((string)f[0] == "D") data = target; else log = target;
                    var user = Scalar(master, "SELECT name FROM sys_databases WHERE (data_file = @0 OR log_file = @0) AND name <> @1", target, name);
                    if (user != null) throw new SqlError(1834, "The file '" + target + "' cannot be overwritten.  It is being used by database '" + user + "'.");
                    if (!Directory.Exists(Path.GetDirectoryName(target)))
                        throw new SqlError(5133, "Directory lookup for the file \"" + target + "\" failed with the operating system error 2(The system cannot find the file specified.).");
                }
                if (old != null) Remove(old);
                File.Delete(data + "-wal");
                File.Delete(data + "-shm");
                File.Copy(Fix(path), data, true);
                var db = Holder(data, log);
                Run(db, "UPDATE sys_database_files SET physical_name = CASE type WHEN 'D' THEN @0 ELSE @1 END", data, log);
                Register(name, db, data, log, null);
                return new FileInfo(data).Length / 8192;
            }
        }

        /// <summary>The default database of a SQL login whose password matches; null when the login fails.</summary>
        public static string CheckLogin(string user, string password)
        {
            lock (Lock)
            {
                var r = Rows(master, "SELECT password_hash, default_database_name, is_disabled FROM sys_server_principals WHERE name = @0 AND type = 'S'", user);
                if (r.Count == 0 || !Hash(password).SequenceEqual((byte[])r[0][0]) || (bool)r[0][2]) return null;
                // LoginMode 1 (set through xp_instance_regwrite) allows Windows logins only.
                if (Convert.ToInt32(Scalar(master, "SELECT IFNULL((SELECT value FROM sys_configurations WHERE name = 'login mode'), 2)")) == 1) return null;
                return (string)r[0][1];
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        struct GssBuffer { public IntPtr Length, Value; }
        const string Gss = "libgssapi_krb5.so.2";
        [DllImport(Gss)]
        static extern uint gss_accept_sec_context(out uint minor, ref IntPtr context, IntPtr cred, ref GssBuffer input, IntPtr bindings,
                                                  ref IntPtr name, IntPtr mech, out GssBuffer output, IntPtr flags, IntPtr time, IntPtr delegated);
        [DllImport(Gss)]
        static extern uint gss_display_name(out uint minor, IntPtr name, out GssBuffer text, IntPtr type);
        [DllImport(Gss)]
        static extern uint gss_release_buffer(out uint minor, ref GssBuffer buffer);
        [DllImport(Gss)]
        static extern uint gss_release_name(out uint minor, ref IntPtr name);
        [DllImport(Gss)]
        static extern uint gss_delete_sec_context(out uint minor, ref IntPtr context, IntPtr output);

        static byte[] Take(ref GssBuffer b)
        {
            var r = new byte[(int)b.Length];
            if (r.Length > 0) Marshal.Copy(b.Value, r, 0, r.Length);
            gss_release_buffer(out _, ref b);
            return r;
        }

        /// <summary>
        /// Windows sign-in: one round of the SSPI exchange (the token in LOGIN7, then SSPI messages), checked by Kerberos
        /// (GSS-API) with the service keys of the default keytab. Returns the Windows login (DOMAIN\user, the domain being
        /// the realm's first label) once the client is known; null while Kerberos needs another round (reply holds the
        /// server's token) or when the token is refused (reply null).
        /// </summary>
        public static string WindowsLogin(ref IntPtr context, byte[] sspi, out byte[] reply, out string defaultDatabase)
        {
            defaultDatabase = null;
            reply = null;
            IntPtr name = IntPtr.Zero, input = Marshal.AllocHGlobal(sspi.Length);
            try
            {
                Marshal.Copy(sspi, 0, input, sspi.Length);
                var token = new GssBuffer { Length = (IntPtr)sspi.Length, Value = input };
                uint major = gss_accept_sec_context(out _, ref context, IntPtr.Zero, ref token, IntPtr.Zero, ref name, IntPtr.Zero,
                                                    out GssBuffer output, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
                byte[] answer = Take(ref output);
                if (major == 1) { reply = answer; return null; } // GSS_S_CONTINUE_NEEDED
                gss_delete_sec_context(out _, ref context, IntPtr.Zero);
                if (major != 0 || gss_display_name(out _, name, out GssBuffer text, IntPtr.Zero) != 0) return null;
                string[] principal = Encoding.UTF8.GetString(Take(ref text)).Split('@');
                // SQL Server uses the NetBIOS domain name, which need not match the realm's first
                // label.
                string login = principal[1].Split('.')[0] + "\\" + principal[0];
                lock (Lock)
                {
                    // Setup makes the account that installs the server (the one it runs as) an administrator.
                    if (principal[0] == Environment.UserName && !LoginExists(login)) CreateLogin(login, null, "master", true);
                    defaultDatabase = (string)Scalar(master, "SELECT default_database_name FROM sys_server_principals WHERE name = @0 AND type = 'U' AND NOT is_disabled", login);
                }
                return defaultDatabase == null ? throw new SqlError(18456, "Login failed for user '" + login + "'.", 14) : login;
            }
            finally
            {
                if (name != IntPtr.Zero) gss_release_name(out _, ref name);
                Marshal.FreeHGlobal(input);
            }
        }

        /// <summary>
        /// sa and the Windows login of the account the server runs as (setup's administrators) may use every database,
        /// anyone may use master, other logins the databases that have a user for them.
        /// </summary>
        public static bool CanUse(string login, Db db)
        {
            if (db.Id == 1 || login.Equals("sa", StringComparison.OrdinalIgnoreCase)) return true;
            lock (Lock)
                return login.EndsWith("\\" + Environment.UserName) && Scalar(master, "SELECT type FROM sys_server_principals WHERE name = @0", login) as string == "U"
                    || Convert.ToInt64(Scalar(open[db.Name], "SELECT count(*) FROM sys_database_principals WHERE login_name = @0", login)) > 0;
        }

        public static bool LoginExists(string name)
        {
            lock (Lock) return Scalar(master, "SELECT name FROM sys_server_principals WHERE name = @0", name) != null;
        }

        public static void CreateLogin(string name, string password, string defaultDatabase, bool windows)
        {
            lock (Lock)
            {
                if (LoginExists(name)) throw new SqlError(15025, "The server principal '" + name + "' already exists.");
                // A Windows name is not looked up and a password meets no policy; SQL Server
                // refuses an unknown Windows account with 15401 and, with CHECK_POLICY on by
                // default, a weak password.
                Run(master, "INSERT INTO sys_server_principals(name, type, password_hash, default_database_name, is_disabled) VALUES (@0, @1, @2, @3, 0)",
                    name, windows ? "U" : "S", windows ? null : Hash(password), defaultDatabase);
            }
        }

        public static void AlterLogin(string name, string password, bool? enable)
        {
            lock (Lock)
            {
                int n = password != null ? Run(master, "UPDATE sys_server_principals SET password_hash = @1 WHERE name = @0", name, Hash(password))
                      : Run(master, "UPDATE sys_server_principals SET is_disabled = @1 WHERE name = @0", name, enable == false);
                if (n == 0) throw new SqlError(15151, "Cannot alter the login '" + name + "', because it does not exist or you do not have permission.");
            }
        }

        /// <summary>sp_configure and the login mode: kept in sys.configurations.</summary>
        public static int Configure(string name, int value)
        {
            lock (Lock)
            {
                int old = Convert.ToInt32(Scalar(master, "SELECT IFNULL((SELECT value FROM sys_configurations WHERE name = @0), 0)", name));
                // Any name is accepted and takes effect at once; SQL Server rejects an unknown
                // option with 15123, hides advanced ones until show advanced options is 1, and
                // applies a change after RECONFIGURE.
                Run(master, "INSERT OR REPLACE INTO sys_configurations VALUES (@0, @1)", name, value);
                return old;
            }
        }

        /// <summary>
        /// Fills sys.dm_db_index_physical_stats for the session's database from SQLite's page list (dbstat): page
        /// count of each table and index, and the share of leaf pages that do not follow the one before them.
        /// </summary>
        public static void IndexStats(SqliteConnection c, long dbId)
        {
            // Every table counts as a clustered index with index_id 1; SQL Server gives a table
            // without a clustered index index_id 0 and type HEAP.
            Run(c, @"CREATE TEMP TABLE IF NOT EXISTS sys_dm_db_index_physical_stats(database_id int, object_id int, index_id int, index_type_desc nvarchar(60),
  alloc_unit_type_desc nvarchar(60), avg_fragmentation_in_percent float, fragment_count bigint, page_count bigint);
DELETE FROM temp.sys_dm_db_index_physical_stats;
WITH p AS (SELECT name, pagetype, pageno - lag(pageno) OVER (PARTITION BY name, pagetype ORDER BY path) AS step FROM dbstat),
  s AS (SELECT name, count(*) AS pages, sum(pagetype = 'leaf') AS leaves, sum(pagetype = 'leaf' AND step <> 1) AS jumps FROM p GROUP BY name)
INSERT INTO temp.sys_dm_db_index_physical_stats
SELECT @0, t.rowid, CASE m.type WHEN 'index' THEN m.rowid ELSE 1 END, CASE m.type WHEN 'index' THEN 'NONCLUSTERED INDEX' ELSE 'CLUSTERED INDEX' END,
  'IN_ROW_DATA', 100.0 * s.jumps / max(s.leaves, 1), s.jumps + 1, s.pages
FROM s JOIN main.sqlite_master m ON m.name = s.name JOIN main.sqlite_master t ON t.type = 'table' AND t.name = m.tbl_name;", dbId);
        }
    }
}
