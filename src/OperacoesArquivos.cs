/*
 * Static helpers for an updater. They copy a new release from a source folder into the client and
 * server folders, and they back up each replaced file under a dated folder. They also unpack
 * update packages and read the highest script version from them, zip single files, and encrypt or
 * decrypt stored strings with a passphrase. Other helpers manage processes, the startup shortcut,
 * folder permissions and the server's BD.xml. EfetuaAtualizacaoArquivo is the entry point for a
 * copy: it may first prune outdated component files, then it calls efetuaAtualizacaoArquivo, which
 * prepares the folders and drives the recursive atualizaArquivos. ExtrairArquivoZip sets the
 * shared static versaoScriptNova, which holds its result after extraction.
 */
using IWshRuntimeLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using SharpCompress.Archives;
using SharpCompress.Common;

namespace atualizadorNFeBasico
{
    public static class OperacoesArquivos
    {
        public static void AddShortcutToStartupGroup()
        {
            var shell = new WshShellClass();

            // The shortcut path is built by concatenation, while RemoveShortcutOnStartupGroup
            // rebuilds the same name with Path.Combine plus ".lnk", so a rename must change both.
            var shortcut = (IWshShortcut)shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\Sistema de Atualização ObsaRix.lnk");
            shortcut.TargetPath = Path.Combine(Application.StartupPath, "atualizadorNFeBasico.exe");
            shortcut.Description = "Sistema de Atualização ObsaRix";
            shortcut.WorkingDirectory = Application.StartupPath;
            // A WSH window style of 1 opens the target in a normal window.
            shortcut.WindowStyle = 1;
            shortcut.Save();
        }
        public static void RemoveShortcutOnStartupGroup()
        {
            string startup = Environment.GetFolderPath(Environment.SpecialFolder.Startup);

            startup = Path.Combine(startup, "Sistema de Atualização ObsaRix") + ".lnk";
            // The delete runs only when the file exists, so removing the shortcut twice, or before
            // it was ever added, does nothing.
            if (File.Exists(startup))
            {
                File.Delete(startup);
            }
        }
        public static int IsProcessOpen(string name)
        {
            // The match is exact and case-sensitive on the process name without ".exe", and the
            // result is the number of running instances, 0 when there are none.
            return Process.GetProcesses().Where(c => c.ProcessName == name).Count();
        }
        public static string stringConexaoBanco()
        {
            if (Properties.Settings.Default.windowsAuthentication)
            {
                return "metadata=res://*/;provider=System.Data.SqlClient;provider connection string=\"Data Source=" + Properties.Settings.Default.instanciaServidorBanco
                + ";Initial Catalog=" + Properties.Settings.Default.nomeBancoDados + ";Integrated Security=True;MultipleActiveResultSets=True\"";
            }
            else
            {
                return "metadata=res://*/;provider=System.Data.SqlClient;provider connection string=\"Data Source=" + Properties.Settings.Default.instanciaServidorBanco
                    + ";Initial Catalog=" + Properties.Settings.Default.nomeBancoDados + ";User Id=" + Properties.Settings.Default.usuarioBanco
                    + ";Password=" + Properties.Settings.Default.senhaBanco + ";MultipleActiveResultSets=True\"";
            }
        }

        //simples metodo que copia e substitui arquivos em pastas distintas
        public static StringBuilder efetuaAtualizacaoArquivo(string caminhoOrigem, string caminhoDestino, string caminhoBackup, bool naoExecutarBackup = false, bool transferirArquivosDevExpress = true)
        {
            // A missing source folder throws, while missing backup and destination folders are
            // created instead.
            if (!Directory.Exists(caminhoOrigem))
            {
                throw new Exception("Caminho de Origem informado não existe");
            }
            if (!Directory.Exists(caminhoBackup))
            {
                Directory.CreateDirectory(caminhoBackup);
            }
            if (!Directory.Exists(caminhoDestino))
            {
                Directory.CreateDirectory(caminhoDestino);
            }
            // The date is appended directly to caminhoBackup, so the dated folder is a subfolder
            // only when caminhoBackup ends with a separator; for example, "C:\Bkp\" gives
            // "C:\Bkp\dd-MM-yyyy" in that format.
            string caminhoSegueBackup = caminhoBackup + DateTime.Now.ToString("dd-MM-yyyy");
            // With backups turned off, the dated folder is not created; its path is still passed
            // down, but atualizaArquivos never writes to it in that case.
            if (!naoExecutarBackup && !Directory.Exists(caminhoSegueBackup))
            {
                Directory.CreateDirectory(caminhoSegueBackup);
            }

            StringBuilder descricao = new StringBuilder();
            // One line is added per copied file, which includes first-time copies and protected
            // files copied because they were missing; skipped files add nothing.
            foreach (FileInfo file in atualizaArquivos(caminhoOrigem, caminhoDestino, caminhoSegueBackup, naoExecutarBackup, transferirArquivosDevExpress))
            {
                descricao.AppendLine("Atualizado " + file.Name);
            }
            return descricao;
        }

        //adiciona todos os arquivos da pasta e subpastas na lista de arquivos atualizados
        public static List<FileInfo> atualizaArquivos(string caminhoOrigem, string caminhoDestino, string caminhoBackup, bool naoExecutarBackup = false, bool transferirArquivosDevExpress = true)
        {
            //lista com os arquivos que não devem ser sobrescritos
            List<string> arquivosDiferentes = new List<string>();
            // The file extension is checked against this list, so ".config" protects every file
            // with that extension, while the other entries only match whole file names.
            arquivosDiferentes.Add(".config");
            arquivosDiferentes.Add("ConfiguracaoImpressoraTexto.ini");
            arquivosDiferentes.Add("TextReport.Drivers");
            arquivosDiferentes.Add("TextReport.LayOuts");
            arquivosDiferentes.Add("TextReport.Printers");
            List<FileInfo> arquivosCopiados = new List<FileInfo>();
            DirectoryInfo parentFolder = new DirectoryInfo(caminhoOrigem);
            DirectoryInfo[] subFolders = parentFolder.GetDirectories();
            if (!Directory.Exists(caminhoDestino))
            {
                Directory.CreateDirectory(caminhoDestino);
            }
            foreach (FileInfo file in parentFolder.GetFiles())
            {
                string caminhoArquivoDestino = Path.Combine(caminhoDestino, file.Name);
                FileInfo arquivoDestino = new FileInfo(caminhoArquivoDestino);
                // Protected files, and files with that name prefix when
                // transferirArquivosDevExpress is false, are copied only when the destination
                // lacks them, so existing local copies are never overwritten and never backed up.
                if (arquivosDiferentes.Contains(file.Extension) || arquivosDiferentes.Contains(file.Name) || (!transferirArquivosDevExpress && file.Name.StartsWith("DevExpress")))
                {
                    if (!arquivoDestino.Exists)
                    {
                        file.CopyTo(caminhoArquivoDestino, true);
                        arquivosCopiados.Add(file);
                    }
                }
                else if (arquivoDestino.Exists)
                {
                    // The destination is replaced only when the source LastWriteTime is strictly
                    // newer; for example, a source written at 10:05 over a destination written at
                    // 10:00 is copied, while 10:00 over 10:00 is skipped.
                    DateTime dataMaisRecente = file.LastWriteTime;
                    DateTime dataMaisAntiga = arquivoDestino.LastWriteTime;
                    if (dataMaisRecente > dataMaisAntiga)
                    {
                        if (!naoExecutarBackup)
                        {
                            // The backup folder is created here, on demand, so the recursion only
                            // creates backup subfolders that actually receive files; the call does
                            // nothing if the folder exists.
                            Directory.CreateDirectory(caminhoBackup);
                            // The old destination file is saved before it is overwritten, so the
                            // backup holds the replaced version; a second update on the same day
                            // overwrites that earlier backup copy.
                            arquivoDestino.CopyTo(caminhoBackup + "\\" + file.Name, true);
                        }
                        file.CopyTo(caminhoArquivoDestino, true);
                        arquivosCopiados.Add(file);
                    }
                }
                //caso o arquivo não exista no destino realiza a cópia sem dar backup
                else
                {
                    // A file that is new to the destination has no previous version to preserve,
                    // so no backup is made.
                    file.CopyTo(caminhoArquivoDestino, true);
                    arquivosCopiados.Add(file);
                }
            }

            // Each subfolder is mirrored by name into both the destination path and the backup
            // path, so the backup tree keeps the destination's layout.
            foreach (DirectoryInfo folder in subFolders)
            {
                string caminhoPasta = Path.Combine(caminhoDestino, folder.Name);
                arquivosCopiados.AddRange(atualizaArquivos(folder.FullName, caminhoPasta, Path.Combine(caminhoBackup, folder.Name), naoExecutarBackup, transferirArquivosDevExpress));
            }
            return arquivosCopiados;
        }
        public static void ExtractZipFile(string caminhoArquivoZip, string caminhoDestino)
        {
            ZipFile zipFile = null;
            try
            {
                zipFile = new ZipFile(File.OpenRead(caminhoArquivoZip));
                // An empty destination means the current directory, and the full path plus a
                // trailing separator make the prefix check exact; for example, "C:\dest\" does not
                // prefix "C:\dest2\a.txt".
                string pastaDestino = Path.GetFullPath(string.IsNullOrEmpty(caminhoDestino) ? "." : caminhoDestino);
                if (!pastaDestino.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    pastaDestino += Path.DirectorySeparatorChar;
                }
                foreach (ZipEntry zipEntry in zipFile)
                {
                    if (zipEntry.IsFile)
                    {
                        string arquivoExtraido = zipEntry.Name;

                        string caminhoArquivoSalvar = Path.GetFullPath(Path.Combine(pastaDestino, arquivoExtraido));
                        // An entry whose resolved path leaves the destination folder, such as
                        // "..\x.dll", throws; files extracted before it stay on disk.
                        if (!caminhoArquivoSalvar.StartsWith(pastaDestino, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new Exception("O arquivo compactado contém um caminho fora da pasta de destino: " + arquivoExtraido);
                        }
                        byte[] buffer = new byte[4096];
                        Stream zipStream = zipFile.GetInputStream(zipEntry);
                        string diretorioArquivo = Path.GetDirectoryName(caminhoArquivoSalvar);
                        // The directory is created for each entry, because archives need not list
                        // their folders as separate entries.
                        if (diretorioArquivo.Length > 0)
                        {
                            Directory.CreateDirectory(diretorioArquivo);
                        }
                        using (FileStream streamWriter = File.Create(caminhoArquivoSalvar))
                        {
                            ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(zipStream, streamWriter, buffer);
                        }
                    }
                }
            }
            finally
            {
                if (zipFile != null)
                {
                    // Setting IsStreamOwner makes Close also close the stream opened by
                    // File.OpenRead.
                    zipFile.IsStreamOwner = true;
                    zipFile.Close();
                }
            }
        }
        public static string obtemNomeComputador()
        {
            return Environment.MachineName;
        }
        /// <summary>
        /// The zip holds a single entry named after the source file. A bufferSize of 0 ends the
        /// loop on the first read and yields an empty entry.
        /// </summary>
        public static void Zip(string sourceFile, string destinationFile, int bufferSize)
        {
            FileStream inFile = new FileStream(sourceFile, FileMode.Open, FileAccess.Read);
            FileStream outFile = new FileStream(destinationFile, FileMode.Create, FileAccess.Write);

            ZipOutputStream zipoutputstream = new ZipOutputStream(outFile);

            byte[] buffer = new byte[bufferSize];

            ZipEntry zipentry = new ZipEntry(Path.GetFileName(sourceFile));

            zipoutputstream.PutNextEntry(zipentry);

            int bytes;

            do
            {
                bytes = inFile.Read(buffer, 0, buffer.Length);

                // The final pass writes 0 bytes, which adds nothing, and then the loop stops.
                zipoutputstream.Write(buffer, 0, bytes);
            } while (bytes > 0);
            // Closing the zip stream writes the archive's central directory, so this has to happen
            // before outFile is closed.
            zipoutputstream.Close();
            outFile.Close();
            inFile.Close();
        }
        //método que verifica caminhos necessarios

        public static bool prontoParaAtualizar(bool atualizarCliente, bool atualizarServidor)
        {
            //obrigatorio sempre teemr a pasta backup
            if (string.IsNullOrEmpty(Properties.Settings.Default.caminhoBackup))
            {
                // The method throws instead of returning false, so true is its only return value
                // and callers learn of a missing path from the exception message. The backup path
                // is always required; the client and server paths are required only when that
                // update is requested.
                throw new Exception("O Caminho da Pasta Backup não foi definido");
            }
            if (atualizarCliente && string.IsNullOrEmpty(Properties.Settings.Default.caminhoCliente))
            {
                throw new Exception("O Caminho da Pasta Cliente não foi definido");
            }
            if (atualizarServidor && string.IsNullOrEmpty(Properties.Settings.Default.caminhoServidor))
            {
                throw new Exception("O Caminho da Pasta Servidor não foi definido");
            }
            return true;
        }

        /// <summary>
        /// Retorna se o processo está aberto independente do caminho
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool processoExistente(string name)
        {
            foreach (Process clsProcess in Process.GetProcesses())
            {
                // The match is on a name prefix, so "abc" also matches a process named "abcd", and
                // the search stops at the first hit.
                if (clsProcess.ProcessName.StartsWith(name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Busca e finaliza o processo 
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool FindAndKillProcess(string name, string caminho = "")
        {
            foreach (Process clsProcess in Process.GetProcesses())
            {
                // The prefix match is the same as in processoExistente, and only the first
                // matching process is killed per call.
                if (clsProcess.ProcessName.StartsWith(name))
                {
                    if (!string.IsNullOrWhiteSpace(caminho))
                    {
                        // caminho is compared, case-sensitively, with the process's folder plus a
                        // trailing backslash, so it has to end with "\" and match the exact
                        // casing, for example "C:\App\".
                        if (Path.GetDirectoryName(clsProcess.MainModule.FileName) + "\\" == caminho)
                        {
                            clsProcess.Kill();
                            //process has been found and killed, return true 
                            return true;
                        }
                    }
                    else
                    {
                        // Without caminho, any process that matches the prefix is killed, whatever
                        // its location.
                        clsProcess.Kill();
                        //process has been found and killed, return true
                        return true;
                    }
                }
            }
            return false;
        }
        public static string InputBoxEnderecoEmail(string text, string caption)
        {
            Form prompt = new Form()
            {
                Width = 500,
                Height = 150,
                Text = caption
            };
            Label textLabel = new Label() { Left = 20, Top = 20, Width = 400, Text = text };
            TextBox textBox = new TextBox() { Left = 20, Top = 45, Width = 400 };
            Button confirmation = new Button() { Text = "Ok", Left = 350, Width = 100, Top = 75 };
            // Enter in the text box clicks OK, and closing through the title bar also ends the
            // dialog; either way, the text is read after ShowDialog returns.
            confirmation.Click += (sender, e) => { prompt.Close(); };
            textBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    confirmation.PerformClick();
                }
            };
            prompt.Controls.Add(textBox);
            prompt.Controls.Add(confirmation);
            prompt.Controls.Add(textLabel);
            prompt.ShowDialog();
            // The text is read before Dispose releases the controls.
            string texto = textBox.Text;
            prompt.Dispose();
            return texto;
        }
        public static string DecryptString(string Message, string Passphrase)
        {
            byte[] buffer;
            UTF8Encoding encoding = new UTF8Encoding();
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
            // The key is the MD5 of the UTF-8 passphrase, which is 16 bytes and so a two-key
            // Triple DES key. EncryptString derives the key the same way, so the same passphrase
            // round-trips.
            byte[] key = provider.ComputeHash(encoding.GetBytes(Passphrase));
            TripleDESCryptoServiceProvider provider2 = new TripleDESCryptoServiceProvider();
            provider2.Key = key;
            provider2.Mode = CipherMode.ECB;
            provider2.Padding = PaddingMode.PKCS7;
            // Message must be Base64 text produced by EncryptString; invalid Base64 throws
            // FormatException, and a wrong passphrase typically fails the padding check with
            // CryptographicException.
            byte[] inputBuffer = Convert.FromBase64String(Message);
            // An empty password is stored as "": .NET decrypts it to "", Mono throws on the empty block.
            if (inputBuffer.Length == 0)
                return string.Empty;
            try
            {
                buffer = provider2.CreateDecryptor().TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
            }
            finally
            {
                // Clear releases the key material even when decryption throws.
                provider2.Clear();
                provider.Clear();
            }
            return encoding.GetString(buffer);
        }

    

        public const string codChave = "drarazo@suporte";

        /// <summary>
        /// ExtrairArquivoZip sets this to the highest script number in the package, or 0 when there
        /// is none; because it is static, the last extraction wins.
        /// </summary>
        public static int versaoScriptNova;
        public static int versaoScriptAntiga;

        public static string EncryptString(string Message, string Passphrase)
        {
            byte[] buffer;
            UTF8Encoding encoding = new UTF8Encoding();
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
            byte[] key = provider.ComputeHash(encoding.GetBytes(Passphrase));
            TripleDESCryptoServiceProvider provider2 = new TripleDESCryptoServiceProvider();
            provider2.Key = key;
            provider2.Mode = CipherMode.ECB;
            provider2.Padding = PaddingMode.PKCS7;
            // The plaintext is UTF-8, and PKCS7 pads it to the 8-byte block, so a 5-byte message
            // becomes 8 cipher bytes and 12 Base64 characters, and an empty message still yields
            // one full padding block.
            byte[] inputBuffer = encoding.GetBytes(Message);
            try
            {
                buffer = provider2.CreateEncryptor().TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
            }
            finally
            {
                provider2.Clear();
                provider.Clear();
            }
            return Convert.ToBase64String(buffer);
        }

        public static void GerarZip(string caminhoArquivo, string caminhoZip, string senha)
        {
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                if (!string.IsNullOrEmpty(senha))
                    zip.Password = senha;
                // The empty archive directory puts the file at the zip root, and a password is set
                // only when one is given.
                zip.AddFile(caminhoArquivo, "");
                zip.Save(caminhoZip);
            }
        }

        public static void adicionarPermissaoTodosPasta(string caminhoPasta)
        {
            try
            {
                DirectorySecurity sec = Directory.GetAccessControl(caminhoPasta);
                // WorldSid is the Everyone group, identified by SID, so the rule does not depend
                // on the group's localized name.
                SecurityIdentifier todos = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                // Modify plus Synchronize is granted and inherited by files and subfolders, and
                // the rule is added to the existing ones instead of replacing them.
                sec.AddAccessRule(new FileSystemAccessRule(todos, FileSystemRights.Modify | FileSystemRights.Synchronize,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None, AccessControlType.Allow));
                Directory.SetAccessControl(caminhoPasta, sec);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the caller carries on without the permission.
                FuncoesGerais.adicionarEvento("Não foi possível definir a permissão da pasta " + caminhoPasta + ". Motivo: " + ex.Message);
            }
        }

        /// <summary>
        /// Extrai o pacote de atualização (rar ou zip) e guarda em versaoScriptNova o maior número de scriptVersaoN.sql dele.
        /// </summary>
        public static void ExtrairArquivoZip(string caminhoArquivo, string caminhoDestino)
        {
            // The value is reset before the archive is opened, so a package that fails to open, or
            // that has no scripts, leaves 0.
            versaoScriptNova = 0;
            // ArchiveFactory detects the format from the file's content, which is why rar and zip
            // packages share this path.
            using (IArchive arquivo = ArchiveFactory.Open(caminhoArquivo))
            {
                foreach (IArchiveEntry entrada in arquivo.Entries.Where(c => !c.IsDirectory))
                {
                    // ExtractFullPath keeps each entry's folder structure under caminhoDestino,
                    // and Overwrite replaces files that are already there.
                    entrada.WriteToDirectory(caminhoDestino, new ExtractionOptions() { ExtractFullPath = true, Overwrite = true });
                    // The entry key is its path inside the archive, and the pattern is anchored to
                    // the end and ignores case. For example, "scripts/ScriptVersao12.sql" and
                    // "scriptVersao9.sql" leave 12, while "scriptVersao12.sql.bak" does not match.
                    // Digits beyond the int range make int.Parse throw OverflowException after
                    // earlier entries were already written.
                    Match script = Regex.Match(entrada.Key, @"scriptVersao(\d+)\.sql$", RegexOptions.IgnoreCase);
                    if (script.Success)
                        versaoScriptNova = Math.Max(versaoScriptNova, int.Parse(script.Groups[1].Value));
                }
            }
        }

        public static bool ConfereConfiguracaoCaminhos(bool atualizarCliente, bool atualizarServidor, bool efetuarBackup, ClienteAtualizador empresa)
        {
            // Unlike prontoParaAtualizar, every path is checked and each gap is logged before
            // false is returned. Whitespace counts as missing, and the backup path is checked only
            // when a backup is requested.
            bool completo = true;
            if (atualizarCliente && string.IsNullOrWhiteSpace(empresa.caminhoCliente))
            {
                FuncoesGerais.adicionarEvento("O Caminho da Pasta Cliente não foi definido");
                completo = false;
            }
            if (atualizarServidor && string.IsNullOrWhiteSpace(empresa.caminhoServidor))
            {
                FuncoesGerais.adicionarEvento("O Caminho da Pasta Servidor não foi definido");
                completo = false;
            }
            if (efetuarBackup && string.IsNullOrWhiteSpace(empresa.caminhoBackup))
            {
                FuncoesGerais.adicionarEvento("O Caminho da Pasta Backup não foi definido");
                completo = false;
            }
            return completo;
        }

        public static StringBuilder EfetuaAtualizacaoArquivo(string caminhoOrigem, string caminhoDestino, string caminhoBackup, ClientesDisponiveisAtualizacao configuracoes, bool efetuarBackup)
        {
            // Pruning happens only when the setting is on and the destination already exists.
            if (configuracoes.removerArquivosDevExpressAntigos && Directory.Exists(caminhoDestino))
            {
                // The version tokens of all prefixed files anywhere in the source are collected,
                // and names without a token contribute "".
                List<string> versoesNovas = Directory.GetFiles(caminhoOrigem, "DevExpress*", SearchOption.AllDirectories).Select(VersaoDevExpress).Distinct().ToList();
                // When no source file carries a token, nothing is deleted, so a release without
                // these files leaves the destination's copies alone.
                if (versoesNovas.Any(c => c != ""))
                {
                    foreach (string arquivo in Directory.GetFiles(caminhoDestino, "DevExpress*", SearchOption.AllDirectories))
                    {
                        // A destination file is deleted only when it has a token that is not among
                        // the new ones; for example, with new token ".v2.1", "X.v1.9.dll" is
                        // deleted, while "X.v2.1.dll" and "X.dll" are kept.
                        if (VersaoDevExpress(arquivo) != "" && !versoesNovas.Contains(VersaoDevExpress(arquivo)))
                            File.Delete(arquivo);
                    }
                }
            }
            // efetuarBackup is inverted here because the callee takes naoExecutarBackup.
            return efetuaAtualizacaoArquivo(caminhoOrigem, caminhoDestino, caminhoBackup, !efetuarBackup, configuracoes.transferirArquivosDevExpress);
        }

        private static string VersaoDevExpress(string arquivo)
        {
            // This takes the first ".v<digits>.<digits>" in the file name, case-sensitively, so
            // "Lib.v3.4.dll" gives ".v3.4", and a name without one gives "".
            return Regex.Match(Path.GetFileName(arquivo), @"\.v\d+\.\d+").Value;
        }

        /// <summary>
        /// Grava no BD.xml da pasta do servidor a conexão da empresa com o banco de dados.
        /// </summary>
        public static void ConfiguraBD(ClienteAtualizador empresa)
        {
            // Any existing BD.xml is replaced, and the boolean is written as "true" or "false".
            // The server folder must already exist, or Save throws DirectoryNotFoundException.
            new XElement("BD",
                new XElement("instancia", empresa.instaciaSQL),
                new XElement("bancoDados", empresa.nomeBancoDados),
                new XElement("usuario", empresa.usuarioBD),
                new XElement("senha", empresa.senhaBD),
                new XElement("autenticacaoWindows", empresa.utilizarAutenticacaoWindows))
                .Save(Path.Combine(empresa.caminhoServidor, "BD.xml"));
        }

        public static string CalculateMD5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                // ASCII encoding turns non-ASCII characters into '?', so "é" and "?" hash alike,
                // and the result is 32 uppercase hex characters.
                byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(input));
                return string.Concat(hash.Select(b => b.ToString("X2")));
            }
        }

        private const string instaladorPowerShell = "PowerShell.msu";

        public static void InstalaPowerShell(ClienteAtualizador empresa)
        {
            // wusa installs the package without prompts and without restarting; the quotes keep
            // paths with spaces intact, and WaitForExit blocks until the installer ends.
            Process.Start("wusa.exe", "\"" + Path.Combine(empresa.caminhoServidor, instaladorPowerShell) + "\" /quiet /norestart").WaitForExit();
        }

        public static void DeletaArquivoPowerShell(ClienteAtualizador empresa)
        {
            // The file is deleted only when it exists, so a second call does nothing.
            if (File.Exists(Path.Combine(empresa.caminhoServidor, instaladorPowerShell)))
                File.Delete(Path.Combine(empresa.caminhoServidor, instaladorPowerShell));
        }
    }
}
