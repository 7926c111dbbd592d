/*
 * Handles the main form's actions: hiding it on minimize, starting an update after checking the
 * selected companies, testing one company's database connection, opening the scripts folder behind
 * a keyword, and running database backups on a background worker. The checked-combo text is mapped
 * back onto configuracoesEmpresas by name in getEmpresasSelecionadas, and the result is kept in
 * empresasSelecionadasAtualizar, where the space check and the backup worker read it again. A
 * manual backup starts in EfetuarBackupManual, which checks free space and passes the chosen
 * folder to BwBackup_DoWork. The worker backs up each company, can upload the file to Google Drive
 * or FTP, and returns the companies it processed. BwBackup_RunWorkerCompleted then stamps and
 * persists their last-attempt time and restarts tmBackupAutomatico.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using atualizadorNFeBasico.Properties;
using System.IO;
using System.Linq;

namespace atualizadorNFeBasico
{
    public partial class FPrincipal : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos Form
        /// <summary>
        /// Runs on every resize, but only a resize into the minimized state hides the form; normal
        /// and maximized resizes pass through untouched.
        /// </summary>
        private void FPrincipal_Resize(object sender, EventArgs e)
        {
            //Se a propriedade naoMinimizarParaTaskBar for true, ira ficar minimizado porém ativo
            if (!Settings.Default.naoMinimizarParaTaskBar)
            {
                if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
                    Hide();
            }
        }

        private void FPrincipal_KeyDown(object sender, KeyEventArgs e)
        {

        }

        #region Botões Form Principal

        #region Tarefas
        /// <summary>
        /// On every path that does not start bwPreparacaoAtualizacao the main buttons are unlocked
        /// again; when the worker does start they stay locked, so the user cannot launch a second
        /// run from this handler.
        /// </summary>
        private void Button_IniciarAtualizacao_Click(object sender, EventArgs e)
        {
            // Clearing the shared event list, rebinding it and calling ResetBindings(false) makes
            // the grid drop messages from an earlier run; false refreshes values only, not the
            // schema.
            FuncoesGerais.eventos.Clear();
            bsListaEventos.DataSource = FuncoesGerais.eventos;
            bsListaEventos.ResetBindings(false);

            this.bloqueiaDesbloqueiaBotoesPrincipais(false);
            // This read is repeated inside PrepararParaAtualizacao, which overwrites
            // empresasSelecionadasAtualizar with a fresh read from the combo.
            this.empresasSelecionadasAtualizar = getEmpresasSelecionadas();
            // getEmpresasSelecionadas returns null when nothing is checked, while the Count test
            // below covers a non-null result with an empty list; both give the same message.
            if (empresasSelecionadasAtualizar == null)
            {
                FuncoesGerais.adicionarEvento("Necessário selecionar pelo menos 1 empresa para atualizar!");
                this.bloqueiaDesbloqueiaBotoesPrincipais(true);
            }
            else if (empresasSelecionadasAtualizar.Empresas.Count < 1)
            {
                FuncoesGerais.adicionarEvento("Necessário selecionar pelo menos 1 empresa para atualizar!");
                this.bloqueiaDesbloqueiaBotoesPrincipais(true);
            }
            else
            {
                // A false result also covers the user answering No to the downgrade prompt, so
                // "cancelled" is logged for validation failures and refusals alike.
                if (!PrepararParaAtualizacao())
                {
                    this.bloqueiaDesbloqueiaBotoesPrincipais(true);
                    FuncoesGerais.adicionarEvento("Atualização Cancelada!");
                }
                else
                {
                    // RunWorkerAsync throws InvalidOperationException on a busy BackgroundWorker,
                    // so the busy case is reported instead of started.
                    if (!bwPreparacaoAtualizacao.IsBusy)
                        bwPreparacaoAtualizacao.RunWorkerAsync();
                    else
                    {
                        FuncoesGerais.adicionarEvento("Serviço ocupado! Tente encerrar e reabri-lo e atualizar novamente!");
                        this.bloqueiaDesbloqueiaBotoesPrincipais(true);
                    }
                }
            }
        }

        #region testar Conn
        /// <summary>
        /// Accepts exactly one selected company, opens its database and shows the row with the
        /// highest versaoAtualizacao, giving both that value and versao1 in the link label.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClientesDisponiveisAtualizacao empresaSelecionada = getEmpresasSelecionadas();
            if (empresaSelecionada == null)
            {
                linkLabel1.Text = "É Necessário selecionar uma empresa!";
                return;
            }
            if (!empresaSelecionada.Empresas.Any())
            {
                linkLabel1.Text = "É Necessário selecionar uma empresa!";
                return;
            }
            if (empresaSelecionada.Empresas.Count > 1)
            {
                linkLabel1.Text = "Selecione apenas 1 empresa!";
                return;
            }
            try
            {
                // Count is exactly 1 at this point, so FirstOrDefault yields null only if the list
                // holds a null entry.
                ClienteAtualizador empresa = empresaSelecionada.Empresas.FirstOrDefault();
                if (empresa == null)
                {
                    linkLabel1.Text = "Não encontrado a empresa!";
                    return;
                }
                var db = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa));
                // An empty versao table leaves versao null, and a null versaoAtualizacao makes
                // .Value throw; either exception ends in the catch below and is shown as a
                // connection error.
                versao versao = db.versao.OrderByDescending(c => c.versaoAtualizacao).FirstOrDefault();
                linkLabel1.Text = "Conexão bem sucedida, versão atual do Sistema: " + versao.versaoAtualizacao.Value.ToString() + " - Banco de dados: " + versao.versao1.ToString();
            }
            catch (Exception ex)
            {
                // Outer and inner messages go both to the on-screen event list and to the log, so
                // the label only points the user to the status list.
                linkLabel1.Text = "Erro ao conectar com o banco de dados, verifique os detalhes no status abaixo.";
                FuncoesGerais.adicionarEvento(ex.Message);
                if (ex.InnerException != null)
                    FuncoesGerais.adicionarEvento(ex.InnerException.Message);

                log.Error($"Erro no teste de conexão com o banco de dados. Detalhes: {ex.Message}");
                if (ex.InnerException != null)
                    log.Error($"Erro no teste de conexão com o banco de dados. Detalhes: {ex.InnerException.Message}");
            }
        }
        #endregion

        /// <summary>
        /// The folder is Atualizacao\Scripts under the executable's directory, opened only after
        /// PalavraChave accepts the keyword typed in tbPalavraChave.
        /// </summary>
        private void Button_AbrirPastaScripts_Click(object sender, EventArgs e)
        {
            if (!PalavraChave())
                return;
            FuncoesGerais.AbrirNoSistema(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Scripts\\");
        }

        private void FecharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void SalvarArquivoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EfetuarBackupManual();
        }

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// The company's caminhoBackup is used only when it is non-blank and exists; otherwise an
        /// empty path is passed and the last argument becomes false. The destination path that
        /// BakBackup reports is discarded.
        /// </summary>
        private bool BackupBanco(BancoDados bd, ClienteAtualizador empresa)
        {
            string caminhoBackup = string.Empty;
            if (!String.IsNullOrWhiteSpace(empresa.caminhoBackup) && Directory.Exists(empresa.caminhoBackup))
                caminhoBackup = empresa.caminhoBackup;

            string caminhoDestino = string.Empty;
            return bd.BakBackup(out caminhoDestino, empresa, caminhoBackup, "", !String.IsNullOrWhiteSpace(caminhoBackup));
        }

        /// <summary>
        /// Checks every selected company in turn and returns false at the first failure; true means
        /// all companies passed the path, version and UDP checks.
        /// </summary>
        private bool PrepararParaAtualizacao()
        {
            this.empresasSelecionadasAtualizar = getEmpresasSelecionadas();
            // versaoAtualizarEncontrada is the bound each company's database version is compared
            // against below.
            versao versaoAtualizarEncontrada = this.ObterVersaoDisponivelAtualizador(false);

            foreach (var empresa in empresasSelecionadasAtualizar.Empresas)
            {
                if (empresa.idnMonitorarServidorUDP)
                {
                    try
                    {
                        // CancelAsync only requests cancellation, which the UDP worker has to
                        // observe; it throws InvalidOperationException when the worker does not
                        // support cancellation, which the catch reports.
                        this.bkworker_ServidorUDP.CancelAsync();
                    }
                    catch (Exception ex)
                    {
                        log.Error($"Erro ao cancelar sincronização do ServidorUDP. Detalhes: {ex.Message}");
                        bloqueiaDesbloqueiaBotoesPrincipais(true);
                        FuncoesGerais.adicionarEvento($"Erro ao cancelar sincronização do ServidorUDP. Detalhes: {ex.Message}");
                        return false;
                    }
                }

                if (empresa == null)
                {
                    FuncoesGerais.adicionarEvento($"Empresa não localizada! Empresa: {empresa.nomeEmpresaCpfCnpj}");
                    return false;
                }

                if (cbCliente.Checked)
                {
                    try
                    {
                    }
                    catch (Exception ex)
                    {
                        log.Error($"Erro ao finalizar processo TryERP. Detalhes: {ex.Message}");
                        bloqueiaDesbloqueiaBotoesPrincipais(true);
                        FuncoesGerais.adicionarEvento($"Erro ao finalizar processo TryERP.Detalhes: {ex.Message}");
                        return false;
                    }
                }

                // The three option checkboxes decide which of the company's configured paths
                // ConfereConfiguracaoCaminhos has to find filled in.
                if (!OperacoesArquivos.ConfereConfiguracaoCaminhos(cbCliente.Checked, cbServidor.Checked, ceEfetuarBackup.Checked, empresa))
                {
                    this.tabControl1.BeginInvoke(new System.Action(() => this.bloqueiaDesbloqueiaBotoesPrincipais(true)));
                    FuncoesGerais.adicionarEvento($"Pendente campos da empresa: {empresa.nomeEmpresaCpfCnpj}");
                    return false;
                }

                //aplicar validação de comparaçao de versões
                try
                {
                    var db = new LanriLinEntities(atualizadorNFeBasico.FuncoesGerais.StringConexaoBanco(empresa));
                    // An empty version table leaves versaoBanco null, and the resulting exception
                    // is reported and cancels preparation.
                    versao versaoBanco = db.versao.OrderByDescending(c => c.versaoAtualizacao).FirstOrDefault();

                    // Both versaoAtualizacao values are nullable; if either is null the lifted >
                    // yields false and no prompt appears. Example: database 105 and updater 104
                    // prompts, and Yes moves on to the next company.
                    if (versaoBanco.versaoAtualizacao > versaoAtualizarEncontrada.versaoAtualizacao)
                    {
                        if (MessageBox.Show("A empresa " + empresa.nomeEmpresaCpfCnpj + " encontra-se em uma versão a frente do atualizador, caso prossiga será realizado dowgrade da versão, Isso pode afetar algumas funcionalidades!! \nDeseja Continuar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    FuncoesGerais.adicionarEvento(ex.Message);
                    if (ex.InnerException != null)
                        FuncoesGerais.adicionarEvento(ex.InnerException.Message);

                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// GetCheckedItems().ToString() gives the checked names joined by commas, for example "A,
        /// B"; splitting and trimming yields "A" and "B", and each is matched against
        /// nomeEmpresaCpfCnpj in configuracoesEmpresas.
        /// </summary>
        private ClientesDisponiveisAtualizacao getEmpresasSelecionadas()
        {
            ClientesDisponiveisAtualizacao empresas = new ClientesDisponiveisAtualizacao();
            var ccbeString = this.ccbeListaEmpresasAtualizar.Properties.GetCheckedItems().ToString();
            if (string.IsNullOrWhiteSpace(ccbeString))
            {
                return null;
            }

            var empresasString = ccbeString.Split(',').ToList();
            foreach (var empresaString in empresasString)
            {
                // First throws InvalidOperationException when no configured company has the
                // checked name, so the combo items and configured names must match exactly after
                // trimming.
                empresas.Empresas.Add(this.configuracoesEmpresas.Empresas.Where(c => c.nomeEmpresaCpfCnpj == empresaString.Trim()).First());
            }
            this.ObterVersaoDisponivelAtualizador(false);
            return empresas;
        }

        /// <summary>
        /// Each of the four path settings that is not empty gets a trailing backslash, for example
        /// C:\Dados becomes C:\Dados\; the settings are then saved and copied into their text
        /// boxes.
        /// </summary>
        private void VerificaCaminhoArquivos()
        {
            // The emptiness test keeps Substring(cont - 1, 1) from running with a negative start
            // on an empty string.
            if (!String.IsNullOrEmpty(Settings.Default.caminhoCliente))
            {
                int cont = Settings.Default.caminhoCliente.Length;
                string substr = Settings.Default.caminhoCliente.Substring(cont - 1, 1);
                if (substr != "\\")
                    Settings.Default.caminhoCliente += "\\";
            }

            if (!String.IsNullOrEmpty(Settings.Default.caminhoServidor))
            {
                int cont = Settings.Default.caminhoServidor.Length;
                string substr = Settings.Default.caminhoServidor.Substring(cont - 1, 1);
                if (substr != "\\")
                    Settings.Default.caminhoServidor += "\\";
            }

            if (!String.IsNullOrEmpty(Settings.Default.caminhoBackup))
            {
                int cont = Settings.Default.caminhoBackup.Length;
                string substr = Settings.Default.caminhoBackup.Substring(cont - 1, 1);
                if (substr != "\\")
                    Settings.Default.caminhoBackup += "\\";
            }

            if (!String.IsNullOrEmpty(Settings.Default.caminhoBancoDados))
            {
                int cont = Settings.Default.caminhoBancoDados.Length;
                string substr = Settings.Default.caminhoBancoDados.Substring(cont - 1, 1);
                if (substr != "\\")
                    Settings.Default.caminhoBancoDados += "\\";
            }

            // Save runs even when no path changed, so the text boxes always show the stored
            // values.
            Settings.Default.Save();

            this.tbCaminhoCliente.Text = Settings.Default.caminhoCliente;
            this.tbCaminhoServidor.Text = Settings.Default.caminhoServidor;
            this.tbCaminhoBackup.Text = Settings.Default.caminhoBackup;
            this.tbCaminhoBancoDados.Text = Settings.Default.caminhoBancoDados;
        }

        private bool PalavraChave()
        {
            // The comparison is exact and case-sensitive against OperacoesArquivos.codChave.
            if (this.tbPalavraChave.Text != OperacoesArquivos.codChave)
            {
                MessageBox.Show("Palavra Chave incorreta ou não informada");
                return false;
            }
            return true;
        }

        /// <summary>
        /// With backupRapido on no folder is asked for and localBackup stays empty, so both the
        /// space check and the worker fall back to each company's own backup folder.
        /// </summary>
        private void EfetuarBackupManual()
        {
            if (this.bwBackup.IsBusy)
            {
                MessageBox.Show("Já existe um Backup em andamento. Aguarde a conclusão do Backup atual e tente novamente");
            }
            else
            {
                string localBackup = string.Empty;

                if (!configuracoesEmpresas.backupRapido)
                {
                    ClientesDisponiveisAtualizacao empresaEscolhida = getEmpresasSelecionadas();
                    // With nothing selected and not running as VM, the first configured company's
                    // backup folder seeds the dialog; as VM nothing seeds it.
                    if (empresaEscolhida == null && !configuracoesEmpresas.atualizadorVM)
                        empresaEscolhida = this.configuracoesEmpresas;
                    // The dialog opens at the backup folder of the first selected company, or of
                    // the first configured one when the fallback above applied.
                    this.folderBrowserDialog1.SelectedPath = empresaEscolhida?.Empresas.FirstOrDefault()?.caminhoBackup;
                    // A cancelled dialog keeps the preset path, so the dialog's answer decides.
                    if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        localBackup = this.folderBrowserDialog1.SelectedPath;
                    if (string.IsNullOrWhiteSpace(localBackup))
                    {
                        MessageBox.Show("Backup Cancelado", "Informativo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // An empty localBackup here makes the space check measure each company's backup
                // drive instead of one chosen drive.
                if (!this.verificarEspacoDisponivel(localBackup))
                {
                    MessageBox.Show("Não possui espaço suficiente", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.bwBackup.WorkerReportsProgress = true;

                // Removing each handler before adding it keeps exactly one subscription, however
                // many times a manual backup is started.
                this.bwBackup.DoWork -= BwBackup_DoWork;
                this.bwBackup.DoWork += BwBackup_DoWork;

                this.bwBackup.RunWorkerCompleted -= BwBackup_RunWorkerCompleted;
                this.bwBackup.RunWorkerCompleted += BwBackup_RunWorkerCompleted;

                // sbBackup stays hidden while the worker runs; BwBackup_RunWorkerCompleted makes
                // it visible again on every outcome.
                this.sbBackup.Visible = false;

                //Iniciar o backup Manual
                this._backupManual = true;
                // The folder string is the worker argument; BwBackup_DoWork tells it apart from a
                // company list by its type.
                this.bwBackup.RunWorkerAsync(localBackup);
            }
        }

        /// <summary>
        /// Sums the .mdf sizes of the companies per drive root and requires each drive to have
        /// strictly more free space than its sum. The companies are the selected ones when any
        /// exist, otherwise all configured ones. Example: files of 3 GB and 2 GB bound for D:\ need
        /// more than 5 GB free on D:.
        /// </summary>
        private bool verificarEspacoDisponivel(string pastaSalvar)
        {

            try
            {
                long espaco = 0;
                List<Objeto> lista = new List<Objeto>();
                // Obtém o espaço livre atualmente neste drive
                if (string.IsNullOrWhiteSpace(pastaSalvar))
                {
                    // With no chosen folder each file is counted against the root of its own
                    // company's backup folder, so companies can spread over several drives.
                    if (this.empresasSelecionadasAtualizar?.Empresas.Count > 0)
                    {
                        foreach (var empresa in this.empresasSelecionadasAtualizar.Empresas)
                        {
                            Objeto obj = new Objeto();
                            FileInfo file = new FileInfo(empresa.caminhoBancoDados + empresa.nomeBancoDados + ".mdf");
                            obj.bytes = file.Length;
                            obj.nome = Directory.GetDirectoryRoot(empresa.caminhoBackup);
                            lista.Add(obj);
                        }
                    }
                    else
                    {
                        foreach (var empresa in this.configuracoesEmpresas.Empresas)
                        {
                            Objeto obj = new Objeto();
                            FileInfo file = new FileInfo(empresa.caminhoBancoDados + empresa.nomeBancoDados + ".mdf");
                            obj.bytes = file.Length;
                            obj.nome = Directory.GetDirectoryRoot(empresa.caminhoBackup);
                            lista.Add(obj);
                        }
                    }
                }
                else
                {
                    // With a chosen folder every file is counted against that folder's root, so
                    // all sizes add up on one drive.
                    if (this.empresasSelecionadasAtualizar?.Empresas.Count > 0)
                    {
                        foreach (var empresa in this.empresasSelecionadasAtualizar.Empresas)
                        {
                            Objeto obj = new Objeto();
                            FileInfo file = new FileInfo(empresa.caminhoBancoDados + empresa.nomeBancoDados + ".mdf");
                            obj.bytes = file.Length;
                            obj.nome = Directory.GetDirectoryRoot(pastaSalvar);
                            lista.Add(obj);
                        }
                    }
                    else
                    {
                        foreach (var empresa in this.configuracoesEmpresas.Empresas)
                        {
                            Objeto obj = new Objeto();
                            FileInfo file = new FileInfo(empresa.caminhoBancoDados + empresa.nomeBancoDados + ".mdf");
                            // Only this branch skips missing .mdf files; in the others a missing
                            // file makes Length throw and the catch handles it.
                            if (file.Exists)
                            {
                                obj.bytes = file.Length;
                                obj.nome = Directory.GetDirectoryRoot(pastaSalvar);
                                lista.Add(obj);
                            }

                        }
                    }
                }
                //fazer Distinct dos lugares dos bancos
                var listaLugaresObjetos = lista.Select(c => c.nome).Distinct();
                foreach (string dir in listaLugaresObjetos)
                {
                    var drive = new DriveInfo(dir);
                    espaco = lista.Where(c => c.nome == dir).Sum(c => c.bytes);
                    // Equal free space and total size already counts as insufficient.
                    if (drive.AvailableFreeSpace <= espaco)
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Erro não esperado! Detalhes abaixo");
                FuncoesGerais.adicionarEvento(ex.StackTrace);
                FuncoesGerais.adicionarEvento(ex.Message);
                if (ex.InnerException != null)
                    FuncoesGerais.adicionarEvento(ex.InnerException.Message);
            }
            // Reached only after an exception, which is reported to the event list while the check
            // is treated as passed.
            return true;
        }

        private void BwBackup_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // ToString needs a non-null UserState, so each ReportProgress call on bwBackup has to
            // pass a state object.
            FuncoesGerais.adicionarEvento(e.UserState.ToString());
        }

        private void BwBackup_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The timer restarts before anything else, so failures below do not leave scheduled
            // backups stopped.
            this.tmBackupAutomatico.Start();
            try
            {

                // BwBackup_DoWork sets Result to null on each failure path, so null here means the
                // run stopped before finishing.
                var result = e.Result as ClientesDisponiveisAtualizacao;

                if (result == null)
                {
                    FuncoesGerais.adicionarEvento($"Erro ao realizar backups");
                    this.sbBackup.Visible = true;
                    FuncoesGerais.alteraVisibilidadePanelPercentBar(false, "");
                    return;
                }

                // Except drops the processed companies by ClienteAtualizador equality and also
                // collapses duplicates; the loop below adds them back with a new timestamp, so
                // they end up at the end of the list.
                List<ClienteAtualizador> novaListaEmpresas = configuracoesEmpresas.Empresas.Except(result.Empresas).ToList();

                //Atualizando última tentativa
                foreach (var item in result.Empresas)
                {
                    if (item != null)
                    {
                        item.dataUltimaTentativaBackup = DateTime.Now;
                        novaListaEmpresas.Add(item);
                    }
                }

                configuracoesEmpresas.Empresas = novaListaEmpresas;

                sbBackup.Visible = true;

                //Salvando dados novos...
                foreach (var item in result.Empresas)
                {
                    // Every company backed up in this run is persisted with the same current time,
                    // in round-trip format with seven fractional digits and the offset.
                    configuracoesEmpresas.updateValuesEmpresa(item.nomeEmpresaCpfCnpj, "dataUltimaTentativaBackup", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffffffK"), "");
                }

                FuncoesGerais.alteraVisibilidadePanelPercentBar(false, "");
                //avisa no backup manual quando algum backup não foi enviado para a nuvem
                if (_backupManual && result.Empresas.Exists(c => !c.enviadoNuvemSucesso))
                    MessageBox.Show("Finalizado Backup com sucesso!\nÉ importante que salve o arquivo em um local fora da máquina, podendo ser em um HD externo (Pen Drive) ou em algum armazenador em núvem como o Drive do Gmail!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                sbBackup.Visible = true;
                var msgErro = $"Erro ao fazer backup, detalhes: {ex.Message}" + (ex.InnerException != null ? $" - {ex.InnerException.Message}" : "");
                log.Error(msgErro);
                FuncoesGerais.adicionarEvento(msgErro);
            }
        }

        /// <summary>
        /// Runs on the worker thread and backs up each company in turn, sending mail and syncing to
        /// the cloud as configured. Result is the set of companies processed, or null when a
        /// connection or any other step fails.
        /// </summary>
        private void BwBackup_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ClienteAtualizador empresa = null;
            try
            {

                ClientesDisponiveisAtualizacao empresas;
                // getEmpresasSelecionadas reads form controls, so it is marshalled to the form's
                // thread with Invoke instead of being called from the worker.
                this.empresasSelecionadasAtualizar = (ClientesDisponiveisAtualizacao)this.Invoke(new Func<ClientesDisponiveisAtualizacao>(getEmpresasSelecionadas));

                // A null selection and an empty one both fall back to every configured company.
                if (empresasSelecionadasAtualizar == null)
                    empresas = configuracoesEmpresas;
                else if (this.empresasSelecionadasAtualizar.Empresas.Count > 0)
                    empresas = empresasSelecionadasAtualizar;
                else
                    empresas = configuracoesEmpresas;

                string localEscolhido = string.Empty;
                if (e.Argument != null)
                {
                    // A company list as argument replaces the selection entirely; a string
                    // argument keeps the selection and only fixes the destination folder.
                    if (e.Argument is List<ClienteAtualizador>)
                    {
                        empresas = new ClientesDisponiveisAtualizacao { Empresas = e.Argument as List<ClienteAtualizador> };
                    }
                    if (e.Argument is string)
                    {
                        localEscolhido = e.Argument.ToString();
                    }
                }
                foreach (var empresaBkp in empresas.Empresas)
                {
                    empresa = empresaBkp;
                    // The flag is cleared before any work, so a company that fails earlier is
                    // reported as not sent in the completion handler.
                    empresa.enviadoNuvemSucesso = false;
                    BancoDados bd = new BancoDados();
                    // Without a chosen folder each company is backed up to its own backup folder.
                    string localBackup = localEscolhido;
                    if (String.IsNullOrWhiteSpace(localBackup))
                        localBackup = empresa.caminhoBackup;
                    // Folder permissions are only changed when the company asks for it and the
                    // updater is not running as VM.
                    if (empresa.criarPermissaoBKP && !configuracoesEmpresas.atualizadorVM)
                    {
                        OperacoesArquivos.adicionarPermissaoTodosPasta(localBackup);
                    }
                    string arquivoDestino = string.Empty;
                    // The two branches differ only in the fourth BakBackup argument, empty here
                    // and the company name in the else branch; the script path receives
                    // sempreSalvarNovoBackup itself.
                    if (empresa.sempreSalvarNovoBackup)
                    {
                        bool resultado = false;
                        if (empresa.efeturarBackupMetodoAntigo)
                        {
                            // A failed SQL Server connection ends the whole run with a null
                            // result, skipping every remaining company.
                            if (!bd.ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD, empresa.utilizarAutenticacaoWindows, empresa.instaciaSQL))
                            {
                                e.Result = null;
                                return;
                            }
                            resultado = bd.executeScriptSQLBackup(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptsRepair", "backupSQL.sql"), empresa.nomeBancoDados, localBackup, empresa.caminhoBackupSecundarioCopia, empresa.qtdeBkpManter, empresa.sempreSalvarNovoBackup);
                            // The script leaves <database>.zip in the second copy folder, or in the
                            // backup folder without one.
                            if (resultado)
                                arquivoDestino = Path.Combine(string.IsNullOrEmpty(empresa.caminhoBackupSecundarioCopia) ? localBackup : empresa.caminhoBackupSecundarioCopia, empresa.nomeBancoDados + ".zip");
                        }
                        else
                            resultado = bd.BakBackup(out arquivoDestino, empresa, localBackup, "", true);
                        // A success mail goes out only with enviarEmailSempre; a failure mail goes
                        // out with either enviarEmailBackupFalhar or enviarEmailSempre.
                        if (resultado && configuracoesEmpresas.configuracaoEmail.enviarEmailSempre)
                            FuncoesGerais.enviarEmail(configEmail, FuncoesGerais.TituloEmail(true, tiposEmails.Backup), FuncoesGerais.mensagemEmail(true, tiposEmails.Backup, empresa, null));
                        else if (!resultado && (configuracoesEmpresas.configuracaoEmail.enviarEmailBackupFalhar || configuracoesEmpresas.configuracaoEmail.enviarEmailSempre))
                            FuncoesGerais.enviarEmail(configEmail, FuncoesGerais.TituloEmail(false, tiposEmails.Backup), FuncoesGerais.mensagemEmail(false, tiposEmails.Backup, empresa, null));
                    }
                    else
                    {
                        bool resultado = false;
                        if (empresa.efeturarBackupMetodoAntigo)
                        {
                            if (!bd.ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD, empresa.utilizarAutenticacaoWindows, empresa.instaciaSQL))
                            {
                                e.Result = null;
                                return;
                            }
                            resultado = bd.executeScriptSQLBackup(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptsRepair", "backupSQL.sql"), empresa.nomeBancoDados, localBackup, empresa.caminhoBackupSecundarioCopia, empresa.qtdeBkpManter, empresa.sempreSalvarNovoBackup);
                            if (resultado)
                                arquivoDestino = Path.Combine(string.IsNullOrEmpty(empresa.caminhoBackupSecundarioCopia) ? localBackup : empresa.caminhoBackupSecundarioCopia, empresa.nomeBancoDados + ".zip");
                        }
                        else resultado = bd.BakBackup(out arquivoDestino, empresa, localBackup, empresa.nomeEmpresaCpfCnpj, true);
                        if (resultado && configuracoesEmpresas.configuracaoEmail.enviarEmailSempre)
                            FuncoesGerais.enviarEmail(configEmail, FuncoesGerais.TituloEmail(true, tiposEmails.Backup), FuncoesGerais.mensagemEmail(true, tiposEmails.Backup, empresa, null));
                        else if (!resultado && (configuracoesEmpresas.configuracaoEmail.enviarEmailBackupFalhar || configuracoesEmpresas.configuracaoEmail.enviarEmailSempre))
                            FuncoesGerais.enviarEmail(configEmail, FuncoesGerais.TituloEmail(false, tiposEmails.Backup), FuncoesGerais.mensagemEmail(false, tiposEmails.Backup, empresa, null));
                    }
                    // Drive upload is chosen when the company is authenticated and has a token;
                    // otherwise FTP is used only when metodoSincronizacao is exactly "FTP".
                    if (empresa.sincronizarBackupNuvem)
                    {
                        // Instancia uma nova classe
                        if (empresa.autenticadoNuvem && !string.IsNullOrWhiteSpace(empresa.acessToken))
                        {
                            // A new GDrive instance is created and a token requested for every
                            // company that syncs to Drive.
                            this.gdrive = new GDrive();
                            this.gdrive.clientID = configuracoesEmpresas.clientIDDrive;
                            this.gdrive.secretID = configuracoesEmpresas.secretIDDrive;
                            this.gdrive.SolicitarToken();
                            // Uploads go to one folder looked up by name, which is created when
                            // the lookup returns null.
                            Google.Apis.Drive.v3.Data.File pasta = this.gdrive.getFolder("BackupDrarazoAtualizador");
                            if (pasta == null)
                                pasta = this.gdrive.criarPastaDrive();

                            if (this.gdrive.uploadFile(arquivoDestino, pasta.Id))
                            {
                                if (configuracoesEmpresas.configuracaoEmail.enviarEmailSempre)
                                    FuncoesGerais.enviarEmail(configEmail, FuncoesGerais.TituloEmail(true, tiposEmails.EnvioNuvem), FuncoesGerais.mensagemEmail(true, tiposEmails.EnvioNuvem, empresa, null));
                                empresa.enviadoNuvemSucesso = true;
                            }
                            else
                            {
                                if (configuracoesEmpresas.configuracaoEmail.enviarEmailBackupEnvioFalhar || configuracoesEmpresas.configuracaoEmail.enviarEmailSempre)
                                    FuncoesGerais.enviarEmail(configEmail, FuncoesGerais.TituloEmail(false, tiposEmails.EnvioNuvem), FuncoesGerais.mensagemEmail(false, tiposEmails.EnvioNuvem, empresa, null));
                            }

                            if (empresa.qtdeBkpManterNuvem > 0)
                            {
                                // Files are ordered newest first, and only those whose name
                                // contains the company name are counted. Example: keep 3 with 5
                                // matching files deletes indexes 3 and 4, the two oldest.
                                var listaTudo = this.gdrive.getFilesFolder(pasta.Id).OrderByDescending(c => c.CreatedTime).ToList();
                                var listaMinhaEmpresa = listaTudo.Where(c => c.Name.Contains(empresa.nomeEmpresaCpfCnpj)).ToList();
                                if (empresa.qtdeBkpManterNuvem < listaMinhaEmpresa.Count)
                                {
                                    for (int i = empresa.qtdeBkpManterNuvem; i < listaMinhaEmpresa.Count; i++)
                                    {
                                        //apagar o arquivo
                                        gdrive.deleteFile(listaMinhaEmpresa[i].Id);
                                    }
                                }
                            }

                        }
                        else if (empresa.metodoSincronizacao == "FTP")
                        {
                            // The upload is attempted when either the user or the password is
                            // filled in, always over plain FTP.
                            if (!String.IsNullOrWhiteSpace(empresa.senhaNuvem) || !String.IsNullOrWhiteSpace(empresa.usuarioNuvem))
                            {
                                WinSCP.Protocol protocolo = WinSCP.Protocol.Ftp;

                                atualizadorNFeBasico.Classes.FTP ftp = new atualizadorNFeBasico.Classes.FTP(
                                            protocolo,
                                            empresa.hostNuvem,
                                            empresa.usuarioNuvem,
                                            empresa.senhaNuvem);

                                ftp.enviarArquivoFTP(arquivoDestino, empresa.nomeBancoDados);
                                // Remote retention on FTP uses qtdeBkpManter, the same count as
                                // for local backups, not qtdeBkpManterNuvem.
                                ftp.deletaArquivosFTP(empresa.qtdeBkpManter, empresa.nomeBancoDados);
                            }
                        }
                    }
                    if (empresa.LimparLogBdAposBkp)
                    {
                        // _backupManual is passed through so the shrink step knows whether the run
                        // was started by hand.
                        bd.shrinkSqlLogFile(empresa, this._backupManual);
                    }

                }
                // Result is set only after every company has been processed; any early exit above
                // leaves it null.
                e.Result = empresas;
            }
            catch (Exception ex)
            {
                // An AggregateException marks the current company as not authenticated in the
                // cloud and saves that through the settings button handler, on the form's thread.
                if (ex is AggregateException)
                {
                    //caso deu erro salva como false
                    this.Invoke(new System.Action(() =>
                    {
                        // empresa is the company being processed when the exception was thrown, or
                        // null if it came before the loop.
                        this.lueEmpresaSelecionadaConfig.EditValue = empresa;
                        this.empresaSelecionadaConfiguracao.autenticadoNuvem = false;
                        this.sbSalvarConfig_Click(null, null);
                    }));
                }

                if (ex != null)
                {
                    FuncoesGerais.adicionarEvento("Erro ao realizar o Backup, Motivo abaixo:");
                    FuncoesGerais.adicionarEvento(ex.Message);
                    if (ex.InnerException != null)
                        FuncoesGerais.adicionarEvento(ex.InnerException.Message);
                    FuncoesGerais.adicionarEvento(ex.StackTrace);
                    // The exception mail depends on enviarEmailSempre alone, unlike the
                    // backup-failure mail, which enviarEmailBackupFalhar also enables.
                    if (configuracoesEmpresas.configuracaoEmail.enviarEmailSempre)
                        FuncoesGerais.enviarEmail(configEmail, FuncoesGerais.TituloEmail(false, tiposEmails.Exception), FuncoesGerais.mensagemEmail(false, tiposEmails.Exception, empresa, ex));
                }
                // A null Result makes the completion handler report a failed run and skip updating
                // the last-attempt dates.
                e.Result = null;
            }
        }
    }
}
