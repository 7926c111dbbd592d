/*
 * Tests copying backups to cloud storage with databases from ServidorSql. Google Drive goes
 * through GDrive, which keeps uploaded files under GDRIVE_STANDIN_DIR named by file id. FTP and
 * FTP over TLS go to the ServidorFtp fixture. The tests click the backup button or start the daily
 * backup worker, wait for the run, and compare the uploaded bytes with the local zip. Retention is
 * checked by listing what is left on the remote side. EmpresaFtp fills the FTP settings three of
 * the tests share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using WinSCP;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class Nuvem : IClassFixture<ServidorSql>, IClassFixture<ServidorFtp>
    {
        private readonly ServidorSql servidor;
        private readonly ServidorFtp ftp;

        public Nuvem(ServidorSql servidor, ServidorFtp ftp)
        {
            this.servidor = servidor;
            this.ftp = ftp;
        }

        /// <summary>
        /// pasta must end with a separator, since the name is appended directly.
        /// </summary>
        private static string Arquivo(string pasta, string nome, string conteudo)
        {
            File.WriteAllText(pasta + nome, conteudo);
            return pasta + nome;
        }

        /// <summary>A company backed up to pasta that copies its backups to the FTP server at host.</summary>
        private ClienteAtualizador EmpresaFtp(string nome, string pasta, string host)
        {
            var empresa = servidor.CriarEmpresa(nome);
            empresa.caminhoBackup = pasta;
            empresa.sincronizarBackupNuvem = true;
            empresa.metodoSincronizacao = "FTP";
            empresa.hostNuvem = host;
            empresa.usuarioNuvem = ServidorFtp.Usuario;
            empresa.senhaNuvem = ServidorFtp.Senha;
            return empresa;
        }

        [Fact]
        public void BackupManualEnviaAoGoogleDriveEMantemOsMaisNovosDaEmpresa()
        {
            string pasta = Backup.NovaPasta();
            // A fresh folder per run means only this test's uploads are listed.
            Environment.SetEnvironmentVariable("GDRIVE_STANDIN_DIR", Backup.NovaPasta());
            var drive = new GDrive { clientID = "cliente", secretID = "segredo" };
            drive.SolicitarToken();
            string idPasta = drive.criarPastaDrive().Id;
            // Three old files are uploaded: two with this company's prefix and one of another
            // company. The local copies are deleted so pasta ends up holding only the new zip. The
            // 20 ms pause keeps their times distinct.
            foreach (string nome in new[] { "bkpNuvemDrive - antigo1.zip", "bkpNuvemDrive - antigo2.zip", "bkpOutra - antigo.zip" })
            {
                Assert.True(drive.uploadFile(Arquivo(pasta, nome, "antigo"), idPasta));
                File.Delete(pasta + nome);
                Thread.Sleep(20);
            }
            var empresa = servidor.CriarEmpresa("NuvemDrive");
            empresa.caminhoBackup = pasta;
            empresa.sempreSalvarNovoBackup = true;
            empresa.sincronizarBackupNuvem = true;
            empresa.metodoSincronizacao = "GDrive";
            empresa.autenticadoNuvem = true;
            // The token is stored encrypted with codChave, as the program reads it.
            empresa.acessToken = OperacoesArquivos.EncryptString("token", OperacoesArquivos.codChave);
            // Keep 2: after the new upload the company has three files, so the oldest, antigo1, is
            // removed. antigo2 and the new zip remain, and bkpOutra is left alone because its
            // prefix belongs to another company.
            empresa.qtdeBkpManterNuvem = 2;
            var configuracoes = new ClientesDisponiveisAtualizacao { backupRapido = true, clientIDDrive = "cliente", secretIDDrive = "segredo" };
            configuracoes.Empresas.Add(empresa);

            using (var janela = new Janela(configuracoes))
            {
                janela.Chamar("SbBackup_Click", null, null);
                Backup.EsperarBackup(janela);
                Assert.Empty(janela.Mensagens);
            }

            string zip = Directory.GetFiles(pasta).Single();
            var noDrive = drive.getFilesFolder(idPasta);
            Assert.Equal(new[] { Path.GetFileName(zip), "bkpNuvemDrive - antigo2.zip", "bkpOutra - antigo.zip" }.OrderBy(c => c), noDrive.Select(c => c.Name).OrderBy(c => c));
            // The uploaded content is read from the file named by its Drive id inside
            // GDRIVE_STANDIN_DIR.
            string conteudo = Path.Combine(Environment.GetEnvironmentVariable("GDRIVE_STANDIN_DIR"), noDrive.Single(c => c.Name == Path.GetFileName(zip)).Id);
            Assert.Equal(File.ReadAllBytes(zip), File.ReadAllBytes(conteudo));
        }

        [Fact]
        public void FtpEnviaNaPastaDoBancoEMantemOsMaisNovos()
        {
            string remota = Path.Combine(ftp.Raiz, "NuvemFtp");
            Directory.CreateDirectory(remota);
            for (int i = 1; i <= 3; i++)
            {
                File.WriteAllText(Path.Combine(remota, $"antigo{i}.zip"), "antigo");
                // antigo1 is one day old and antigo3 three days old. Keeping 2 after the upload
                // leaves the two newest, antigo1 and novo.zip.
                File.SetLastWriteTime(Path.Combine(remota, $"antigo{i}.zip"), DateTime.Now.AddDays(-i));
            }
            string zip = Arquivo(Backup.NovaPasta(), "novo.zip", "backup novo");

            var cliente = new Classes.FTP(Protocol.Ftp, "127.0.0.1:" + ftp.Porta, ServidorFtp.Usuario, ServidorFtp.Senha);
            cliente.enviarArquivoFTP(zip, "NuvemFtp");
            cliente.deletaArquivosFTP(2, "NuvemFtp");

            Assert.Equal(new[] { "antigo1.zip", "novo.zip" }, Directory.GetFiles(remota).Select(Path.GetFileName).OrderBy(c => c));
            Assert.Equal("backup novo", File.ReadAllText(Path.Combine(remota, "novo.zip")));
        }

        [Fact]
        public void BackupPeloMetodoAntigoEnviaOZipAoFtp()
        {
            string pasta = Backup.NovaPasta();
            var empresa = EmpresaFtp("NuvemAntigo", pasta, "127.0.0.1:" + ftp.Porta);
            // The old method writes NuvemAntigo.zip to pasta, and it is expected on the FTP root
            // in a folder named after the company.
            empresa.efeturarBackupMetodoAntigo = true;
            var configuracoes = new ClientesDisponiveisAtualizacao { backupRapido = true };
            configuracoes.Empresas.Add(empresa);

            using (var janela = new Janela(configuracoes))
            {
                janela.Chamar("SbBackup_Click", null, null);
                Backup.EsperarBackup(janela);
            }

            Assert.Equal(File.ReadAllBytes(pasta + "NuvemAntigo.zip"), File.ReadAllBytes(Path.Combine(ftp.Raiz, "NuvemAntigo", "NuvemAntigo.zip")));
        }

        [Fact]
        public void BackupDiarioEnviaPorFtpComTlsMostrandoOProgresso()
        {
            string pasta = Backup.NovaPasta();
            // localhost with PortaTls makes this company's upload use TLS.
            var empresa = EmpresaFtp("NuvemDiaria", pasta, "localhost:" + ftp.PortaTls);
            empresa.realizarBackupAutomatico = true;
            empresa.sempreSalvarNovoBackup = true;
            var configuracoes = new ClientesDisponiveisAtualizacao();
            // Another company copies its own backups to another server.
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "NuvemOutra", sincronizarBackupNuvem = true, metodoSincronizacao = "FTP",
                                                                hostNuvem = "127.0.0.1:" + ftp.Porta, usuarioNuvem = ServidorFtp.Usuario, senhaNuvem = ServidorFtp.Senha });
            configuracoes.Empresas.Add(empresa);

            var progresso = new List<int>();
            var terminou = new ManualResetEvent(false);
            using (var janela = new Janela(configuracoes))
            {
                var sincronizacao = janela.Campo<BackgroundWorker>("bwSincronizacaoNuvem");
                // Handlers are attached before the run starts. They record each reported
                // percentage, the last of which must be 100, and signal completion.
                sincronizacao.ProgressChanged += (s, e) => progresso.Add(e.ProgressPercentage);
                sincronizacao.RunWorkerCompleted += (s, e) => terminou.Set();
                // The worker is started on the form's thread, so its events are raised there.
                janela.Executar(f => janela.Campo<BackgroundWorker>("bwInformacaoBackup").RunWorkerAsync());
                // WaitOne(0) only polls, so Esperar's condition never blocks.
                janela.Esperar(() => terminou.WaitOne(0));
            }

            string zip = Directory.GetFiles(pasta).Single();
            Assert.Equal(File.ReadAllBytes(zip), File.ReadAllBytes(Path.Combine(ftp.PastaTls, Path.GetFileName(zip))));
            Assert.Contains(FuncoesGerais.eventos, c => c.Contains(" - Upload do arquivo ") && c.EndsWith(Path.GetFileName(zip) + " concluído com sucesso"));
            Assert.Equal(100, progresso.Last());
            Assert.DoesNotContain(FuncoesGerais.eventos, c => c.Contains("Erro na sincronização"));
            using (var contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
                Assert.Contains(contexto.EventosBackup.ToList(), c => !c.idnFalha && c.mensagem == "Backup diário do Banco de Dados efetuado com sucesso");
        }
    }
}
