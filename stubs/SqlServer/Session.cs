// Stand-in for SQL Server: one client connection (login, batches, RPC, transactions) and the statements the server runs itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    class Session
    {
        static int lastSpid = 50;
        readonly Tds io;
        Writer w;
        SqliteConnection conn;
        string initialDb;
        byte[] tran, login7;
        IntPtr gss;
        Dictionary<string, object> prm = new Dictionary<string, object>();

        public string Db = "master", Login = "";
        public long DbId = 1;
        public short Spid;

        public Session(Stream stream)
        {
            Spid = (short)Interlocked.Increment(ref lastSpid);
            io = new Tds(stream, Spid);
        }

        public void Run()
        {
            try
            {
                for (bool ok = true; ok;)
                {
                    var m = io.Read(out byte type, out byte status);
                    if (m == null) return;
                    w = new Writer();
                    if (type == 0x12) PreLogin();
                    else if (type == 0x10) ok = LoginRequest(m);
                    else if (type == 0x11) ok = Sspi(m);
                    else if (type == 0x06) w.Done(0xFD, 0x20, 0);
                    else
                    {
                        if ((status & 0x18) != 0) Reset((status & 0x08) != 0);
                        var b = new Buf(m);
                        b.SkipHeaders();
                        if (type == 0x01) Batch(b.Ucs((m.Length - b.P) / 2), new Dictionary<string, object>(), false);
                        else if (type == 0x03) Rpc(b);
                        else if (type == 0x0E) Transaction(b);
                    }
                    io.Send(w.M.ToArray());
                }
            }
            catch (Exception e) { if (!(e is IOException)) Console.Error.WriteLine("[" + Spid + "] " + e); }
            finally { conn?.Dispose(); }
        }

        /// <summary>PRELOGIN answer: version, encryption not supported, instance matches, MARS off.</summary>
        void PreLogin()
        {
            byte[][] options = { Tds.Version.Concat(new byte[2]).ToArray(), new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.U8(i); w.U8(offset >> 8); w.U8(offset); w.U8(0); w.U8(options[i].Length);
                offset += options[i].Length;
            }
            w.U8(0xFF);
            foreach (var o in options) w.Raw(o);
        }

        bool LoginRequest(byte[] m)
        {
            login7 = m;
            int U(int o) => m[o] | m[o + 1] << 8;
            string S(int o) => Encoding.Unicode.GetString(m, U(o), U(o + 2) * 2);
            string user = S(40);
            var pw = new byte[U(46) * 2];
            for (int i = 0; i < pw.Length; i++)
            {
                int x = m[U(44) + i] ^ 0xA5;
                pw[i] = (byte)(x >> 4 | x << 4);
            }
            if ((m[25] & 0x80) != 0)
            {
                int cb = U(80) == 0xFFFF ? BitConverter.ToInt32(m, 90) : U(80);
                var sspi = new byte[cb];
                Array.Copy(m, U(78), sspi, 0, cb);
                return Sspi(sspi);
            }
            string defaultDb = Server.CheckLogin(user, Encoding.Unicode.GetString(pw));
            if (defaultDb == null) return LoginFailed(18456, "Login failed for user '" + user + "'.");
            Login = user;
            return LoggedIn(defaultDb);
        }

        /// <summary>A round of the Windows sign-in; while Kerberos needs another one the server's token goes back (SSPI token).</summary>
        bool Sspi(byte[] token)
        {
            string login, defaultDb;
            byte[] reply;
            try { login = Server.WindowsLogin(ref gss, token, out reply, out defaultDb); }
            catch (SqlError e) { return LoginFailed(e.Number, e.Message); }
            if (login != null)
            {
                Login = login;
                return LoggedIn(defaultDb);
            }
            if (reply == null) return LoginFailed(18452, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.");
            w.Sized(0xED, x => x.Raw(reply));
            return true;
        }

        bool LoggedIn(string defaultDb)
        {
            var m = login7;
            string database = Encoding.Unicode.GetString(m, m[68] | m[69] << 8, (m[70] | m[71] << 8) * 2);
            try { Use(database != "" ? database : defaultDb); }
            catch (SqlError e)
            {
                Console.Error.WriteLine("[" + Spid + "] " + e.Message);
                w.Message(4060, "Cannot open database \"" + (database != "" ? database : defaultDb) + "\" requested by the login. The login failed.", 11);
                return LoginFailed(18456, "Login failed for user '" + Login + "'.");
            }
            initialDb = Db;
            io.PacketSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
            w.EnvChange(7, Tds.Collation, new byte[0]);
            w.EnvChange(4, io.PacketSize.ToString(), "4096");
            w.LoginAck();
            w.Done(0xFD, 0, 0);
            return true;
        }

        bool LoginFailed(int number, string message)
        {
            Console.Error.WriteLine("[" + Spid + "] " + message);
            w.Message(number, message, 14);
            w.Done(0xFD, 2, 0);
            return false;
        }

        /// <summary>A pooled connection taken again: back to the login's database, transaction rolled back.</summary>
        void Reset(bool withTransaction)
        {
            // Only the database and the transaction are reset in this stub. SQL Server's
            // connection reset also clears the session's SET options, temporary tables and other
            // session state.
            w.EnvChange(18, new byte[0], new byte[0]);
            if (tran != null && withTransaction)
            {
                try { Server.Run(conn, "ROLLBACK"); } catch (SqliteException) { }
                tran = null;
            }
            if (Db != initialDb) try { Use(initialDb, false); } catch (SqlError) { }
        }

        /// <summary>Transaction manager requests (SqlConnection.BeginTransaction, Commit, Rollback).</summary>
        void Transaction(Buf b)
        {
            int request = b.U16();
            try
            {
                if (request == 5)
                {
                    // This stub starts a plain SQLite transaction and ignores the isolation level
                    // and name sent with the begin request, which SQL Server applies. Requests
                    // other than begin, commit and rollback end in error 3933 here, for example a
                    // save point request, which SQL Server carries out.
                    Server.Run(conn, "BEGIN");
                    tran = BitConverter.GetBytes(DateTime.UtcNow.Ticks);
                    w.EnvChange(8, tran, new byte[0]);
                }
                else if (request == 7 || request == 8)
                {
                    Server.Run(conn, request == 7 ? "COMMIT" : "ROLLBACK");
                    w.EnvChange((byte)(request == 7 ? 9 : 10), new byte[0], tran ?? new byte[8]);
                    tran = null;
                }
                else throw new SqlError(3933, "Transaction manager request " + request + " is not supported here.");
                w.Done(0xFD, 0, 0);
            }
            catch (Exception e) { Fail(e, 0xFD, ""); }
        }

        /// <summary>RPC: sp_executesql with its statement, its parameter declarations and the parameter values.</summary>
        void Rpc(Buf b)
        {
            bool ok = false;
            try
            {
                int n = b.U16();
                // Only sp_executesql is run by this stub. A procedure sent by id number other than
                // 10, such as sp_prepexec, becomes "#proc" and fails with error 2812, while SQL
                // Server runs these and any named procedure.
                string proc = n == 0xFFFF ? (b.U16() == 10 ? "sp_executesql" : "#proc") : b.Ucs(n);
                b.U16();
                var args = new List<KeyValuePair<string, object>>();
                while (!b.End && b.B[b.P] != 0x80 && b.B[b.P] != 0xFF)
                {
                    string name = b.Ucs(b.U8());
                    // The parameter's status flags are skipped, so this stub never returns output
                    // parameter values, where SQL Server sends them back to the client.
                    b.U8();
                    args.Add(new KeyValuePair<string, object>(name, b.Value()));
                }
                if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0)
                    throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
                ok = Batch((string)args[0].Value, args.Skip(2).ToDictionary(a => a.Key, a => a.Value), true);
            }
            catch (SqlError e) { Fail(e, 0xFF, ""); }
            // The return status is always 0 on success and -6 on failure here, rather than the
            // value the procedure itself returns.
            w.U8(0x79); w.I32(ok ? 0 : -6);
            w.Done(0xFE, ok ? 0 : 2, 0);
        }

        /// <summary>Runs the statements of a batch one after another; the first error ends the batch.</summary>
        bool Batch(string sql, Dictionary<string, object> parameters, bool rpc)
        {
            prm = parameters;
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            List<List<Tok>> statements;
            try { statements = TSql.Split(sql); }
            catch (SqlError e) { Fail(e, done, sql); return false; }
            if (statements.Count == 0 && !rpc) w.Done(0xFD, 0, 0);
            for (int i = 0; i < statements.Count; i++)
            {
                long n;
                try { n = Exec(statements[i]); }
                catch (Exception e) { Fail(e, done, TSql.Text(statements[i])); return false; }
                bool more = rpc || i < statements.Count - 1;
                w.Done(done, (more ? 1 : 0) | (n >= 0 ? 0x10 : 0), Math.Max(n, 0));
            }
            return true;
        }

        void Fail(Exception e, byte done, string statement)
        {
            var se = e as SqlError;
            // Errors raised by SQLite get SQL Server numbers only for a missing table or column, a
            // syntax error, a UNIQUE or a NOT NULL constraint. Any other failure is reported as
            // error 50000 with SQLite's text, which SQL Server would not use for engine errors.
            if (se == null)
            {
                string m = e.Message.Replace("\r", "").Replace("\n", ": ");
                var missing = Regex.Match(m, "no such (table|column): (.*)$");
                if (missing.Success) se = new SqlError(missing.Groups[1].Value == "table" ? 208 : 207,
                    "Invalid " + (missing.Groups[1].Value == "table" ? "object" : "column") + " name '" + missing.Groups[2].Value + "'.");
                else se = new SqlError(m.Contains("syntax error") ? 102 : m.Contains("UNIQUE constraint") ? 2627 : m.Contains("NOT NULL constraint") ? 515 : 50000, m);
            }
            Console.Error.WriteLine("[" + Spid + "] error " + se.Number + ": " + se.Message + " in: " + statement);
            w.Message(se.Number, se.Message, se.Class);
            w.Done(done, 2 | (done == 0xFF ? 1 : 0), 0);
        }

        /// <summary>Runs one statement: the server's own statements here, everything else on SQLite. Returns its row count or -1.</summary>
        long Exec(List<Tok> s)
        {
            string a = s[0].T.ToUpperInvariant(), b = s.Count > 1 ? s[1].T.ToUpperInvariant() : "";
            switch (a)
            {
                case "USE":
                    Use(Val(s[1]));
                    return -1;
                case "CREATE" when b == "DATABASE":
                    int collate = s.FindIndex(x => x.Is("COLLATE"));
                    Server.Create(Val(s[2]), collate > 0 ? s[collate + 1].T : null, Login);
                    return -1;
                case "DROP" when b == "DATABASE":
                    foreach (var t in s.Skip(2).Where(t => t.Ident && !t.Is("IF") && !t.Is("EXISTS"))) Server.Drop(t.T);
                    return -1;
                case "ALTER" when b == "DATABASE":
                    string option = s.Count > 4 && s[3].Is("SET") ? s[4].T.ToUpperInvariant() : "";
                    if (option == "ONLINE") Server.Set(Val(s[2]), "state_desc", option);
                    else if (option == "RECOVERY" && s.Count > 5) Server.Set(Val(s[2]), "recovery_model_desc", s[5].T.ToUpperInvariant());
                    else throw new SqlError(102, "This ALTER DATABASE option is not supported here.");
                    return -1;
                case "BACKUP" when b == "DATABASE":
                    long pages = Server.Backup(Val(s[2]), Arg(s, "DISK"));
                    w.Message(3211, "100 percent processed.", 0, true);
                    w.Message(3014, "BACKUP DATABASE successfully processed " + pages + " pages.", 0, true);
                    return -1;
                case "RESTORE" when b == "FILELISTONLY":
                    using (var c = Server.OpenBackup(Arg(s, "DISK")))
                        return Query(c, "SELECT name AS LogicalName, physical_name AS PhysicalName, type AS Type, CASE type WHEN 'D' THEN 'PRIMARY' END AS FileGroupName, " +
                                        "CASE type WHEN 'D' THEN page_count * page_size ELSE 0 END AS Size, 35184372080640 AS MaxSize, file_id AS FileId " +
                                        "FROM sys_database_files, pragma_page_count(), pragma_page_size() ORDER BY file_id", false);
                case "RESTORE" when b == "DATABASE":
                    var moves = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i + 3 < s.Count; i++)
                        if (s[i].Is("MOVE")) moves[Val(s[i + 1])] = Val(s[i + 3]);
                    pages = Server.Restore(Val(s[2]), Arg(s, "DISK"), moves, s.Any(x => x.Is("REPLACE")));
                    w.Message(3211, "100 percent processed.", 0, true);
                    w.Message(3014, "RESTORE DATABASE successfully processed " + pages + " pages.", 0, true);
                    return -1;
                case "DBCC" when b == "SHRINKFILE":
                    return ShrinkFile(s[2].Is("(") ? s[3] : s[2]);
                case "CREATE" when b == "LOGIN":
                    Server.CreateLogin(Val(s[2]), Arg(s, "PASSWORD") ?? throw new SqlError(102, "CREATE LOGIN needs WITH PASSWORD here."),
                                       Arg(s, "DEFAULT_DATABASE") ?? "master", false);
                    return -1;
                case "ALTER" when b == "LOGIN":
                    Server.AlterLogin(Val(s[2]), Arg(s, "PASSWORD"), s.Any(x => x.Is("ENABLE")) ? true : (bool?)null);
                    return -1;
                case "CREATE" when b == "USER":
                    CreateUser(Val(s[2]), Arg(s, "LOGIN"));
                    return -1;
                case "ALTER" when b == "AUTHORIZATION":
                    int k = s.FindIndex(x => x.Is("::")), to = s.FindIndex(x => x.Is("TO"));
                    if (k < 0 || !s[k - 1].Is("SCHEMA") || to < 0) throw new SqlError(102, "Only ALTER AUTHORIZATION ON SCHEMA::name TO principal is supported here.");
                    Authorize(Val(s[k + 1]), Val(s[to + 1]));
                    return -1;
                case "ALTER" when b == "ROLE" && s.Count > 5 && s[3].Is("ADD"):
                    Member(Val(s[2]), Val(s[5]));
                    return -1;
                case "ALTER" when b == "INDEX":
                    int r = s.FindIndex(x => x.Is("REBUILD"));
                    if (r < 0 || !s[2].Is("ALL")) throw new SqlError(102, "Only ALTER INDEX ALL ON table REBUILD is supported here.");
                    Server.Run(conn, "REINDEX " + new Tok(K.Name, s[r - 1].T));
                    return -1;
                case "EXEC":
                case "EXECUTE":
                    return Procedure(s);
                // RECONFIGURE does nothing in this stub, while SQL Server installs the values
                // changed by sp_configure.
                case "RECONFIGURE":
                    return -1;
            }
            string sql = TSql.Rewrite(s, this, out bool indexStats);
            if (indexStats) Server.IndexStats(conn, DbId);
            return Query(conn, sql, a == "INSERT" || a == "UPDATE" || a == "DELETE");
        }

        /// <summary>The value of a token: a literal, a name, or an @parameter of the RPC.</summary>
        string Val(Tok t)
        {
            if (t.K != K.Var) return t.T;
            if (!prm.TryGetValue(t.T, out object v)) throw new SqlError(137, "Must declare the scalar variable \"" + t.T + "\".");
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>The value after a keyword, as in DISK = N'...' or PASSWORD = N'...'.</summary>
        string Arg(List<Tok> s, string word)
        {
            int i = s.FindIndex(x => x.Is(word));
            if (i < 0 || i + 1 >= s.Count) return null;
            if (s[i + 1].Is("=")) i++;
            return i + 1 < s.Count ? Val(s[i + 1]) : null;
        }

        void Use(string name, bool message = true)
        {
            var db = Server.Find(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (!Server.CanUse(Login, db))
                throw new SqlError(916, "The server principal \"" + Login + "\" is not able to access the database \"" + db.Name + "\" under the current security context.", 14);
            var c = Server.Open(db);
            conn?.Dispose();
            conn = c;
            string old = Db;
            Db = db.Name;
            DbId = db.Id;
            w.EnvChange(1, Db, old);
            if (message) w.Message(5701, "Changed database context to '" + Db + "'.", 0, true);
        }

        /// <summary>DBCC SHRINKFILE of the log file: it is emptied (a truncating checkpoint).</summary>
        long ShrinkFile(Tok file)
        {
            // Only log files are shrunk in this stub, by a truncating WAL checkpoint, and
            // MinimumSize is always 0. SQL Server also shrinks data files and reports their real
            // minimum size.
            var f = Server.Rows(conn, "SELECT file_id, physical_name FROM sys_database_files WHERE file_id = @0 AND type = 'L'", Val(file));
            if (f.Count == 0)
                throw new SqlError(8985, "Could not locate log file '" + file.T + "' for database '" + Db + "' in sys.database_files.");
            Server.Run(conn, "PRAGMA wal_checkpoint(TRUNCATE)");
            long size = new FileInfo((string)f[0][1]).Length / 8192;
            return Query(conn, "SELECT @0 AS DbId, @1 AS FileId, @2 AS CurrentSize, 0 AS MinimumSize, @2 AS UsedPages, @2 AS EstimatedPages", false,
                         new Dictionary<string, object> { { "@0", DbId }, { "@1", f[0][0] }, { "@2", size } });
        }

        void CreateUser(string name, string login)
        {
            if (login != null && !Server.LoginExists(login)) throw new SqlError(15007, "'" + login + "' is not a valid login or you do not have permission.");
            if (Server.Scalar(conn, "SELECT name FROM sys_database_principals WHERE name = @0", name) != null)
                throw new SqlError(15023, "User, group, or role '" + name + "' already exists in the current database.");
            Server.Run(conn, "INSERT INTO sys_database_principals(name, type, type_desc, login_name) VALUES (@0, 'S', 'SQL_USER', @1)", name, login);
        }

        void Authorize(string schema, string principal)
        {
            var id = Server.Scalar(conn, "SELECT principal_id FROM sys_database_principals WHERE name = @0", principal)
                     ?? throw new SqlError(15151, "Cannot find the user '" + principal + "', because it does not exist or you do not have permission.");
            if (Server.Run(conn, "UPDATE sys_schemas SET principal_id = @1 WHERE name = @0", schema, id) == 0)
                throw new SqlError(15151, "Cannot find the schema '" + schema + "', because it does not exist or you do not have permission.");
        }

        void Member(string role, string member)
        {
            var r = Server.Scalar(conn, "SELECT principal_id FROM sys_database_principals WHERE name = @0 AND type = 'R'", role)
                    ?? throw new SqlError(15151, "Cannot alter the role '" + role + "', because it does not exist or you do not have permission.");
            var m = Server.Scalar(conn, "SELECT principal_id FROM sys_database_principals WHERE name = @0", member)
                    ?? throw new SqlError(15151, "Cannot add the principal '" + member + "', because it does not exist or you do not have permission.");
            Server.Run(conn, "INSERT OR IGNORE INTO sys_database_role_members VALUES (@0, @1)", r, m);
        }

        /// <summary>EXEC of the server procedures the program calls: sp_configure and the login mode in xp_instance_regwrite.</summary>
        long Procedure(List<Tok> s)
        {
            var args = s.Skip(2).Where(t => !t.Is(",")).Select(Val).ToList();
            string proc = s.Count > 1 ? s[1].T : "";
            if (proc.Equals("sp_configure", StringComparison.OrdinalIgnoreCase) && args.Count == 2 && int.TryParse(args[1], out int value))
            {
                int old = Server.Configure(args[0], value);
                w.Message(15457, "Configuration option '" + args[0] + "' changed from " + old + " to " + value + ". Run the RECONFIGURE statement to install.", 0, true);
                return -1;
            }
            if (proc.Equals("xp_instance_regwrite", StringComparison.OrdinalIgnoreCase) && args.Count == 5
                && args[2].Equals("LoginMode", StringComparison.OrdinalIgnoreCase) && int.TryParse(args[4], out value))
            {
                // The login mode takes effect here at once. SQL Server reads it from the registry
                // only when the service restarts.
                Server.Configure("login mode", value);
                return -1;
            }
            throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
        }

        /// <summary>Runs SQL on SQLite and writes its rows with the TDS types of the columns' declared types.</summary>
        long Query(SqliteConnection c, string sql, bool dml, Dictionary<string, object> parameters = null)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var p in parameters ?? prm) cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value));
                using (var r = cmd.ExecuteReader())
                {
                    if (r.FieldCount == 0) return dml ? r.RecordsAffected : -1;
                    var rows = new List<object[]>();
                    while (r.Read())
                    {
                        var v = new object[r.FieldCount];
                        for (int i = 0; i < v.Length; i++) v[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                        rows.Add(v);
                    }
                    var cols = Enumerable.Range(0, r.FieldCount).Select(i => Column(r.GetName(i), r.GetDataTypeName(i), rows.Select(v => v[i]).Where(v => v != null).ToList())).ToList();
                    w.ColMetadata(cols);
                    foreach (var v in rows) w.Row(cols, v);
                    return rows.Count;
                }
            }
        }

        /// <summary>The TDS type for a declared column type (or, for an expression, for the values it gave).</summary>
        static Col Column(string name, string declared, List<object> values)
        {
            var c = new Col { Name = name };
            string d = (declared ?? "").ToLowerInvariant();
            int paren = d.IndexOf('(');
            string type = (paren < 0 ? d : d.Substring(0, paren)).Trim();
            var size = paren < 0 ? new int[0] : d.Substring(paren + 1).TrimEnd(')', ' ').Split(',').Select(x => int.TryParse(x.Trim(), out int n) ? n : -1).ToArray();
            var first = values.FirstOrDefault();
            if (type == "") type = first is long ? "int" : "nvarchar";
            void Set(byte t, int len) { c.Type = t; c.Len = len; }
            switch (type)
            {
                case "bigint": Set(0x26, 8); break;
                case "int": case "integer":
                    Set(0x26, values.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? 4 : 8);
                    break;
                case "bit": Set(0x68, 1); break;
                case "float": Set(0x6D, 8); break;
                case "decimal":
                    Set(0x6A, 17);
                    c.Prec = (byte)(size.Length > 0 && size[0] > 0 ? size[0] : 18);
                    c.Scale = (byte)(size.Length > 1 && size[1] > 0 ? size[1] : 0);
                    break;
                case "datetime": Set(0x6F, 8); break;
                case "uniqueidentifier": Set(0x24, 16); break;
                default:
                    bool binary = type == "varbinary";
                    bool unicode = !binary && type != "char";
                    c.Type = binary ? (byte)0xA5 : unicode ? (byte)0xE7 : (byte)0xAF;
                    int n = size.Length > 0 ? size[0] : -1;
                    int longest = values.Select(v => v is byte[] bytes ? bytes.Length : Convert.ToString(v, CultureInfo.InvariantCulture).Length * (unicode ? 2 : 1)).DefaultIfEmpty(0).Max();
                    c.Len = n < 0 || (unicode ? n * 2 : n) > 8000 || longest > 8000 ? -1 : Math.Max(unicode ? n * 2 : n, longest);
                    break;
            }
            return c;
        }
    }
}
