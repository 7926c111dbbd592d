// Stand-in for SMO's Server and Database (Microsoft.SqlServer.Smo): each call sends its T-SQL through the ServerConnection.
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection serverConnection) { ConnectionContext = serverConnection; Databases = new DatabaseCollection(this); }

        public ServerConnection ConnectionContext { get; }
        public DatabaseCollection Databases { get; }

        // Nothing is cached here: every property reads the server when asked.
        public void Refresh() { }
    }

    public class DatabaseCollection
    {
        readonly Server server;

        internal DatabaseCollection(Server server) { this.server = server; }

        // The database of that name, or null when the server has none.
        public Database this[string name]
        {
            get
            {
                using (var con = server.ConnectionContext.Abrir())
                {
                    var cmd = new SqlCommand("SELECT name FROM sys.databases WHERE name = @nome", con);
                    cmd.Parameters.AddWithValue("@nome", name);
                    return cmd.ExecuteScalar() == null ? null : new Database(server, name);
                }
            }
        }
    }

    public class Database
    {
        readonly Server server;

        public Database(Server server, string name) { this.server = server; Name = name; }

        public string Name { get; }
        public string Collation { get; set; }

        public void Create()
        {
            Executar("CREATE DATABASE " + Nome() + (string.IsNullOrEmpty(Collation) ? "" : " COLLATE " + Collation));
        }

        public void Drop() { Executar("DROP DATABASE " + Nome()); }

        public void SetOnline() { Executar("ALTER DATABASE " + Nome() + " SET ONLINE"); }

        // Nothing is cached here: every property reads the server when asked.
        public void Refresh() { }

        string Nome() { return "[" + Name.Replace("]", "]]") + "]"; }

        void Executar(string sql)
        {
            using (var con = server.ConnectionContext.Abrir())
                new SqlCommand(sql, con).ExecuteNonQuery();
        }
    }
}
