// Stand-in for SMO's ServerConnection (Microsoft.SqlServer.ConnectionInfo): runs T-SQL through System.Data.SqlClient.
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public ServerConnection(string serverInstance) { ServerInstance = serverInstance; }

        public string ServerInstance { get; }
        public bool LoginSecure { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool EncryptConnection { get; set; }
        public bool TrustServerCertificate { get; set; }
        public string DatabaseName { get; set; }

        // Each call opens its own connection (SMO's are not pooled either), so a USE inside one
        // script does not carry on to the next call.
        internal SqlConnection Abrir()
        {
            var cs = new SqlConnectionStringBuilder { DataSource = ServerInstance, Pooling = false, Encrypt = EncryptConnection, TrustServerCertificate = TrustServerCertificate };
            if (!string.IsNullOrEmpty(DatabaseName)) cs.InitialCatalog = DatabaseName;
            if (LoginSecure) cs.IntegratedSecurity = true;
            else { cs.UserID = Login ?? ""; cs.Password = Password ?? ""; }
            var con = new SqlConnection(cs.ConnectionString);
            con.Open();
            return con;
        }

        // Runs the batches between GO lines one after another on one connection; returns the sum
        // of the rows they changed.
        public int ExecuteNonQuery(string sqlCommand)
        {
            int total = 0;
            using (var con = Abrir())
                foreach (string lote in Regex.Split(sqlCommand, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (lote.Trim().Length == 0) continue;
                    int n = new SqlCommand(lote, con) { CommandTimeout = 0 }.ExecuteNonQuery();
                    if (n > 0) total += n;
                }
            return total;
        }

        public DataSet ExecuteWithResults(string sqlCommand)
        {
            var ds = new DataSet();
            using (var con = Abrir())
                new SqlDataAdapter(new SqlCommand(sqlCommand, con) { CommandTimeout = 0 }).Fill(ds);
            return ds;
        }
    }
}
