// Stand-in for SMO's Backup and Restore (Microsoft.SqlServer.SmoExtended): BACKUP and RESTORE statements sent through the ServerConnection, with the server's progress messages passed on as PercentComplete.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Smo
{
    public enum DeviceType { File }
    public enum BackupActionType { Database }
    public enum RestoreActionType { Database }

    public class BackupDeviceItem
    {
        /// <summary>
        /// The device type is dropped; every device becomes DISK in the statement.
        /// </summary>
        public BackupDeviceItem(string name, DeviceType deviceType) { Name = name; }

        public string Name { get; }
    }

    public class BackupDeviceList : List<BackupDeviceItem>
    {
        public void AddDevice(string name, DeviceType deviceType) { Add(new BackupDeviceItem(name, deviceType)); }
    }

    public class RelocateFile
    {
        public RelocateFile(string logicalFileName, string physicalFileName) { LogicalFileName = logicalFileName; PhysicalFileName = physicalFileName; }

        public string LogicalFileName { get; }
        public string PhysicalFileName { get; }
    }

    public class PercentCompleteEventArgs : EventArgs
    {
        internal PercentCompleteEventArgs(int percent, SqlError error) { Percent = percent; Error = error; }

        public int Percent { get; }
        // The server message that told the progress.
        public SqlError Error { get; }
    }

    public abstract class BackupRestoreBase
    {
        public string Database { get; set; }
        public BackupDeviceList Devices { get; } = new BackupDeviceList();
        public event EventHandler<PercentCompleteEventArgs> PercentComplete;

        // Runs the statement with STATS = 10, so the server reports "N percent processed." as it
        // goes; each report is raised here.
        internal void Executar(Server server, string sql, SqlCommand cmd)
        {
            using (var con = server.ConnectionContext.Abrir())
            {
                con.InfoMessage += (s, e) =>
                {
                    foreach (SqlError erro in e.Errors)
                    {
                        Match m = Regex.Match(erro.Message, @"^(\d+) percent processed");
                        if (m.Success) Relatar(int.Parse(m.Groups[1].Value), erro);
                    }
                };
                // The step is fixed at 10; SMO takes it from PercentCompleteNotification, whose
                // default is 10.
                cmd.CommandText = sql + " STATS = 10";
                cmd.CommandTimeout = 0;
                cmd.Connection = con;
                // A server error comes out as the SqlException itself; SMO wraps it in
                // FailedOperationException.
                cmd.ExecuteNonQuery();
            }
        }

        void Relatar(int percent, SqlError erro) { PercentComplete?.Invoke(this, new PercentCompleteEventArgs(percent, erro)); }

        // "TO DISK = @disco0, DISK = @disco1" with the devices as parameters.
        internal string Discos(SqlCommand cmd)
        {
            var discos = new List<string>();
            for (int i = 0; i < Devices.Count; i++)
            {
                discos.Add("DISK = @disco" + i);
                cmd.Parameters.AddWithValue("@disco" + i, Devices[i].Name);
            }
            return string.Join(", ", discos);
        }
    }

    public class Backup : BackupRestoreBase
    {
        /// <summary>
        /// The action is not kept, and a database backup is always built; SMO's BackupActionType
        /// also has Files and Log.
        /// </summary>
        public BackupActionType Action { set { } }

        public void SqlBackup(Server srv)
        {
            var cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@banco", Database);
            Executar(srv, "BACKUP DATABASE @banco TO " + Discos(cmd) + " WITH", cmd);
        }
    }

    public class Restore : BackupRestoreBase
    {
        public RestoreActionType Action { set { } }
        public bool ReplaceDatabase { get; set; }
        public List<RelocateFile> RelocateFiles { get; } = new List<RelocateFile>();

        public void SqlRestore(Server srv)
        {
            var cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@banco", Database);
            string sql = "RESTORE DATABASE @banco FROM " + Discos(cmd) + " WITH" + (ReplaceDatabase ? " REPLACE," : "");
            for (int i = 0; i < RelocateFiles.Count; i++)
            {
                sql += " MOVE @logico" + i + " TO @fisico" + i + ",";
                cmd.Parameters.AddWithValue("@logico" + i, RelocateFiles[i].LogicalFileName);
                cmd.Parameters.AddWithValue("@fisico" + i, RelocateFiles[i].PhysicalFileName);
            }
            Executar(srv, sql, cmd);
        }
    }
}
