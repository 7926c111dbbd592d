/*
 * Manages a client's SQL Server database through SMO and ADO.NET. It restores a database from a
 * backup file, creates or upgrades the schema by running numbered script files, takes zipped
 * backups with retention, runs repair scripts and adjusts server logins. Nearly every public
 * method first calls ConnectToSQLServer or ConnectToSQLServerVM, which replaces the shared sqlsrv
 * field and then works through that Server object, so the most recent connect call decides which
 * instance later calls reach. Script files are read from folders beside the executable, and their
 * USE lines are pointed at the client database through DelimitarNome before they run. Many
 * failures are logged through FuncoesGerais or shown in message boxes and turned into a false or
 * -1 return, while others are thrown to the caller.
 */
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace atualizadorNFeBasico
{
    /// <summary>
    /// Each instance keeps a single Server in sqlsrv, so calls made on one instance share that
    /// connection and overwrite it.
    /// </summary>
    public class BancoDados
    {
        /// <summary>
        /// Null until a connect method has built a Server. executeQueryWithResult uses it without
        /// connecting first, and executeScriptSQLBackup returns false while it is null, so one of
        /// the connect methods must run before either of them.
        /// </summary>
        private Server sqlsrv;

        /// <summary>
        /// Builds a ServerConnection for the instance, using Windows or SQL authentication, and
        /// stores a new Server in sqlsrv. It returns true once that object has been built and false
        /// if building it threw; the exception is logged and not rethrown.
        /// </summary>
        public bool ConnectToSQLServer(string usuarioBD, string password, bool windowsAuth, string instanciaSQL)
        {
            try
            {
                var con = new ServerConnection(instanciaSQL);
                con.LoginSecure = windowsAuth;

                if (!con.LoginSecure)
                {
                    con.Login = usuarioBD;
                    // The client record holds the password encrypted, and it is decrypted here
                    // with the shared key before it is handed to SMO.
                    con.Password = OperacoesArquivos.DecryptString(password, OperacoesArquivos.codChave);
                    con.EncryptConnection = false;
                    con.TrustServerCertificate = true;
                }

                sqlsrv = new Server(con);
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Erro ao conectar ao sql:" + ex.Message);
                FuncoesGerais.adicionarEvento(ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Restores a backup file under the client's database name and moves its files into
        /// caminhoBancoDados. Example: nomeBancoDados "Cliente01" and caminhoBancoDados "D:\Dados"
        /// give D:\Dados\Cliente01.mdf and D:\Dados\Cliente01_log.ldf. If a database with that name
        /// already exists, it shows a message and returns false. Every outcome is reported through
        /// a message box.
        /// </summary>
        public bool RestaurarBanco(ClienteAtualizador empresa, string caminhoArquivoBkpselecionado)
        {
            try
            {
                if (!ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD,
                                        empresa.utilizarAutenticacaoWindows,
                                        empresa.instaciaSQL))
                    throw new Exception("Não foi possível conectar ao banco de dados.");

                string nomeBancoDados = empresa.nomeBancoDados;
                string caminhoBancoDados = empresa.caminhoBancoDados;
                // The fallback logical data-file name, used when the backup's file list can't be
                // read.
                string logicalName ="LanriLin";

                try
                {
                    // The lookup runs on the client's instance with its credentials. Any failure is
                    // swallowed, and the fallback logical name above is kept.
                    SqlConnection conn = new SqlConnection(StringConexao(empresa, "master"));
                    conn.Open();
                    // RESTORE FILELISTONLY returns one row per file in the backup without
                    // restoring anything. The loop takes the LogicalName of the first data row it
                    // finds.
                    SqlCommand cmd = new SqlCommand("RESTORE FILELISTONLY FROM DISK = @caminhoArquivo", conn);
                    cmd.Parameters.AddWithValue("@caminhoArquivo", caminhoArquivoBkpselecionado);
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        if (dr["Type"].ToString() == "D") // Type: Data (D) or Log file (L).
                        {
                            logicalName = dr["LogicalName"].ToString();
                            break;
                        }
                    }
                    dr.Close();
                }
                catch { }

                // The SMO Databases indexer yields null when no database has that name, and the
                // restore only goes ahead in that case.
                var db = sqlsrv.Databases[nomeBancoDados];

                if (db != null)
                {
                    MessageBox.Show("Já existe um Banco de Dados com o nome informado, não será possível restaurar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                Restore rst = new Restore();
                rst.Database = nomeBancoDados;
                rst.Action = RestoreActionType.Database;
                rst.Devices.AddDevice(caminhoArquivoBkpselecionado, DeviceType.File);
                rst.ReplaceDatabase = true;

                RelocateFile RlFile = new RelocateFile(logicalName,
                                                       Path.Combine(caminhoBancoDados, nomeBancoDados + ".mdf"));

                // The log file's logical name is taken to be the data name plus "_log". For
                // example, data "Base" gives log "Base_log". A backup whose log file has a
                // different logical name won't match this relocation.
                RelocateFile RlLogFile = new RelocateFile(logicalName + "_log",
                                                          Path.Combine(caminhoBancoDados, nomeBancoDados + "_log.ldf"));

                rst.RelocateFiles.Add(RlFile);
                rst.RelocateFiles.Add(RlLogFile);
                rst.SqlRestore(sqlsrv);

                // The database object is fetched again because the earlier lookup returned null.
                // The database is then brought online, and the server and database objects are
                // refreshed so they reflect the restored state.
                db = sqlsrv.Databases[nomeBancoDados];
                db.SetOnline();
                sqlsrv.Refresh();
                db.Refresh();

                MessageBox.Show("Banco de Dados Restaurado com Sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                // The inner exception is appended as an object, so its full text (type and
                // message) appears in the box. The method returns false instead of throwing.
                MessageBox.Show("Erro ao Restaurar o Banco de Dados. Detalhes do erro: " +
                                ex.Message + " /inner: " + ex.InnerException,
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Brings the client database up to versaoLimite. On a new install it first creates the
        /// database (or drops and recreates it) and runs the schema and data scripts. It then runs
        /// scriptVersaoN.sql for each N from the current version plus one up to versaoLimite. On a
        /// new install it finishes with the payment-condition correction script. Example: current
        /// version 5 and limit 8 run scriptVersao6, 7 and 8 in that order. Connection failures and
        /// missing setup scripts are thrown.
        /// </summary>
        public void AtualizaBancoDados(int versaoLimite, 
                                       ClienteAtualizador empresa,
                                       bool efetuarNovaInstalacao = false,
                                       bool removerBdExistente = false)
        {
            // A new install is treated as version 1, so upgrades start at scriptVersao2. Otherwise
            // versaoBancoDados supplies the value, which is -1 when it can't be read, in which
            // case the loop starts at scriptVersao0.
            int versaoAtual = 1;

            if (!efetuarNovaInstalacao)
            {
                versaoAtual = versaoBancoDados(empresa);
            }
             
            if (!ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD,
                                    empresa.utilizarAutenticacaoWindows,
                                    empresa.instaciaSQL))
                throw new Exception("Não foi possível conectar ao banco de dados.");
            
            // Every update script is looked up in Atualizacao\Scripts under the folder of the
            // running executable.
            string caminho = Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Scripts\\";

            if(efetuarNovaInstalacao)
            {
                // An existing database is kept as it is unless removerBdExistente is set. Either
                // way, the schema and data scripts below still run against the database with this
                // name. A new database is created with the Latin1_General_CI_AS collation.
                var database = sqlsrv.Databases[empresa.nomeBancoDados];

                if(database != null)
                {
                    if(removerBdExistente)
                    {
                        database.Drop();
                        database = new Database(sqlsrv, empresa.nomeBancoDados);
                        database.Collation = "Latin1_General_CI_AS";
                        database.Create();
                    }    
                }    
                else
                {
                    database = new Database(sqlsrv, empresa.nomeBancoDados);
                    database.Collation = "Latin1_General_CI_AS";
                    database.Create();
                }

                var file = new FileInfo(caminho + "ScriptBancoLanriLin.sql");

                if (!file.Exists) throw new Exception("Erro ao executar Script de geração do banco, o arquivo não existe. Caminho: " + file.FullName);

                string textoExecutar =  file.OpenText().ReadToEnd();
                // Every script is written against the name LanriLin. Its USE line is rewritten
                // so it points to the client database. Only the exact text "USE [LanriLin]" is
                // replaced; other references to that name inside a script are left as they are.
                textoExecutar = textoExecutar.Replace("USE [LanriLin]", "USE " + DelimitarNome(empresa.nomeBancoDados));
                // ServerConnection.ExecuteNonQuery runs the whole script text, splitting it into
                // batches at its GO lines. An error in any batch is thrown out of this method.
                sqlsrv.ConnectionContext.ExecuteNonQuery(textoExecutar);

                FuncoesGerais.adicionarEvento("Script do banco de dados executado com sucesso");

                file = new FileInfo(caminho + "DadosLanriLin.sql");

                if (!file.Exists) throw new Exception("Erro ao executar Script de inclusão dos dados, o arquivo não existe. Caminho: " + file.FullName);

                // The data script runs only after the schema script has succeeded, because each
                // step throws before the next one is reached.
                textoExecutar = file.OpenText().ReadToEnd();
                textoExecutar = textoExecutar.Replace("USE [LanriLin]", "USE " + DelimitarNome(empresa.nomeBancoDados));
                sqlsrv.ConnectionContext.ExecuteNonQuery(textoExecutar);

                FuncoesGerais.adicionarEvento("Script de inclusão dos dados executado com sucesso");
            }

            if (versaoAtual < versaoLimite)
            {
                FuncoesGerais.alteraVisibilidadePanelPercentBar(true, "Atualizando Banco de Dados", true);

                // Progress is the share of versions applied so far. maxValor is the number of
                // steps, and valor works out to i minus versaoAtual. Example: current 5 and limit
                // 8 give maxValor 3, and i = 6, 7, 8 give valor 1, 2, 3, which is 33, 67 and 100
                // percent.
                double maxValor = versaoLimite - versaoAtual;

                for (int i = versaoAtual + 1; i <= versaoLimite; i++)
                {
                    double valor = Math.Abs((versaoLimite - i) - maxValor);

                    var file = new FileInfo(caminho + "scriptVersao" + i + ".sql");

                    // The first missing version script ends the loop quietly. Later scripts are
                    // not run even if they exist, and no error is raised.
                    if (!file.Exists)
                    {
                        break; // Não tem script da versão ainda.
                    } else
                    {
                        string textoExecutar = File.ReadAllText(file.FullName);
                        textoExecutar = textoExecutar.Replace("USE [LanriLin]", "USE " + DelimitarNome(empresa.nomeBancoDados));
                        sqlsrv.ConnectionContext.ExecuteNonQuery(textoExecutar);

                        FuncoesGerais.adicionarEvento("Banco de dados atualizado para a versão " + i);

                        var porcentagemAtual = new PercentCompletedEventArgs();
                        // Math.Round returns a double that is already a whole number. Its text is
                        // parsed back to int, giving a value from 0 to 100.
                        porcentagemAtual.percent = int.Parse(Math.Round((valor / maxValor) * 100).ToString());
                        FuncoesGerais.percentBarCompleted(porcentagemAtual);
                    }
                }
            }

            // The correction script runs after all version scripts have been applied, and only on
            // a new install.
            if(efetuarNovaInstalacao)
            {
                var file = new FileInfo(caminho + "ScriptCorrecaoCondicaoPagamento.sql");

                if (!file.Exists) throw new Exception("Erro ao executar Script de Correção das Condições de Pagamento, o arquivo não existe. Caminho: " + file.FullName);

                string textoExecutar = file.OpenText().ReadToEnd();
                textoExecutar = textoExecutar.Replace("USE [LanriLin]", "USE " + DelimitarNome(empresa.nomeBancoDados));
                sqlsrv.ConnectionContext.ExecuteNonQuery(textoExecutar);

                FuncoesGerais.adicionarEvento("Script de correção das Condições de Pagamento executado com sucesso");
            }
        }

        /// <summary>
        /// Connects to the client instance, makes the client database the default for the
        /// connection, and runs the script. The affected-row count comes back through the out
        /// parameter. The method returns true or throws; it never returns false.
        /// </summary>
        public bool ExecutarScript(string script,
                                   ClienteAtualizador empresa, 
                                   out int qtdRegistrosAfetados)
        {
            if (!ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD,
                        empresa.utilizarAutenticacaoWindows,
                        empresa.instaciaSQL))
                throw new Exception("Não foi possível conectar ao banco de dados.");


            sqlsrv.ConnectionContext.DatabaseName = empresa.nomeBancoDados;
            qtdRegistrosAfetados = sqlsrv.ConnectionContext.ExecuteNonQuery(script);
            return true;
        }

        /// <summary>
        /// Takes a full backup of the client database to a .bkp file, then zips it beside the .bkp.
        /// Depending on the parameters and client settings, it deletes the .bkp, prunes old backups
        /// and copies the zip to a secondary folder. It returns true only when the .bkp file is
        /// found and every zip and cleanup step succeeds. The out parameter holds the zip path.
        /// Connection failure returns false, but an exception from SqlBackup reaches the caller.
        /// </summary>
        public bool BakBackup(out string nomeArquivoZip, 
                              ClienteAtualizador empresa,
                              string caminhoSalvarZip = "",
                              string nomeArquivoBackupInf = "",
                              bool idnExcluirBackupTemp = true)
        {
            FuncoesGerais.alteraVisibilidadePanelPercentBar(true, "Iniciando Backup", true);

            nomeArquivoZip = string.Empty;

            if (!ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD,
                                    empresa.utilizarAutenticacaoWindows,
                                    empresa.instaciaSQL))
                return false;

            int regAfetados = 0;

            try
            {
                // Every row of nfarquivos has arquivodanfe set to null in the live database before
                // the backup, so the backup doesn't carry those values. Any error here, such as
                // the table being absent, is ignored.
                ExecutarScript("update nfarquivos set arquivodanfe = null", empresa, out regAfetados); 
            }
            catch { }

            // The client's backup folder is created even when caminhoSalvarZip sends the backup
            // somewhere else.
            if (!Directory.Exists(empresa.caminhoBackup))
                Directory.CreateDirectory(empresa.caminhoBackup);

            var bkpDatabase = new Backup();
            bkpDatabase.PercentComplete += BkpDatabase_PercentComplete;
            bkpDatabase.Action = BackupActionType.Database;

            string bkpFileName = "";

            // A given name is used as is with ".bkp" added. Otherwise the name is "bkp", the
            // client's nomeEmpresaCpfCnpj, " - ", and the day, month, year, hour, minute and
            // second joined by hyphens. The retention step below finds files by that client value.
            if (!string.IsNullOrEmpty(nomeArquivoBackupInf))
                bkpFileName = nomeArquivoBackupInf + ".bkp";
            else
                bkpFileName = "bkp" + empresa.nomeEmpresaCpfCnpj + " - " + DateTime.Now.ToString("dd'-'MM'-'yyyy'-'HH'-'mm'-'ss") + ".bkp";

            bkpDatabase.Database = empresa.nomeBancoDados;

            // caminhoBackup from the client record is joined to the file name by plain
            // concatenation, so it must already end with a path separator. caminhoSalvarZip has
            // one appended here.
            var caminhoBackup = string.IsNullOrWhiteSpace(caminhoSalvarZip) ? empresa.caminhoBackup : caminhoSalvarZip + "\\";

            BackupDeviceItem destination = new BackupDeviceItem(caminhoBackup + bkpFileName, DeviceType.File);
            bkpDatabase.Devices.Add(destination);

            bkpDatabase.SqlBackup(sqlsrv);

            FuncoesGerais.alteraVisibilidadePanelPercentBar(true, "Compactando Arquivos", true);

            // The .bkp is written by the SQL Server instance, and this check looks for the same
            // path from this process. If the file isn't visible here, nothing is zipped and the
            // method returns false.
            if (File.Exists(caminhoBackup + bkpFileName))
            {
                try
                {
                    string bkpZip = bkpFileName.Replace(".bkp", ".zip");

                    // Both branches write the zip to the same folder, caminhoBackup. They differ
                    // only in how the returned name is built, and since caminhoBackup equals
                    // caminhoSalvarZip plus "\" in the first branch, the two results point to the
                    // same file.
                    if (!string.IsNullOrEmpty(caminhoSalvarZip))
                    {
                        OperacoesArquivos.GerarZip(caminhoBackup + bkpFileName, caminhoBackup + bkpZip, "");

                        nomeArquivoZip = caminhoSalvarZip + "\\" + bkpZip;
                    }
                    else
                    {
                        OperacoesArquivos.GerarZip(caminhoBackup + bkpFileName, caminhoBackup + bkpZip, "");
                        nomeArquivoZip = empresa.caminhoBackup + bkpZip;
                    }
                        

                    if (idnExcluirBackupTemp)
                        File.Delete(caminhoBackup + bkpFileName);


                    // Retention example: with qtdeBkpManter = 3 and five matching files, the two
                    // oldest by write time are deleted. Files match when their name contains the
                    // company name the backup is named after. Both .bkp and .zip files count
                    // toward the limit.
                    if (empresa.qtdeBkpManter > 0)
                    {
                        if(empresa.sempreSalvarNovoBackup)
                        {
                            DirectoryInfo d = new DirectoryInfo(caminhoBackup);

                            // The files are sorted newest first, so everything from index
                            // qtdeBkpManter onward is older than the files kept. The match is a
                            // substring test on the file name, so any file in the folder whose
                            // name contains that value is counted.
                            var listaArquivos = d.GetFiles()
                                .OrderByDescending(c => c.LastWriteTime)
                                .Where(c => c.Name.Contains(empresa.nomeEmpresaCpfCnpj)).ToList();

                            if (listaArquivos.Count() > empresa.qtdeBkpManter)
                            {
                                for (int i = empresa.qtdeBkpManter; i < listaArquivos.Count(); i++)
                                {
                                    File.Delete(listaArquivos[i].FullName);
                                }
                            }
                        }               
                    }

                    // The secondary copy is made only when that folder already exists; it is never
                    // created here.
                    if(!string.IsNullOrWhiteSpace(empresa.caminhoBackupSecundarioCopia) && Directory.Exists(empresa.caminhoBackupSecundarioCopia))
                    {
                        // A zip of the same name (a backup with a fixed name) is replaced.
                        File.Copy(Path.Combine(caminhoBackup, bkpZip),
                                  Path.Combine(empresa.caminhoBackupSecundarioCopia, bkpZip), true);                        
                    }
                }
                catch (Exception ex)
                {
                    // A failure while zipping, pruning or copying is logged and gives false, even
                    // though the backup itself was taken.
                    FuncoesGerais.adicionarEvento("Erro ao compactar bkp: " + ex.Message);
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Passes SMO backup progress to the shared progress bar as a PercentCompletedEventArgs,
        /// carrying the percent and the error message from the SMO event.
        /// </summary>
        public void BkpDatabase_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            PercentCompletedEventArgs evento = new PercentCompletedEventArgs();
            evento.percent = e.Percent;
            evento.errorMessage = e.Error.Message;
            FuncoesGerais.percentBarCompleted(evento);
        }

        /// <summary>
        /// Connects with Windows integrated security to the instance. It writes LoginMode 2 (mixed
        /// authentication) to the instance registry, sets the client login's password with
        /// CHECK_POLICY off, and enables the login. It then sets 'remote access' to 0 and runs
        /// RECONFIGURE. Because the login mode only takes effect after a restart, the service is
        /// restarted, and the result comes from TestaConexao using the client's own settings. Any
        /// SQL failure returns false before the restart.
        /// </summary>
        public bool ConfiguraSA(ClienteAtualizador empresa)
        {
            string conection = "Server=" + empresa.instaciaSQL + "; Database=;Integrated Security = True;";

            string commandStringSQLAuth = @"EXEC xp_instance_regwrite N'HKEY_LOCAL_MACHINE', 'Software\Microsoft\MSSQLServer\MSSQLServer', N'LoginMode', REG_DWORD, 2";

            string commandUseMasterSQLAuth = @"USE master";

            string senha = OperacoesArquivos.DecryptString(empresa.senhaBD, OperacoesArquivos.codChave);

            // The login is wrapped in brackets with "]" doubled, and single quotes in the password
            // are doubled. This keeps both as literal values inside the dynamic SQL. Example: user
            // a]b becomes [a]]b].
            string loginSeguro = "[" + (empresa.usuarioBD ?? "").Replace("]", "]]") + "]";

            string commandAlterSQLAuth = "ALTER LOGIN " + loginSeguro + " WITH PASSWORD=N'" + (senha ?? "").Replace("'", "''") + "', CHECK_POLICY=OFF";

            string commandEnableSQLAuth = "ALTER LOGIN " + loginSeguro + " ENABLE";

            string commandEnableRemoteAuth = @"EXEC sp_configure 'remote access', 0 ;";

            using (SqlConnection openCon = new SqlConnection(conection))
            {
                try
                {
                    openCon.Open();
                    SqlCommand command = new SqlCommand(commandStringSQLAuth, openCon);
                    command.ExecuteNonQuery();

                    SqlCommand commandUseMaster = new SqlCommand(commandUseMasterSQLAuth, openCon);
                    commandUseMaster.ExecuteNonQuery();

                    SqlCommand alter = new SqlCommand(commandAlterSQLAuth, openCon);
                    alter.ExecuteNonQuery();

                    SqlCommand commandEnableSQL = new SqlCommand(commandEnableSQLAuth, openCon);
                    commandEnableSQL.ExecuteNonQuery();

                    SqlCommand commandEnableRemote = new SqlCommand(commandEnableRemoteAuth, openCon);
                    commandEnableRemote.ExecuteNonQuery();

                    SqlCommand reconfigure = new SqlCommand("RECONFIGURE;", openCon);
                    reconfigure.ExecuteNonQuery();

                }
                catch (Exception)
                {
                    return false;
                }
            }

            // Builds the Windows service name from the instance. "HOST\SQLEXPRESS" gives
            // "MSSQL$SQLEXPRESS", and a name without a backslash gives the default "MSSQLSERVER".
            var nomeServicoSQL = string.Empty;
            if (empresa.instaciaSQL.Contains("\\"))
                nomeServicoSQL = "MSSQL$" + empresa.instaciaSQL.Split('\\')[1];
            else
            {
                nomeServicoSQL = "MSSQLSERVER";
            }

            OperacoesServicos.ReiniciarServico(nomeServicoSQL);

            return TestaConexao(empresa);
        }

        /// <summary>
        /// Opens and closes a connection to the client database and returns whether that worked.
        /// Every exception is reported only as false.
        /// </summary>
        internal bool TestaConexao(ClienteAtualizador empresa)
        {
            string conection;

            if (!empresa.utilizarAutenticacaoWindows)
            {
                conection = StringConexao(empresa, empresa.nomeBancoDados);
            }
            else
            {
                // With Windows authentication the string is put together by hand. Otherwise
                // StringConexao builds it with the client's login and decrypted password.
                conection = "Server= " + empresa.instaciaSQL + "; Database=" + empresa.nomeBancoDados + "; Trusted_Connection=True;";
            }

            SqlConnection myConnection = new SqlConnection(conection);

            try
            {
                myConnection.Open();
                myConnection.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Connection string to the client's instance and the given database, with the client's sign-in.
        /// </summary>
        private static string StringConexao(ClienteAtualizador empresa, string nomeBanco)
        {
            // SqlConnectionStringBuilder quotes values that contain characters such as ';' or '='.
            // When IntegratedSecurity is true, no user or password is added.
            var conexao = new SqlConnectionStringBuilder { DataSource = empresa.instaciaSQL, InitialCatalog = nomeBanco, IntegratedSecurity = empresa.utilizarAutenticacaoWindows };
            if (!empresa.utilizarAutenticacaoWindows)
            {
                conexao.UserID = empresa.usuarioBD ?? "";
                conexao.Password = OperacoesArquivos.DecryptString(empresa.senhaBD, OperacoesArquivos.codChave);
            }
            return conexao.ConnectionString;
        }

        /// <summary>
        /// Reads every cnpj from dbo.emitente in the client database as strings. Null values become
        /// empty strings through string.Format. The method returns null if the SMO connect step
        /// fails or the query throws, and an empty list when the table has no rows.
        /// </summary>
        internal List<string> BuscaEmitentes(ClienteAtualizador empresa)
        {
            if (!ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD,
                                    empresa.utilizarAutenticacaoWindows,
                                    empresa.instaciaSQL))
                return null;

            List<string> list = new List<string>();

            string conection = StringConexao(empresa, empresa.nomeBancoDados);
            using (SqlConnection myConnection = new SqlConnection(conection))
            {
                try
                {
                    myConnection.Open();
                    string sql = "SELECT cnpj FROM dbo.emitente";
                    var command = new SqlCommand(sql, myConnection);
                    SqlDataReader reader = command.ExecuteReader();

                    while (reader.Read())
                    {
                        list.Add(string.Format("{0}", reader[0]));
                    }
                }
                catch
                {
                    return null;
                }
            }

            return list;
        }

        /// <summary>
        /// Runs ScriptsRepair\script Refaz Indices.sql against the client database, after pointing
        /// its USE line at that database. Connection and missing-file problems show a message box
        /// and return false. An error while the script runs is not caught and reaches the caller.
        /// </summary>
        public bool recriarIndicesSQL(ClienteAtualizador empresa)
        {
            if (!ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD,
                                    empresa.utilizarAutenticacaoWindows,
                                    empresa.instaciaSQL))
            {
                MessageBox.Show("Não foi possível conectar ao Banco de Dados!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\ScriptsRepair\\script Refaz Indices.sql";

            FileInfo file = new FileInfo(path);

            if (!file.Exists)
            {
                MessageBox.Show("Script não encontrado! Entre em contato com o Suporte!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            string texto = file.OpenText().ReadToEnd();
            texto = texto.Replace("USE [LanriLin]", "USE " + DelimitarNome(empresa.nomeBancoDados));

            sqlsrv.ConnectionContext.ExecuteNonQuery(texto);

            MessageBox.Show("Finalizado Recriação!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

            return true;
        }

        /// <summary>
        /// Runs ScriptsRepair\shrink database.sql against the client database. Both its USE and
        /// ALTER DATABASE lines are pointed at that database. exibirMensagemSucesso only suppresses
        /// the success box; the error boxes are still shown.
        /// </summary>
        public bool shrinkSqlLogFile(ClienteAtualizador empresa, bool exibirMensagemSucesso = true)
        {
            if (!ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD,
                                    empresa.utilizarAutenticacaoWindows,
                                    empresa.instaciaSQL))
            {
                MessageBox.Show("Não foi possível conectar ao Banco de Dados!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\ScriptsRepair\\shrink database.sql";

            FileInfo file = new FileInfo(path);

            if (!file.Exists)
            {
                MessageBox.Show("Script não encontrado! Entre em contato com o Suporte!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // Only the exact texts "USE [LanriLin]" and "ALTER DATABASE [LanriLin]" are replaced,
            // because Replace is case-sensitive and matches literally.
            string texto = file.OpenText().ReadToEnd();
            texto = texto.Replace("USE [LanriLin]", "USE " + DelimitarNome(empresa.nomeBancoDados));
            texto = texto.Replace("ALTER DATABASE [LanriLin]", "ALTER DATABASE " + DelimitarNome(empresa.nomeBancoDados));

            sqlsrv.ConnectionContext.ExecuteNonQuery(texto);

            if(exibirMensagemSucesso)
                MessageBox.Show("Processo de limpeza do Log finalizado com sucesso!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

            return true;
        }

        /// <summary>
        /// Runs a backup script through the existing sqlsrv connection; it never connects by
        /// itself. The text DBNAME in the script is replaced with nomeBanco and the text directory
        /// with backupDestination, wherever either appears, including inside longer words. It then
        /// expects nomeBanco.bkp in backupDestination, zips it, deletes the .bkp once the zip
        /// exists, and optionally prunes older files. It returns true only when the zip steps
        /// finish.
        /// </summary>
        public bool executeScriptSQLBackup(string fileLocation, 
                                           string nomeBanco, 
                                           string backupDestination, 
                                           string caminhoSalvarZip, 
                                           int qtdeBkpsManter = 0, 
                                           bool sempreSalvarNovoArqBackup = false)
        {
            if (sqlsrv == null)
            {
                return false;
            }

            FileInfo file = new FileInfo(fileLocation);

            if (!file.Exists)
            {
                MessageBox.Show("Script não encontrado! Entre em contato com o Suporte!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            string texto = file.OpenText().ReadToEnd();
            texto = texto.Replace("DBNAME", nomeBanco);
            texto = texto.Replace("directory", backupDestination);

            sqlsrv.ConnectionContext.ExecuteNonQuery(texto);

            var nomeBkp = nomeBanco + ".bkp";

            if (File.Exists(Path.Combine(backupDestination, nomeBkp)))
            {
                try
                {
                    string zipName = nomeBkp.Replace(".bkp", ".zip");

                    string caminhoRetorno = "";

                    if (!string.IsNullOrEmpty(caminhoSalvarZip))
                    {
                        OperacoesArquivos.GerarZip(Path.Combine(backupDestination, nomeBkp),
                                                    Path.Combine(caminhoSalvarZip, zipName), "");

                        caminhoRetorno = Path.Combine(caminhoSalvarZip, zipName);
                    }
                    else
                    {
                        // Without caminhoSalvarZip the paths are joined by concatenation, so
                        // backupDestination must end with a separator. The existence check above
                        // used Path.Combine, which adds a separator when one is missing.
                        OperacoesArquivos.GerarZip(backupDestination + nomeBkp, backupDestination + zipName, "");
                        caminhoRetorno = backupDestination + zipName;
                    }

                    if (File.Exists(caminhoRetorno))
                        File.Delete(Path.Combine(backupDestination, nomeBkp));

                    // Retention lists the folder the zip was saved in.
                    if (qtdeBkpsManter > 0 & sempreSalvarNovoArqBackup)
                    {
                        DirectoryInfo d = new DirectoryInfo(string.IsNullOrEmpty(caminhoSalvarZip) ? backupDestination : caminhoSalvarZip);

                        var listaArquivos = d.GetFiles()
                            .OrderByDescending(c => c.LastWriteTime)
                            .Where(c => c.Name.Contains(nomeBanco)).ToList();

                        if (listaArquivos.Count() > qtdeBkpsManter)
                        {
                            for (int i = qtdeBkpsManter; i < listaArquivos.Count(); i++)
                            {
                                File.Delete(listaArquivos[i].FullName);
                            }
                        }
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    FuncoesGerais.adicionarEvento("Erro ao compactar bkp: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the query on whatever instance sqlsrv was last connected to. A connect call must
        /// have run first, since sqlsrv is otherwise null.
        /// </summary>
        public DataSet executeQueryWithResult(string query)
        {
            return sqlsrv.ConnectionContext.ExecuteWithResults(query);
        }

        /// <summary>
        /// Reads the newest row of the versao table, the highest id, and returns its versao column
        /// cast to int. It connects only when sqlsrv is still null, so an earlier connection, even
        /// to another instance, is reused. An empty table, a non-int column or any query error is
        /// logged and gives -1.
        /// </summary>
        public int versaoBancoDados(ClienteAtualizador empresa)
        {
            try
            {
                if(sqlsrv == null)
                {
                    ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD,
                                    empresa.utilizarAutenticacaoWindows,
                                    empresa.instaciaSQL);
                }

                StringBuilder query = new StringBuilder();
                query.AppendLine("USE " + DelimitarNome(empresa.nomeBancoDados));
                query.AppendLine("SELECT top 1 * from versao order by id DESC");

                var dataSetBanco = executeQueryWithResult(query.ToString());
                var dataTableBanco = dataSetBanco.Tables[0];
                return (int)dataTableBanco.Rows[0]["versao"];
            }
            catch(Exception ex)
            {
                FuncoesGerais.adicionarEvento("Erro ao obter a versão do BD para atualização Motivo:");
                FuncoesGerais.adicionarEvento(ex.Message);
                FuncoesGerais.adicionarEvento(ex.StackTrace);

                if (ex.InnerException != null)
                    FuncoesGerais.adicionarEvento(ex.InnerException.Message);
            }

            return -1;
        }

        #region NOVOS MÉTODOS SQL PARA COMUNICAÇÃO COM VM DO CLIENTE

        /// <summary>
        /// Connects to the VM's instance, always with SQL authentication, using the VM SQL user and
        /// its decrypted password. A positive port is appended in SQL Server's host,port form:
        /// "SRV01" with port 1433 gives "SRV01,1433". Like ConnectToSQLServer, it replaces sqlsrv.
        /// </summary>
        public bool ConnectToSQLServerVM(ClientesDisponiveisAtualizacao empresa)
        {
            try
            {
                string serverDestino = empresa.instanciaSQL;

                if (empresa.porta > 0)
                    serverDestino = string.Format("{0},{1}", empresa.instanciaSQL, empresa.porta);

                var con = new ServerConnection(serverDestino);
                con.LoginSecure = false;

                if (!con.LoginSecure)
                {
                    con.Login = empresa.usuarioVMusuarioSQL;
                    con.Password = OperacoesArquivos.DecryptString(empresa.usuarioVMSenhaSQL, OperacoesArquivos.codChave);
                }

                sqlsrv = new Server(con);
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Erro ao conectar no BD: Motivo: " + ex.Message);

                if (ex.InnerException != null)
                    FuncoesGerais.adicionarEvento("Detalhes Interno: " + ex.InnerException.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Restores the backup named in the configuration entry whose modeloBD equals the client's
        /// modeloDB. The database takes the client's usuarioVMCNPJ as its name. Its files go into a
        /// subfolder of caminhoDestino with that name: caminhoDestino "E:\Bases" and name "123"
        /// give E:\Bases\123\123.mdf and 123_log.ldf. Outcomes are logged rather than shown. A
        /// missing configuration entry makes empConfigura null, and the resulting exception ends in
        /// false.
        /// </summary>
        public bool RestaurarBanco(ClientesDisponiveisAtualizacao empresa)
        {
            try
            {
                if (!ConnectToSQLServerVM(empresa))
                    throw new Exception("Não foi possível conectar ao banco de dados.");

                var empConfigura = empresa.configuracaoBdVms.FirstOrDefault(c => c.modeloBD == empresa.modeloDB);

                string nomeBancoDados = empresa.usuarioVMCNPJ;
                string caminhoBancoDados = empConfigura.caminhoArquivoBD;
                // The logical names are fixed and not read from the backup, so the backup must use
                // LanriLin and LanriLin_log.
                string logicalName = "LanriLin";

                var db = sqlsrv.Databases[nomeBancoDados];

                if (db != null)
                {
                    FuncoesGerais.adicionarEvento("Já existe um Banco de Dados com o nome informado, não será possível restaurar!");
                    return false;
                }

                Restore rst = new Restore();
                rst.Database = nomeBancoDados;
                rst.Action = RestoreActionType.Database;
                // The backup source is caminhoArquivoBD from the chosen configuration entry.
                rst.Devices.AddDevice(empConfigura.caminhoArquivoBD, DeviceType.File);
                rst.ReplaceDatabase = true;

                RelocateFile RlFile = new RelocateFile(logicalName,
                                                       Path.Combine(empConfigura.caminhoDestino, nomeBancoDados, nomeBancoDados + ".mdf"));

                RelocateFile RlLogFile = new RelocateFile(logicalName + "_log",
                                                          Path.Combine(empConfigura.caminhoDestino, nomeBancoDados, nomeBancoDados + "_log.ldf"));

                // Both parent folders are created from this process before the restore, so the
                // per-database subfolder exists for the relocated files.
                if (!Directory.Exists(Directory.GetParent(RlFile.PhysicalFileName).FullName)) Directory.CreateDirectory(Directory.GetParent(RlFile.PhysicalFileName).FullName);
                if (!Directory.Exists(Directory.GetParent(RlLogFile.PhysicalFileName).FullName)) Directory.CreateDirectory(Directory.GetParent(RlLogFile.PhysicalFileName).FullName);

                rst.RelocateFiles.Add(RlFile);
                rst.RelocateFiles.Add(RlLogFile);

                FuncoesGerais.adicionarEvento("Banco de Dados será restaurado nas seguintes configurações:\r\n" +
                                              "mdf File:" + Path.Combine(empConfigura.caminhoDestino, nomeBancoDados, nomeBancoDados + ".mdf") + "\r\n" +
                                              "ldf File: " + Path.Combine(empConfigura.caminhoDestino, nomeBancoDados, nomeBancoDados + "_log.ldf") +
                                              string.Format("\r\nSQL destino:{0},{1}", empresa.instanciaSQL, empresa.porta));

                rst.SqlRestore(sqlsrv);

                db = sqlsrv.Databases[nomeBancoDados];
                db.SetOnline();
                sqlsrv.Refresh();
                db.Refresh();

                FuncoesGerais.adicionarEvento("Banco de Dados Restaurado com Sucesso!");

                return true;
            }
            catch (Exception ex)
            {
                string excMsn = "Erro ao Restaurar o Banco de Dados. " +
                                "Detalhes do erro: " + ex.Message;

                if (ex.InnerException != null)
                    excMsn += "\r\nInner:" + ex.InnerException.Message;

                FuncoesGerais.adicionarEvento(excMsn);

                return false;
            }
        }

        /// <summary>
        /// Creates a SQL login named after usuarioVMCNPJ, using usuarioVMSenha as it is stored. It
        /// then switches to the database of the same name and creates a matching user. That user is
        /// given ownership of four schemas and membership in db_owner. The database must already
        /// exist, so RestaurarBanco for the same client runs first. Any failure is logged and
        /// returns false.
        /// </summary>
        public bool criaUsarioSQLePermissoes(ClientesDisponiveisAtualizacao empresa)
        {
            try
            {
                string nomeLogin = DelimitarNome(empresa.usuarioVMCNPJ);

                string createLogin = "CREATE LOGIN " + nomeLogin + " WITH PASSWORD=N'" + (empresa.usuarioVMSenha ?? "").Replace("'", "''") + "', DEFAULT_DATABASE=[master], CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF";
                // Each statement sits in its own batch between GO lines. This is needed because
                // CREATE USER and the USE switches must run after the login and the database
                // context exist.
                createLogin += "\r\nGO";
                createLogin += "\r\nUSE " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nCREATE USER " + nomeLogin + " FOR LOGIN " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nUSE " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nALTER AUTHORIZATION ON SCHEMA::[db_accessadmin] TO " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nUSE " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nALTER AUTHORIZATION ON SCHEMA::[db_datareader] TO " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nUSE " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nALTER AUTHORIZATION ON SCHEMA::[db_datawriter] TO " + nomeLogin;                
                createLogin += "\r\nGO";
                createLogin += "\r\nUSE " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nALTER AUTHORIZATION ON SCHEMA::[db_owner] TO " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nUSE " + nomeLogin;
                createLogin += "\r\nGO";
                createLogin += "\r\nALTER ROLE [db_owner] ADD MEMBER " + nomeLogin;
                createLogin += "\r\nGO";

                // The affected-row count from the script is discarded.
                int temp = 0;

                ExecutarScript(createLogin, empresa, out temp);

                return true;
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Erro ao Criar usuários e permissões Motivo: " + ex.Message);

                if (ex.InnerException != null)
                    FuncoesGerais.adicionarEvento("Motivo Interno: " + ex.InnerException.Message);

                return false;
            }    
        }

        /// <summary>
        /// Like the other ExecutarScript, but it connects to the VM instance and starts in master.
        /// USE lines inside the script move to other databases as needed.
        /// </summary>
        public bool ExecutarScript(string script,
                                   ClientesDisponiveisAtualizacao empresa,
                                   out int qtdRegistrosAfetados)
        {
            if (!ConnectToSQLServerVM(empresa))
                throw new Exception("Não foi possível conectar ao banco de dados.");


            sqlsrv.ConnectionContext.DatabaseName = "Master";
            qtdRegistrosAfetados = sqlsrv.ConnectionContext.ExecuteNonQuery(script);
            return true;
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any "]", so it is read as one identifier.
        /// "a]b" becomes "[a]]b]", and null becomes "[]".
        /// </summary>
        private static string DelimitarNome(string nome)
        {
            return "[" + (nome ?? "").Replace("]", "]]") + "]";
        }

        #endregion
    }
}
