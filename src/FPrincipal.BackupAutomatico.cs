/*
 * Runs the form's database backup, cloud upload, update and SQL service monitoring work, mostly
 * through BackgroundWorker handlers fired by timers and buttons. TmBackupAutomatica_Tick hands due
 * companies to bwBackup, and TmAtualizacao_Tick starts the daily backup worker when it finds an
 * outdated company. That worker moves each previous backup aside, creates the new one, then
 * deletes or restores the old files, and returns the new file's path. Its completion handler
 * passes that path to the cloud worker, which uploads it with WinSCP for the company kept in
 * empresaBackupDiario and reports progress to pbProgresso. A manually chosen update package is
 * unzipped by another worker, after which its version is read from the file name and the main
 * buttons, locked meanwhile, are turned back on.
 */
using atualizadorNFeBasico.Properties;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using WinSCP;

namespace atualizadorNFeBasico
{
    public partial class FPrincipal : XtraForm
    {        
        #region FTP
        // The company whose backup file the daily worker last handed on for upload.
        private ClienteAtualizador empresaBackupDiario;

        /// <summary>
        /// Backs up each chosen company in turn, and does nothing at all while
        /// bwInformacaoAtualizacao is busy. A company already tried today is skipped unless the
        /// argument is true, which forces a new backup. The attempt date is stored only on success,
        /// so a failed company is tried again on the next run the same day. Each company's errors
        /// are logged and written to its own database, and the loop goes on with the next company.
        /// </summary>
        private void BwInformacaoBackup_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!bwInformacaoAtualizacao.IsBusy)
            {
                List<ClienteAtualizador> clientesAtualizadores = new List<ClienteAtualizador>();
                // A non-empty manual selection takes priority. With no selection (null or empty),
                // the companies flagged for automatic backup are used.
                if (empresasSelecionadasAtualizar?.Empresas.Any() == true) clientesAtualizadores = empresasSelecionadasAtualizar.Empresas;
                else clientesAtualizadores = configuracoesEmpresas.Empresas.Where(c => c.realizarBackupAutomatico).ToList();

                foreach (ClienteAtualizador empresa in clientesAtualizadores)
                {
                    try
                    {
                        var temporizador = false;
                        // A missing or non-bool argument leaves temporizador false, as when
                        // TmAtualizacao_Tick starts this worker without one.
                        if (e.Argument != null && e.Argument is bool)
                            temporizador = (bool)e.Argument;
                        if (empresa.dataUltimaTentativaBackup != DateTime.Now.Date || temporizador)
                        {
                            BancoDados banco = new BancoDados();
                            string nomeBackup = "";
                            // With sempreSalvarNovoBackup set the name stays empty, both for
                            // BakBackup and for the rename and delete helpers, which then act on
                            // names such as ".bkp" and "bkp.bkp" directly in the folder.
                            if (!empresa.sempreSalvarNovoBackup)
                            {
                                nomeBackup = empresa.nomeEmpresaCpfCnpj;
                            }
                            var caminhoSalvarBackup = string.Empty;
                            // The company's own folder is used only when it exists on disk;
                            // otherwise the application-wide setting is used, which may itself be
                            // blank.
                            if (!string.IsNullOrWhiteSpace(empresa.caminhoBackup) && Directory.Exists(empresa.caminhoBackup))
                            {
                                caminhoSalvarBackup = empresa.caminhoBackup;
                            }
                            else
                            {
                                caminhoSalvarBackup = Settings.Default.caminhoBackup;
                            }

                            string caminhoGerado = string.Empty;

                            // Moves any previous backup aside before the new one is made, so a
                            // failure can put it back. Paths are joined by plain concatenation, so
                            // the folder must end with a separator: C:\Bkp\ and Emp give
                            // C:\Bkp\Emp.bkp and C:\Bkp\Empbkp.bkp.
                            GerarArquivosTemporariosBkp(caminhoSalvarBackup, nomeBackup);

                            // The last argument tells BakBackup whether a folder was found at all,
                            // true for any non-blank path.
                            if(banco.BakBackup(out caminhoGerado, empresa, caminhoSalvarBackup, nomeBackup, !string.IsNullOrWhiteSpace(caminhoSalvarBackup)))
                            {
                                if (File.Exists(caminhoGerado))
                                {
                                    // e.Result is set only when the generated file exists. With
                                    // several companies, the last successful one wins, so only
                                    // that file is handed on for upload, with its company.
                                    e.Result = caminhoGerado;
                                    empresaBackupDiario = empresa;
                                }

                                FuncoesGerais.adicionarEvento("Backup diário do Banco de Dados efetuado com sucesso");

                                // Storing today's date marks the company as done for the day,
                                // which the check above and TmBackupAutomatica_Tick both read.
                                empresa.dataUltimaTentativaBackup = DateTime.Now.Date;
                                Settings.Default.Save();
                                // The event records the company's configured folder, not the
                                // fallback folder if that was used, and reuses the message just
                                // added to the log.
                                GravarEventoBackup(empresa.caminhoBackup, false, FuncoesGerais.eventos.Last(), DateTime.Now, empresa);

                                // Only after a successful backup are the set-aside copies removed.
                                ExcluirArquivosAntigosBkp(caminhoSalvarBackup, nomeBackup);
                            }
                            else
                            {
                                FuncoesGerais.adicionarEvento("Falha ao efetuar Backup do banco de dados. Contate o suporte.");
                                GravarEventoBackup(empresa.caminhoBackup, true, FuncoesGerais.eventos.Last(), DateTime.Now, empresa);

                                // On failure the set-aside copies get their plain names back, so
                                // the previous backup is kept.
                                RenomearArquivosTemporarios(caminhoSalvarBackup, nomeBackup);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The ?. keeps a missing inner exception from throwing; the text after the
                        // slash is then empty.
                        FuncoesGerais.adicionarEvento("Erro ao efetuar o backup automático, detalhes: " + ex.Message + " / " + ex.InnerException?.ToString());
                        GravarEventoBackup(empresa.caminhoBackup, true, FuncoesGerais.eventos.Last(), DateTime.Now, empresa);
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Reverses GerarArquivosTemporariosBkp: each "bkp"-suffixed copy that exists is moved back
        /// to its plain name. File.Move throws if a file with the plain name is already there.
        /// </summary>
        private void RenomearArquivosTemporarios(string caminhoSalvarBackup, string nomeBackup)
        {
            if (File.Exists(caminhoSalvarBackup + nomeBackup + "bkp.bkp"))
                File.Move(caminhoSalvarBackup + nomeBackup + "bkp.bkp", caminhoSalvarBackup + nomeBackup + ".bkp");

            if (File.Exists(caminhoSalvarBackup + nomeBackup + "bkp.zip"))
                File.Move(caminhoSalvarBackup + nomeBackup + "bkp.zip", caminhoSalvarBackup + nomeBackup + ".zip");
        }

        /// <summary>
        /// Moves the current .bkp and .zip for this name aside by putting "bkp" before the
        /// extension, so Emp.zip becomes Empbkp.zip. A missing file is skipped, so the first run
        /// with a new name does nothing here.
        /// </summary>
        private void GerarArquivosTemporariosBkp(string caminhoSalvarBackup, string nomeBackup)
        {
            if (File.Exists(caminhoSalvarBackup + nomeBackup + ".bkp"))
                File.Move(caminhoSalvarBackup + nomeBackup + ".bkp", caminhoSalvarBackup + nomeBackup + "bkp.bkp");

            if (File.Exists(caminhoSalvarBackup + nomeBackup + ".zip"))
                File.Move(caminhoSalvarBackup + nomeBackup + ".zip", caminhoSalvarBackup + nomeBackup + "bkp.zip");
        }

        /// <summary>
        /// Removes the plain .bkp together with both set-aside copies; of the four names used, only
        /// the plain .zip is left in place.
        /// </summary>
        private void ExcluirArquivosAntigosBkp(string caminhoSalvarBackup, string nomeBackup)
        {
            if (File.Exists(caminhoSalvarBackup + nomeBackup + ".bkp"))
                File.Delete(caminhoSalvarBackup + nomeBackup + ".bkp");

            if (File.Exists(caminhoSalvarBackup + nomeBackup + "bkp.bkp"))
                File.Delete(caminhoSalvarBackup + nomeBackup + "bkp.bkp");

            if (File.Exists(caminhoSalvarBackup + nomeBackup + "bkp.zip"))
                File.Delete(caminhoSalvarBackup + nomeBackup + "bkp.zip");
        }

        /// <summary>
        /// Runs on the UI thread after the daily backup. A result naming an existing file starts
        /// the upload; if the upload worker is busy, this file is only logged and is not queued.
        /// </summary>
        private void BwInformacaoBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {            
            if (e.Result != null && !string.IsNullOrWhiteSpace(e.Result.ToString()) && File.Exists(e.Result.ToString()))
            {
                if (!bwSincronizacaoNuvem.IsBusy)
                {
                    FuncoesGerais.adicionarEvento("Iniciando sincronização do Backup " + e.Result.ToString());
                    pbProgresso.Visible = true;
                    bwSincronizacaoNuvem.RunWorkerAsync(e.Result.ToString());
                }
                else FuncoesGerais.adicionarEvento("A sincronização do arquivo não será efetuada. O Background worker já estava trabalhando em algum outro arquivo..");
            }
        }

        /// <summary>
        /// Writes one EventosBackup row into the company's own database, using the connection
        /// string built for that company. Any error is only added to the in-memory log, so a failed
        /// write never stops the backup loop that calls it.
        /// </summary>
        private void GravarEventoBackup(string caminho, bool idnFalha, string mensagem, DateTime dataHora, ClienteAtualizador empresa)
        {
            try
            {
                using (LanriLinEntities contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
                {
                    EventosBackup evento = new EventosBackup();
                    evento.caminho = caminho;
                    evento.idnFalha = idnFalha;
                    evento.mensagem = mensagem;
                    evento.dataHora = dataHora;

                    contexto.AddToEventosBackup(evento);
                    contexto.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento(ex.Message);
            }
        }

        #endregion

        #region Atualização
        /// <summary>
        /// Asks the server for its versions once per tick and compares them with each company
        /// flagged for automatic update. A company whose version is unknown ends the whole tick,
        /// not just its own turn. For an outdated company the package is downloaded, the update
        /// starts unless a TryERP process is running, and, if the company has a backup folder, the
        /// daily backup worker is started and tmAtualizacaoAutomatica is turned off.
        /// </summary>
        private void TmAtualizacao_Tick(object sender, EventArgs e)
        {
            try
            {
                List<ClienteAtualizador> listaVerificar = configuracoesEmpresas.Empresas.Where(c => c.AtualizarSistemaAutomatico).ToList();

                // Returning here avoids contacting the server when no company wants automatic
                // updates.
                if (!listaVerificar.Any())
                    return;

                VersaoAtualizacao versoesDisponiveis = VerificarVersaoServidor();
                foreach (ClienteAtualizador empresa in listaVerificar)
                {
                    versao versaoEmpresa = ObterVersaoEmpresa(empresa);

                    if (versaoEmpresa.versaoAtualizacao == null) return;

                    if (versaoEmpresa.versaoAtualizacao >= versoesDisponiveis.ultimaVersaoEstavel) continue;

                    else
                    {
                        // The download is called again for every outdated company reached in the
                        // same tick.
                        EfetuaDownloadAtualizacao(true, 0, true);
                        if (!OperacoesServicos.ProcessoExistente("TryERP") && empresa.AtualizarSistemaAutomatico)
                        {
                            Button_IniciarAtualizacao_Click(null, null);                            
                        }
                        if (!string.IsNullOrEmpty(empresa.caminhoBackup))
                        {
                            if (!bwInformacaoBackup.IsBusy)
                            {
                                // Started without an argument, so the worker backs up only
                                // companies not yet tried today.
                                bwInformacaoBackup.RunWorkerAsync();
                                tmAtualizacaoAutomatica.Enabled = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Restores the window from the tray icon. Setting TopMost on and then off lifts the form
        /// above other windows once without keeping it on top.
        /// </summary>
        private void NotifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            TopMost = true;
            Focus();
            BringToFront();
            TopMost = false;
            CenterToScreen();
        }

        private void BwInformacaoAtualizacao_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        private void BwInformacaoAtualizacao_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        /// <summary>
        /// Backs up every configured company, whether or not it is flagged for automatic backup,
        /// into its own caminhoBackup under the fixed name BackupBancoDadosDrive. On success the
        /// attempt date is written straight to the configuration XML; a failure is only logged and
        /// the loop goes on.
        /// </summary>
        private void BwInformacaoBackupDrive_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (ClienteAtualizador cliente in configuracoesEmpresas.Empresas)
            {
                BancoDados banco = new BancoDados();
                string caminhoSalvarBackup = cliente.caminhoBackup;
                string nomeBackup = "BackupBancoDadosDrive";
                string caminhoGerado = string.Empty;
                var resultado = banco.BakBackup(out caminhoGerado, cliente, caminhoSalvarBackup, nomeBackup, false);
                if(resultado)
                {
                    cliente.dataUltimaTentativaBackup = DateTime.Now.Date;
                    configuracoesEmpresas.updateXmlVersao();
                }
                else FuncoesGerais.adicionarEvento("Falha ao efetuar Backup do banco de dados da empresa: " + cliente.nomeEmpresaCpfCnpj);
            }
        }

        private void BwInformacaoBackupDrive_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Clears enderecoEmail once the run has finished, whatever its outcome.
            enderecoEmail = "";
        }

        /// <summary>
        /// Picks an update package and unzips it in the background. Cancelling leaves FileName
        /// empty, which fails File.Exists, so nothing happens. The main controls stay locked until
        /// BwVersaoDisponivelAtualizador_RunWorkerCompleted turns them back on.
        /// </summary>
        private void Button_CarregaArquivoAtt_Click(object sender, EventArgs e)
        {            
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.ShowDialog();

            if(File.Exists(openFileDialog1.FileName))
            {
                caminhoArquivo = openFileDialog1.FileName;
                if (!bwVersaoDisponivelAtualizador.IsBusy)
                {
                    bloqueiaDesbloqueiaBotoesPrincipais(false);
                    bwVersaoDisponivelAtualizador.RunWorkerAsync();
                }
                else
                {
                    // A busy worker leaves the chosen file unused, so the user has to pick it
                    // again.
                    caminhoArquivo = string.Empty;
                    MessageBox.Show("Serviço de atualização em uso, Tente carregar arquivo novamente!", "Falha ao tentar atualizar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }            
        }

        /// <summary>
        /// Turns the update and selection controls on or off together; tmMonitoramento is included,
        /// so monitoring also pauses while they are locked.
        /// </summary>
        private void bloqueiaDesbloqueiaBotoesPrincipais(bool enable)
        {
            button_IniciarAtualizacao.Enabled = enable;
            button_DownloadAtualizacao.Enabled = enable;
            groupBox8.Enabled = enable;
            gbOpcaoInstalacao.Enabled = enable;
            button_CarregaArquivoAtt.Enabled = enable;
            tmMonitoramento.Enabled = enable;
            ccbeListaEmpresasAtualizar.Enabled = enable;
        }

        /// <summary>
        /// Restores the selected company's database from the file named in tbCaminhoArquivoBackup.
        /// A selected configuration and a database folder are both required; the folder is created
        /// if missing before RestaurarBanco runs, and only a successful restore switches to the
        /// first tab.
        /// </summary>
        private void Button_RestauraBanco_Click(object sender, EventArgs e)
        {
            if(empresaSelecionadaConfiguracao == null)
            {
                MessageBox.Show("É necessário selecionar uma configuração na aba de configuração", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                xtraTabPage2.Focus();
                lueEmpresaSelecionadaConfig.Focus();
            }
            else if (string.IsNullOrEmpty(empresaSelecionadaConfiguracao.caminhoBancoDados))
            {
                MessageBox.Show("É necessário preencher o caminho do banco de dados na aba de configuração", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                xtraTabPage2.Focus();
                tbCaminhoBancoDados.Focus();                
            }
            else
            {
                if (!Directory.Exists(empresaSelecionadaConfiguracao.caminhoBancoDados))
                    Directory.CreateDirectory(empresaSelecionadaConfiguracao.caminhoBancoDados);

                BancoDados banco = new BancoDados();
                if (banco.RestaurarBanco(empresaSelecionadaConfiguracao, tbCaminhoArquivoBackup.Text))
                {
                    tabControl1.SelectedTabPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Decides which companies are due for automatic backup and hands them to bwBackup. The
        /// configuration is reloaded first, so changes saved elsewhere are seen. Companies that
        /// keep one file are due once per calendar day; companies that always save a new file are
        /// due once the global interval has passed since their last attempt.
        /// </summary>
        private void TmBackupAutomatica_Tick(object sender, EventArgs e)
        {
            configuracoesEmpresas = configuracoesEmpresas.getVersaoAtual("");
            List<ClienteAtualizador> listaEmpresasBackup = new List<ClienteAtualizador>();
            
            List<ClienteAtualizador> empresasRealizarBackup = configuracoesEmpresas.Empresas.Where(c => c.realizarBackupAutomatico).ToList();

            List<ClienteAtualizador> empresasPersonalizarNomeSalvarBackup = empresasRealizarBackup.Where(c => c.sempreSalvarNovoBackup).ToList(); 
            List<ClienteAtualizador> empresasNaoPersonalizarNomeSalvarBackup = empresasRealizarBackup.Where(c => !c.sempreSalvarNovoBackup).ToList();

            if(empresasNaoPersonalizarNomeSalvarBackup.Any())
            {
                // Only dates are compared: a company last tried yesterday at 23:59 is due right
                // after midnight.
                List<ClienteAtualizador> empresasBackupNaoPersonalizado = empresasNaoPersonalizarNomeSalvarBackup.Where(c => c.dataUltimaTentativaBackup.Date < DateTime.Now.Date).ToList();
                if (empresasBackupNaoPersonalizado.Any()) listaEmpresasBackup.AddRange(empresasBackupNaoPersonalizado);
            }

            if(empresasPersonalizarNomeSalvarBackup.Any())
            {
                foreach(var empresa in empresasPersonalizarNomeSalvarBackup)
                {
                    DateTime tempoPeriodoBackup;
                    // The unit is one setting shared by all companies, and an unknown value falls
                    // back to one day. For example, a last attempt at 08:00 with "Horas" and an
                    // interval of 3 gives 11:00.
                    switch (configuracoesEmpresas.condicaoPeriodoBackup)
                    {
                        case "Minutos":
                            tempoPeriodoBackup = empresa.dataUltimaTentativaBackup.AddMinutes(configuracoesEmpresas.intervaloPeriodoBackup);
                            break;
                        case "Horas":
                            tempoPeriodoBackup = empresa.dataUltimaTentativaBackup.AddHours(configuracoesEmpresas.intervaloPeriodoBackup);
                            break;
                        case "Dias":
                            tempoPeriodoBackup = empresa.dataUltimaTentativaBackup.AddDays(configuracoesEmpresas.intervaloPeriodoBackup);
                            break;
                        default:
                            tempoPeriodoBackup = empresa.dataUltimaTentativaBackup.AddDays(1);
                            break;
                    }
                    // The comparison is strict, so in that example a tick at exactly 11:00 still
                    // waits for a later one.
                    if (tempoPeriodoBackup < DateTime.Now) listaEmpresasBackup.Add(empresa);
                }
            }
            
            if (listaEmpresasBackup.Count < 1) return;

            FuncoesGerais.adicionarEvento("Iniciando backup do banco de dados...");
            // When bwBackup is busy nothing is started and the timer keeps running, so the due
            // list is rebuilt on the next tick.
            if (!bwBackup.IsBusy)
            {
                // The timer is stopped so no tick fires while this run is in progress.
                tmBackupAutomatico.Stop();

                bwBackup.WorkerReportsProgress = true;
                // Removing each handler before adding it keeps exactly one subscription, however
                // many ticks reach this point.
                bwBackup.DoWork -= BwBackup_DoWork;
                bwBackup.DoWork += BwBackup_DoWork;
                bwBackup.RunWorkerCompleted -= BwBackup_RunWorkerCompleted;
                bwBackup.RunWorkerCompleted += BwBackup_RunWorkerCompleted;

                sbBackup.Visible = false;
                // Marks this run as automatic rather than manual for the worker's handlers.
                _backupManual = false;
                bwBackup.RunWorkerAsync(listaEmpresasBackup);
            }
        }
        /// <summary>
        /// A cancelled dialog leaves FileName empty, which clears the text box.
        /// </summary>
        private void TbCaminhoArquivoBackup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "(*.bkp;*.bak)|*.bkp;*.bak";
            openFileDialog1.Multiselect = false;
            openFileDialog1.ShowDialog();
            tbCaminhoArquivoBackup.Text = openFileDialog1.FileName;
        }
        /// <summary>
        /// After PalavraChave() passes, toggles the branch-blocking flag in the first configuracoes
        /// row of the selected company's database. A null flag counts as off, so the first click
        /// turns it on. Turning it off also sets idnEmitenteBloqueado to false on every emitente
        /// row, saved in the same SaveChanges.
        /// </summary>
        private void Button_BloqueioPorFiliais_Click(object sender, EventArgs e)
        {
            if (!PalavraChave()) return;

            if (lueEmpresaSelecionadaConfig.EditValue == null)
            {
                MessageBox.Show("Necessário selecionar uma configuração", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                xtraTabPage2.Show();
                lueEmpresaSelecionadaConfig.Focus();
            }
            else
            {
                var empresa = lueEmpresaSelecionadaConfig.EditValue as ClienteAtualizador;
                using (var contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
                {
                    var config = contexto.configuracoes.FirstOrDefault();

                    // The old value is kept before the toggle so the right message can be shown
                    // afterwards.
                    bool desligarBloqueio = config.idnExecutarMetodoBloqueioFiliais ?? false;
                    if (config.idnExecutarMetodoBloqueioFiliais ?? false)
                    {
                        config.idnExecutarMetodoBloqueioFiliais = false;
                        var emitentes = contexto.emitente.ToList();

                        foreach (var emitente in emitentes)
                        {
                            emitente.idnEmitenteBloqueado = false;
                            contexto.ApplyCurrentValues(emitente.EntityKey.EntitySetName, emitente);
                        }
                    }
                    else config.idnExecutarMetodoBloqueioFiliais = true;

                    contexto.ApplyCurrentValues(config.EntityKey.EntitySetName, config);
                    contexto.SaveChanges();

                    if (desligarBloqueio)
                        MessageBox.Show("Método de Bloqueio desabilitado com sucesso");
                    else
                        MessageBox.Show("Método de Bloqueio habilitado com sucesso");
                }
            }
        }
        #region FTP
        /// <summary>
        /// Uploads the file whose path is the argument for each company that wants cloud sync and
        /// matches the company of the last daily backup. The company's text setting picks the
        /// WinSCP protocol, and an unrecognized value keeps FTP. Setting the result to the event
        /// list marks a normal end; if no company matches, the result stays null and the completion
        /// handler logs an unexpected end.
        /// </summary>
        private void BwSincronizacaoNuvem_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                FuncoesGerais.adicionarEvento("Realizando backup direcionando para local remoto");
                // Only the company the backup belongs to sends it to its remote destination.
                var clientesSincronizar = configuracoesEmpresas.Empresas.Where(c => c.sincronizarBackupNuvem && c.nomeEmpresaCpfCnpj == empresaBackupDiario?.nomeEmpresaCpfCnpj).ToList();
                foreach (var nuvemDestino in clientesSincronizar)
                {
                    Protocol metodoSincronizacao = Protocol.Ftp;
                    switch (nuvemDestino.metodoSincronizacao)
                    {
                        case "FTP":
                            metodoSincronizacao = Protocol.Ftp;
                            break;
                        case "SFTP":
                            metodoSincronizacao = Protocol.Sftp;
                            break;
                        case "S3":
                            metodoSincronizacao = Protocol.S3;
                            break;
                        case "SCP":
                            metodoSincronizacao = Protocol.Scp;
                            break;
                        case "WebDav":
                            metodoSincronizacao = Protocol.Webdav;
                            break;
                    }

                    // A missing or non-existent file skips this company without error and leaves
                    // the result unset.
                    if (e.Argument != null && e.Argument is string && File.Exists(e.Argument.ToString()))
                    {
                        // Setup session options
                        SessionOptions sessionOptions = new SessionOptions
                        {
                            Protocol = metodoSincronizacao,
                            HostName = nuvemDestino.hostNuvem,
                            UserName = nuvemDestino.usuarioNuvem,
                            Password = nuvemDestino.senhaNuvem,
                            FtpSecure = metodoSincronizacao == Protocol.Ftp ? FtpSecure.Explicit : FtpSecure.None
                        };

                        // The options above ask for explicit TLS only when the protocol is plain
                        // FTP.
                        using (Session session = new Session())
                        {
                            // Will continuously report progress of synchronization
                            session.FileTransferProgress += Session_FileTransferProgress;
                            // Connect
                            session.Open(sessionOptions);

                            TransferOptions transferOptions = new TransferOptions();
                            transferOptions.TransferMode = TransferMode.Binary;

                            TransferOperationResult transferResult;
                            // Puts the file into the remote root "/"; false keeps the local file
                            // after the upload.
                            transferResult = session.PutFiles(e.Argument.ToString(), "/", false, transferOptions);

                            // Throw on any error
                            transferResult.Check();

                            // Print results
                            foreach (TransferEventArgs transfer in transferResult.Transfers)
                            {
                                FuncoesGerais.adicionarEvento(DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " - Upload do arquivo " + transfer.FileName + " concluído com sucesso");
                            }
                        }
                        e.Result = FuncoesGerais.eventos;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the one raised by Check, ends the loop for all remaining
                // destinations. Its messages are logged with a timestamp, and because the result
                // is still the event list, the completion handler does not report an unexpected
                // end.
                FuncoesGerais.adicionarEvento(DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " - Erro na sincronização por FTP, detalhes do erro:");
                FuncoesGerais.adicionarEvento(DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " - Exception: " + ex.Message);
                if (ex.InnerException != null) FuncoesGerais.adicionarEvento(DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " - InnerException: " + ex.InnerException.Message);

                e.Result = FuncoesGerais.eventos;
            }
        }
        /// <summary>
        /// Turns WinSCP's fraction of the current file into a percentage for the worker.
        /// Convert.ToInt32 rounds halves to even: 0.375 gives 37.5 and then 38, while 0.125 gives
        /// 12.5 and then 12.
        /// </summary>
        private void Session_FileTransferProgress(object sender, FileTransferProgressEventArgs e)
        {
            int progresso = Convert.ToInt32(e.FileProgress * 100);
            // ReportProgress raises BwSincronizacaoNuvem_ProgressChanged on the UI thread.
            bwSincronizacaoNuvem.ReportProgress(progresso);
        }
        private void BwSincronizacaoNuvem_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only a StringBuilder result is appended to the log. The event collection, whose
            // messages are already listed, is a normal finish; anything else is unexpected.
            if(e.Result is StringBuilder)
            {
                FuncoesGerais.adicionarEvento((e.Result as StringBuilder).ToString());
            }
            else if (e.Result != FuncoesGerais.eventos)
            {
                FuncoesGerais.adicionarEvento(DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " - O processo de Sincronização finalizou de forma inesperada");
            }

            // The bar shown when the upload started is hidden whatever the outcome.
            pbProgresso.Visible = false;
        }
        private void BwSincronizacaoNuvem_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbProgresso.Position =  e.ProgressPercentage;
        }
        #endregion

        /// <summary>
        /// Unzips the chosen package into the Atualizacao folder beside the executable.
        /// BaseDirectory ends with a separator, so GetDirectoryName just drops it: C:\App\ gives
        /// C:\App and then C:\App\Atualizacao\. An empty path skips the work, and any error sets
        /// the result to "Erro" and logs the message, the inner message and the stack trace.
        /// </summary>
        private void BwVersaoDisponivelAtualizador_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if(!string.IsNullOrWhiteSpace(caminhoArquivo))
                    OperacoesArquivos.ExtrairArquivoZip(caminhoArquivo, Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory) + "\\Atualizacao\\");
            }
            catch(Exception ex)
            {
                e.Result = "Erro";
                FuncoesGerais.adicionarEvento("Erro ao carregar o arquivo! Mensagem: " + ex.Message);
                if(ex.InnerException != null) FuncoesGerais.adicionarEvento(ex.InnerException.Message);
                FuncoesGerais.adicionarEvento(ex.StackTrace);
            }
        }

        private void BwVersaoDisponivelAtualizador_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result casts to a null string and counts as success.
            if ((string)e.Result == "Erro")
            {
                FuncoesGerais.alteraVisibilidadePanelPercentBar(false, "", false);
                // BeginInvoke queues the re-enable on the UI thread after this handler returns.
                tabControl1.BeginInvoke(new Action(() => bloqueiaDesbloqueiaBotoesPrincipais(true)));
            }
            else
            {
                int numeroVersao = 0;
                // The version number is built from every digit in the file's name. For example,
                // "v2_15.zip" gives 215, and too many digits make TryParse fail and leave 0.
                int.TryParse(Regex.Replace(Path.GetFileName(caminhoArquivo), @"[^\d]", ""), out numeroVersao);
                // A zero is logged but is still passed on below.
                if (numeroVersao == 0) FuncoesGerais.adicionarEvento("Erro ao registrar para qual versão foi atualizado");
                versao versaoDisponivel = ObterVersaoDisponivelAtualizador(true, numeroVersao);
                tabControl1.BeginInvoke(new Action(() => bloqueiaDesbloqueiaBotoesPrincipais(true)));
            }
        }

        /// <summary>
        /// Grants a Windows user rights on the named service by running subinacl.exe from the
        /// executable's folder. The service name, the user and a selected company are checked
        /// first; if the tool is absent nothing runs and no message is shown.
        /// </summary>
        private void Button_Monit_DefinePermissao_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbNomeServicoMonitorar.Text))
            {
                MessageBox.Show("O nome do serviço não foi definido.");
                tbNomeServicoMonitorar.Focus();
            }
            else if(string.IsNullOrWhiteSpace(tbNomeUsuarioWindows.Text))
            {
                MessageBox.Show("O nome do usuário não foi definido.");
                tbNomeUsuarioWindows.Focus();
            }
            else if (empresaSelecionadaConfiguracao == null)
            {
                MessageBox.Show("Selecione uma empresa na aba de configuração!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string corretorServicoAPI = Path.GetDirectoryName(Application.ExecutablePath) + "\\subinacl.exe";

                if (File.Exists(corretorServicoAPI))
                {
                    using (Process correcaoSQLAgent = new Process())
                    {
                        correcaoSQLAgent.StartInfo.WorkingDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                        correcaoSQLAgent.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "subinacl.exe");
                        // Double quotes are stripped from both inputs so they cannot close the
                        // quoted arguments early; a name typed as "MSSQL" with quotes is passed as
                        // MSSQL.
                        correcaoSQLAgent.StartInfo.Arguments = "/service \"" + tbNomeServicoMonitorar.Text.Replace("\"", "") + "\" /grant=\"" + tbNomeUsuarioWindows.Text.Replace("\"", "") + "\"=PTO";
                        // The runas verb asks for elevation, and WaitForExit keeps the UI blocked
                        // until the tool ends.
                        correcaoSQLAgent.StartInfo.Verb = "runas";
                        correcaoSQLAgent.Start();
                        correcaoSQLAgent.WaitForExit();
                    }
                }
            }                       
        }

        /// <summary>
        /// Tests the service by starting it, or by restarting it if it is running, and waits with
        /// no timeout for each state. On success the user may enable monitoring, which stores the
        /// service names on the selected company, marks it tested and saves the configuration. A
        /// paused or pending service is left alone, and only InvalidOperationException is caught
        /// and shown.
        /// </summary>
        private void Button_Monit_Teste_Click(object sender, EventArgs e)
        {
            if (empresaSelecionadaConfiguracao == null) {
                MessageBox.Show("Selecione uma empresa na aba de configuração!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else
            {
                System.ServiceProcess.ServiceController serv = new System.ServiceProcess.ServiceController();
                serv.MachineName = Environment.MachineName;
                serv.DisplayName = tbNomeExibicaoServico.Text;
                serv.ServiceName = tbNomeServicoMonitorar.Text;

                if (serv.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                {
                    try
                    {
                        serv.Start();
                        serv.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running);
                        if (MessageBox.Show("O teste foi bem sucedido. Deseja habilitar o monitoramento?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            empresaSelecionadaConfiguracao.idnMonitorarSQLService = true;
                            empresaSelecionadaConfiguracao.nomeServicoSqlAlocado = tbNomeServicoMonitorar.Text;
                            empresaSelecionadaConfiguracao.nomeExibicaoSqlAlocado = tbNomeExibicaoServico.Text;
                            empresaSelecionadaConfiguracao.servicoSQLTestado = true;
                            lStatusMonitoramentoServico.Visible = true;
                            // The save handler runs first, and then the XML is written with the
                            // updated company.
                            sbSalvarConfig_Click(sender, null);
                            configuracoesEmpresas.updateXmlVersao();
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        StringBuilder sb = new StringBuilder("");
                        sb.AppendLine("Erro ao iniciar/parar serviço, detalhes: " + ex.Message);
                        if (ex.InnerException != null) sb.AppendLine("Inner exception: " + ex.InnerException.Message);
                        MessageBox.Show(sb.ToString());
                    }
                } else if(serv.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    try
                    {
                        serv.Stop();
                        serv.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped);
                        serv.Start();
                        serv.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running);

                        if (MessageBox.Show("O teste foi bem sucedido. Deseja habilitar o monitoramento?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            empresaSelecionadaConfiguracao.idnMonitorarSQLService = true;
                            empresaSelecionadaConfiguracao.nomeServicoSqlAlocado = tbNomeServicoMonitorar.Text;
                            empresaSelecionadaConfiguracao.nomeExibicaoSqlAlocado = tbNomeExibicaoServico.Text;
                            empresaSelecionadaConfiguracao.servicoSQLTestado = true;
                            lStatusMonitoramentoServico.Visible = true;
                            sbSalvarConfig_Click(sender, null);
                            configuracoesEmpresas.updateXmlVersao();
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        StringBuilder sb = new StringBuilder("");
                        sb.AppendLine("Erro ao iniciar/parar serviço, detalhes: " + ex.Message);
                        if (ex.InnerException != null) sb.AppendLine("Inner exception: " + ex.InnerException.Message);
                        MessageBox.Show(sb.ToString());
                    }
                }
            }
        }
    }
}
