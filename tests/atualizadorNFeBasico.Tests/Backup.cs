/*
 * Exercises the backup paths against the SQL and SMTP fixtures: the manual menu and button, the
 * automatic timer, the daily worker, and BancoDados' backup methods called directly. Each test
 * gets fresh temporary folders from NovaPasta, builds companies whose backups go there and runs a
 * backup through the window or BancoDados. It then checks which zips remain, what they hold, the
 * configuration saved in Ambiente.ArquivoVersaoAtual, the window's messages or the mail the SMTP
 * fixture received. Runs through the window end with EsperarBackup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class Backup : IClassFixture<ServidorSql>, IClassFixture<ServidorSmtp>
    {
        private readonly ServidorSql servidor;
        private readonly ServidorSmtp smtp;

        public Backup(ServidorSql servidor, ServidorSmtp smtp)
        {
            this.servidor = servidor;
            this.smtp = smtp;
        }

        internal static string NovaPasta()
        {
            // The path ends with a directory separator because tests join file names to it by
            // concatenation, and assertions compare against pasta + name.
            string pasta = Path.Combine(Path.GetTempPath(), "bkp-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        private ClienteAtualizador Empresa(string nome, string pasta)
        {
            var empresa = servidor.CriarEmpresa(nome);
            empresa.caminhoBackup = pasta;
            return empresa;
        }

        /// <summary>Waits for the backup worker to finish (the Backup button shows again).</summary>
        internal static void EsperarBackup(Janela janela)
        {
            // Both conditions are tested in the same check, so this returns only when bwBackup is
            // idle and sbBackup is visible at once.
            janela.Esperar(() => !janela.Campo<BackgroundWorker>("bwBackup").IsBusy && janela.Campo<Control>("sbBackup").Visible);
        }

        [Fact]
        public void BackupManualPeloMenuCompactaCadaEmpresaComCopiaDoBanco()
        {
            // Three fresh folders hold A's backup, B's backup and A's second copy; the marker is
            // unique to each run.
            string pasta = NovaPasta(), pastaB = NovaPasta(), copia = NovaPasta(), marca = "marca-" + Guid.NewGuid().ToString("N");
            var a = Empresa("ManualA", pasta);
            a.caminhoBackupSecundarioCopia = copia;
            // The marker goes into an EventosBackup row in A's database, so finding it in the
            // zipped copy proves the copy holds that database's data.
            using (var contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(a)))
            {
                contexto.AddToEventosBackup(new EventosBackup { caminho = pasta, mensagem = marca, dataHora = DateTime.Now });
                contexto.SaveChanges();
            }
            // Both companies share one configuration with backupRapido on, so a single click backs
            // up each of them.
            var configuracoes = new ClientesDisponiveisAtualizacao { backupRapido = true };
            configuracoes.Empresas.Add(a);
            configuracoes.Empresas.Add(Empresa("ManualB", pastaB));

            using (var janela = new Janela(configuracoes))
            {
                janela.Executar(f => janela.Campo<ToolStripMenuItem>("salvarArquivoToolStripMenuItem").PerformClick());
                EsperarBackup(janela);
                janela.Esperar(() => janela.Mensagens.Any(m => m.StartsWith("Finalizado Backup com sucesso!")));
            }

            // Each zip is named after its company and lands in that company's own folder; only A,
            // the company with caminhoBackupSecundarioCopia, also gets a copy.
            Assert.Equal(new[] { "ManualA.zip" }, Directory.GetFiles(pasta).Select(Path.GetFileName));
            Assert.Equal(new[] { "ManualB.zip" }, Directory.GetFiles(pastaB).Select(Path.GetFileName));
            Assert.Equal(new[] { "ManualA.zip" }, Directory.GetFiles(copia).Select(Path.GetFileName));
            using (var zip = Ionic.Zip.ZipFile.Read(pasta + "ManualA.zip"))
            using (var copiaBanco = new MemoryStream())
            {
                // The zip holds a single entry, ManualA.bkp. Its bytes start with the SQLite
                // header, so the fixture's database copy is a SQLite file.
                Assert.Equal("ManualA.bkp", zip.Entries.Single().FileName);
                zip.Entries.Single().Extract(copiaBanco);
                string conteudo = Encoding.UTF8.GetString(copiaBanco.ToArray());
                Assert.StartsWith("SQLite format 3", conteudo);
                Assert.Contains(marca, conteudo);
            }
            // The saved configuration shows every company stamped with today's attempt date.
            var gravado = new ClientesDisponiveisAtualizacao().getVersaoAtual(Ambiente.ArquivoVersaoAtual);
            Assert.All(gravado.Empresas, c => Assert.Equal(DateTime.Today, c.dataUltimaTentativaBackup.Date));
        }

        [Fact]
        public void BackupManualRecusadoEmAndamentoECanceladoNaEscolhaDaPasta()
        {
            string pasta = NovaPasta();
            var configuracoes = new ClientesDisponiveisAtualizacao();
            // Both companies are built directly, with no database created by the fixture.
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "Cancelada", caminhoBackup = pasta });
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "NaoMarcada", caminhoBackup = pasta });
            using (var janela = new Janela(configuracoes))
            {
                var bwBackup = janela.Campo<BackgroundWorker>("bwBackup");
                var solta = new ManualResetEvent(false);
                // The added DoWork handler blocks on solta, so bwBackup stays busy while the menu
                // is clicked.
                bwBackup.DoWork += (s, e) => solta.WaitOne();
                janela.Executar(f => bwBackup.RunWorkerAsync());
                // Clicked while the worker is busy, the menu shows the in-progress message and
                // starts nothing.
                janela.Chamar("SalvarArquivoToolStripMenuItem_Click", null, null);
                // Releasing the handler and waiting until the worker is idle lets the following
                // clicks start from an idle worker.
                solta.Set();
                janela.Esperar(() => !bwBackup.IsBusy);

                // The folder dialog is closed without a choice, with no company checked; then once more as VM.
                for (int vez = 0; vez < 2; vez++)
                {
                    // A separate thread polls every 200 ms for a form titled Browse For Folder and
                    // closes it. fechou is set inside the lambda, so the loop ends only after a
                    // dialog was closed, and Join waits for that.
                    var fechar = new Thread(() =>
                    {
                        for (bool fechou = false; !fechou; Thread.Sleep(200))
                            janela.Executar(f => Application.OpenForms.Cast<Form>().Where(c => c.Text == "Browse For Folder").ToList().ForEach(c => { c.Close(); fechou = true; }));
                    });
                    fechar.Start();
                    janela.Chamar("SbBackup_Click", null, null);
                    fechar.Join();
                    // After the first round atualizadorVM is set, so the second click runs as VM
                    // and is cancelled in the same way.
                    janela.Campo<ClientesDisponiveisAtualizacao>("configuracoesEmpresas").atualizadorVM = true;
                }

                // Expected order: the busy refusal from the menu click, then one Backup Cancelado
                // for each closed dialog.
                Assert.Equal(new[] { "Já existe um Backup em andamento. Aguarde a conclusão do Backup atual e tente novamente", "Backup Cancelado", "Backup Cancelado" }, janela.Mensagens);
            }
            // Neither company wrote a file to the folder.
            Assert.Empty(Directory.GetFiles(pasta));
        }

        [Fact]
        public void RetencaoMantemOsMaisNovosDaEmpresaESubstituiACopiaDeNomeFixo()
        {
            string pasta = NovaPasta(), copia = NovaPasta();
            var empresa = Empresa("Retencao", pasta);
            // The company name is a CNPJ, so its backups are named bkp12345678000199 - ..., the
            // prefix that the old files share.
            empresa.nomeEmpresaCpfCnpj = "12345678000199";
            empresa.caminhoBackupSecundarioCopia = copia;
            // Every backup gets a new name, and two of the company's files are kept.
            empresa.sempreSalvarNovoBackup = true;
            empresa.qtdeBkpManter = 2;
            // Three old files of this company, aged 1, 2 and 3 days, are followed by one from
            // another company aged 9 days.
            for (int i = 1; i <= 3; i++)
            {
                File.WriteAllText(pasta + $"bkp12345678000199 - antigo{i}.zip", "antigo");
                File.SetLastWriteTime(pasta + $"bkp12345678000199 - antigo{i}.zip", DateTime.Now.AddDays(-i));
            }
            File.WriteAllText(pasta + "bkpOutra - antigo.zip", "outra");
            File.SetLastWriteTime(pasta + "bkpOutra - antigo.zip", DateTime.Now.AddDays(-9));

            Assert.True(new BancoDados().BakBackup(out string zip, empresa, "", "", true));
            // Trace: the new zip and antigo1, the newest old file, are the two kept, while antigo2
            // and antigo3 are deleted. bkpOutra survives although it is the oldest, because it
            // belongs to another company.
            Assert.Equal(new[] { "bkp12345678000199 - antigo1.zip", Path.GetFileName(zip), "bkpOutra - antigo.zip" }.OrderBy(c => c),
                         Directory.GetFiles(pasta).Select(Path.GetFileName).OrderBy(c => c));

            // A backup with a fixed name made again replaces its copy in the second folder.
            empresa.sempreSalvarNovoBackup = false;
            // A stale Fixo.zip sits in the copy folder, with content that differs from any real
            // backup.
            File.WriteAllText(copia + "Fixo.zip", "velho");
            Assert.True(new BancoDados().BakBackup(out zip, empresa, "", "Fixo", true));
            // The copy now equals the new zip byte for byte, so the stale file was replaced.
            Assert.Equal(File.ReadAllBytes(zip), File.ReadAllBytes(copia + "Fixo.zip"));
        }

        [Fact]
        public void MetodoAntigoSemSegundaPastaAplicaARetencaoNaPastaDoBackup()
        {
            string pasta = NovaPasta();
            var empresa = Empresa("MetodoAntigo", pasta);
            // A day-old file carrying the company's name stands for an earlier backup.
            File.WriteAllText(pasta + "MetodoAntigo - antigo.zip", "antigo");
            File.SetLastWriteTime(pasta + "MetodoAntigo - antigo.zip", DateTime.Now.AddDays(-1));
            var bd = new BancoDados();
            // A SQL Server connection with the company's stored credentials must open before the
            // script runs.
            Assert.True(bd.ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD, false, empresa.instaciaSQL));

            // The script in the output folder's ScriptsRepair backs up into pasta; with 1 passed,
            // only MetodoAntigo.zip remains afterwards and the day-old file is gone.
            Assert.True(bd.executeScriptSQLBackup(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptsRepair", "backupSQL.sql"), empresa.nomeBancoDados, pasta, "", 1, true));
            Assert.Equal(new[] { pasta + "MetodoAntigo.zip" }, Directory.GetFiles(pasta));
        }

        [Fact]
        public void TemporizadorFazSoAsEmpresasComBackupVencido()
        {
            string pasta = NovaPasta();
            DateTime agora = DateTime.Now;
            var fixoOntem = Empresa("AutoFixoOntem", pasta);
            // One minute before today's midnight, so the last attempt was yesterday.
            fixoOntem.dataUltimaTentativaBackup = DateTime.Today.AddMinutes(-1);
            var novoVencido = Empresa("AutoNovoVencido", pasta);
            novoVencido.sempreSalvarNovoBackup = true;
            // Seven hours ago, which is past the 6-hour interval set below.
            novoVencido.dataUltimaTentativaBackup = agora.AddHours(-7);
            // These companies are not due: AutoFixoHoje tried at today's midnight, AutoNovoRecente
            // 5 hours ago, within 6, and AutoDesligado has automatic backup off despite 9 days.
            // None of them has a fixture database.
            var naoVencidas = new[]
            {
                new ClienteAtualizador { nomeEmpresaCpfCnpj = "AutoFixoHoje", realizarBackupAutomatico = true, dataUltimaTentativaBackup = DateTime.Today },
                new ClienteAtualizador { nomeEmpresaCpfCnpj = "AutoNovoRecente", realizarBackupAutomatico = true, sempreSalvarNovoBackup = true, dataUltimaTentativaBackup = agora.AddHours(-5) },
                new ClienteAtualizador { nomeEmpresaCpfCnpj = "AutoDesligado", dataUltimaTentativaBackup = agora.AddDays(-9) }
            };
            // The interval is 6 hours. From the expected results, a fixed-name company is due once
            // its last attempt is before today, and an always-new one once 6 hours have passed: 7
            // hours is due, 5 is not.
            var configuracoes = new ClientesDisponiveisAtualizacao { condicaoPeriodoBackup = "Horas", intervaloPeriodoBackup = 6 };
            foreach (var empresa in new[] { fixoOntem, novoVencido })
            {
                empresa.realizarBackupAutomatico = true;
                configuracoes.Empresas.Add(empresa);
            }
            configuracoes.Empresas.AddRange(naoVencidas);

            // Reads the saved configuration back from disk, keyed by company name.
            Dictionary<string, ClienteAtualizador> Gravado() => new ClientesDisponiveisAtualizacao().getVersaoAtual(Ambiente.ArquivoVersaoAtual).Empresas.ToDictionary(c => c.nomeEmpresaCpfCnpj);
            using (var janela = new Janela(configuracoes))
            {
                janela.Chamar("TmBackupAutomatica_Tick", null, null);
                EsperarBackup(janela);
                // The timer must still be enabled after the tick has run.
                Assert.True(janela.Campo<System.Windows.Forms.Timer>("tmBackupAutomatico").Enabled);
                // Right after the run, the saved dates of the companies that were not due are
                // unchanged.
                Assert.Equal(naoVencidas.Select(c => c.dataUltimaTentativaBackup), naoVencidas.Select(c => Gravado()[c.nomeEmpresaCpfCnpj].dataUltimaTentativaBackup));
                // A setting saved afterwards writes the whole list of companies.
                janela.Executar(f => janela.Campo<CheckBox>("cbBackupRapido").Checked = true);
            }

            // Only the two due companies produced zips: AutoFixoOntem under its fixed name and
            // AutoNovoVencido under a new bkp name.
            string[] zips = Directory.GetFiles(pasta).Select(Path.GetFileName).OrderBy(c => c).ToArray();
            Assert.Equal(2, zips.Length);
            Assert.Equal("AutoFixoOntem.zip", zips[0]);
            Assert.StartsWith("bkpAutoNovoVencido - ", zips[1]);
            var salvas = Gravado();
            Assert.Equal(5, salvas.Count);
            // The due companies are stamped at or after the test's start, and the save caused by
            // the checkbox kept all five companies with the other dates intact.
            Assert.All(new[] { fixoOntem, novoVencido }, c => Assert.True(salvas[c.nomeEmpresaCpfCnpj].dataUltimaTentativaBackup >= agora));
            Assert.Equal(naoVencidas.Select(c => c.dataUltimaTentativaBackup), naoVencidas.Select(c => salvas[c.nomeEmpresaCpfCnpj].dataUltimaTentativaBackup));
        }

        [Fact]
        public void FalhaNoBackupEnviaEmailEContinuaComAsOutras()
        {
            // Mail left by earlier tests is cleared, so exactly one message can be asserted.
            smtp.Limpar();
            string pasta = NovaPasta();
            var falha = Empresa("EmailFalha", pasta);
            // A password not produced by EncryptString makes this company's backup fail.
            falha.senhaBD = "gravada sem criptografia";
            var configuracoes = new ClientesDisponiveisAtualizacao { backupRapido = true };
            // Mail is sent by .NET to the SMTP fixture's account, with the password encrypted as
            // the program stores it and sending on backup failure switched on.
            configuracoes.configuracaoEmail = new ConfiguracoesEmail
            {
                servidorSMTP = "127.0.0.1", porta = smtp.Porta, formaEnvio = ".NET", enderecoEmail = ServidorSmtp.Usuario,
                senhaEmail = OperacoesArquivos.EncryptString(ServidorSmtp.Senha, OperacoesArquivos.codChave), enviarEmailBackupFalhar = true
            };
            configuracoes.Empresas.Add(falha);
            configuracoes.Empresas.Add(Empresa("EmailOk", pasta));

            using (var janela = new Janela(configuracoes))
            {
                janela.Chamar("SbBackup_Click", null, null);
                EsperarBackup(janela);
            }

            // Exactly one e-mail names the failed company, and EmailOk's zip is still written, so
            // the failure does not stop the other company; EmailFalha leaves no file.
            string mensagem = Assert.Single(smtp.Mensagens());
            Assert.Contains("Subject: Falha ao realizar o Backup", mensagem);
            Assert.Contains("Falha ao realizar backup da empresa EmailFalha", mensagem);
            Assert.Equal(new[] { pasta + "EmailOk.zip" }, Directory.GetFiles(pasta));
        }

        [Fact]
        public void BackupDiarioDevolveOArquivoAnteriorQuandoFalha()
        {
            string pasta = NovaPasta();
            // A previous backup with known content sits under the fixed name this run would write.
            File.WriteAllText(pasta + "DiarioFalha.zip", "backup anterior");
            var empresa = Empresa("DiarioFalha", pasta);
            empresa.senhaBD = "gravada sem criptografia";
            empresa.realizarBackupAutomatico = true;
            var configuracoes = new ClientesDisponiveisAtualizacao { backupRapido = true };
            configuracoes.Empresas.Add(empresa);

            using (var janela = new Janela(configuracoes))
            {
                // A manual backup first leaves no company selection, as the update check before the daily worker does.
                janela.Chamar("SbBackup_Click", null, null);
                EsperarBackup(janela);
                // bwInformacaoBackup is started directly, and the test waits until it is idle.
                var diario = janela.Campo<BackgroundWorker>("bwInformacaoBackup");
                janela.Executar(f => diario.RunWorkerAsync());
                janela.Esperar(() => !diario.IsBusy);
            }

            // The failure is logged, and the folder still holds only the earlier file with its
            // original content, so a failed run leaves the previous backup in place.
            Assert.Contains("Falha ao efetuar Backup do banco de dados. Contate o suporte.", FuncoesGerais.eventos);
            Assert.Equal(new[] { pasta + "DiarioFalha.zip" }, Directory.GetFiles(pasta));
            Assert.Equal("backup anterior", File.ReadAllText(pasta + "DiarioFalha.zip"));
        }
    }
}
