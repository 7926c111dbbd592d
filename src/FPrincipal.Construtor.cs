/*
 * Sets up the main window's startup state. The constructor creates working folders next to the
 * executable and hooks progress events raised by FuncoesGerais. It then loads the company
 * configuration from versaoAtual.xml, or builds one company from Properties.Settings when the file
 * is missing. Finally it binds editors to that configuration through BindingSource objects.
 * Progress handlers route control updates through Invoke or BeginInvoke so they can be called from
 * a thread other than the UI thread. configuracoesEmpresas is the shared hub read by Bindings, the
 * VM file grid, the remove button and the final comparison, so it must be loaded or seeded before
 * Bindings runs.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows.Forms;

namespace atualizadorNFeBasico
{
    public partial class FPrincipal : XtraForm
    {
        string cnpjEmitente = "";
        string enderecoEmail = "";

        BackgroundWorker bwBackup = new BackgroundWorker();

        private bool _backupManual = false;
        private LanriLinEntities modelo = new LanriLinEntities();

        /// <summary>
        /// Public so the code that creates the form can set it before showing it. FPrincipal_Shown
        /// reads it together with the saved setting to decide whether to minimize.
        /// </summary>
        public bool naoMinimizarAoIniciar = false;
        public bool atualizar = false;
        public string caminhoArquivo = string.Empty;

        /// <summary>
        /// Replaced in the constructor by the loaded or seeded instance. The BindingSources are
        /// pointed at it only afterwards, in Bindings, because each one keeps a reference to the
        /// object it was given.
        /// </summary>
        private ClientesDisponiveisAtualizacao configuracoesEmpresas = new ClientesDisponiveisAtualizacao();
        private ClienteAtualizador empresaSelecionadaAtualizacao = new ClienteAtualizador();
        /// <summary>
        /// Editors in the configuration tab bind to whatever instance
        /// bsEmpresaSelecionadaConfiguracao holds. Assigning a different company to this field
        /// alone does not move those editors until that BindingSource's DataSource is reassigned.
        /// </summary>
        public ClienteAtualizador empresaSelecionadaConfiguracao = new ClienteAtualizador();
        private ClientesDisponiveisAtualizacao empresasSelecionadasAtualizar = new ClientesDisponiveisAtualizacao();

        string senhaAtual = string.Empty;
        bool encrypted = true;

        GDrive gdrive = new GDrive();

        /// <summary>
        /// Replaced by the loaded configuration's configuracaoEmail when versaoAtual.xml exists. In
        /// the seeded case it stays the default-constructed instance created here.
        /// </summary>
        private ConfiguracoesEmail configEmail = new ConfiguracoesEmail();

        /// <summary>
        /// Each BindingSource wraps one object or list so several controls can share it. After the
        /// underlying list is mutated or swapped, ResetBindings(false) makes every control bound to
        /// it reread the values.
        /// </summary>
        BindingSource bsConfiguracaoEmail = new BindingSource();
        BindingSource bsConfiguracoesEmpresas = new BindingSource();
        BindingSource bsListaEmpresasDispAtualizar = new BindingSource();
        BindingSource bsEmpresaSelecionadaConfiguracao = new BindingSource();
        BindingSource bsListaEventos = new BindingSource();
        BindingSource bsListaArquivosBancoVM = new BindingSource();

        private IContainer components = null;
        #region construtor
        /// <summary>
        /// Order matters here. InitializeComponent must create the controls before any handler is
        /// attached or property set. The configuration must be final before Bindings, which
        /// captures references to configuracoesEmpresas, configEmail and
        /// empresaSelecionadaConfiguracao.
        /// </summary>
        public FPrincipal()
        {
            InitializeComponent();

            // Runs before any later step so the Atualizacao tree and the Logs folder already exist
            // beside the executable.
            criaDiretoriosCasoNaoExista();

            // Button in the VM database-file grid that deletes the focused row; see
            // RibeRemove_ButtonClick.
            ribeRemove.ButtonClick += RibeRemove_ButtonClick;

            lVersaoDisponibilizado.Text = "Versão: 6.2.5";

            tabControl1.SelectedTabPage = xtraTabPage6;

            // Shows the stored preference. FormClosing and Shown read
            // Settings.Default.naoMinimizarParaTaskBar directly, not this checkbox.
            cbNaoMinimizarTaskBar.Checked = atualizadorNFeBasico.Properties.Settings.Default.naoMinimizarParaTaskBar;

            // These are static events on FuncoesGerais. Each handler below switches to the UI
            // thread itself before touching a control.
            FuncoesGerais.percentBarCompletedEvent += FuncoesGerais_percentBarCompletedEvent;
            FuncoesGerais.alteraVisibilidadePanelPercentBarEvent += FuncoesGerais_alteraVisibilidadePanelPercentBarEvent;
            FuncoesGerais.alteraVisibilidadePanelPercentBarTotalEvent += FuncoesGerais_alteraVisibilidadePanelPercentBarTotalEvent;
            FuncoesGerais.percentBarTotalCompletedEvent += FuncoesGerais_percentBarTotalCompletedEvent;

            // Upgrade copies user-scoped values from the previous application version's settings
            // store, and Save persists the result. Both happen before the seed branch below reads
            // those settings.
            atualizadorNFeBasico.Properties.Settings.Default.Upgrade();
            atualizadorNFeBasico.Properties.Settings.Default.Save();

            // Whether versaoAtual.xml exists next to the executable decides between loading the
            // saved configuration and seeding a new one.
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\versaoAtual.xml"))
            {
                // The returned object replaces the field. Its configuracaoEmail becomes the object
                // the email editors bind to in Bindings.
                configuracoesEmpresas = configuracoesEmpresas.getVersaoAtual("");
                configEmail = configuracoesEmpresas.configuracaoEmail;
            }
            else
            {
                FuncoesGerais.adicionarEvento("Não Encontrado arquivo versaoAtual.xml para carregar as configurações das empresas no atualizador!");
                FuncoesGerais.adicionarEvento("Será criado um arquivo com as configurações padrões");

                // Seed path: a configuration holding exactly one company, whose fields are copied
                // one by one from Properties.Settings. updateXmlVersao is then called on it before
                // it becomes the active configuration.
                ClientesDisponiveisAtualizacao cda = new ClientesDisponiveisAtualizacao();
                ClienteAtualizador c = new ClienteAtualizador();

                // The display key nomeEmpresaCpfCnpj is filled with the database-name setting. The
                // seeded company therefore appears under that name in both company pickers, which
                // use nomeEmpresaCpfCnpj as DisplayMember.
                c.nomeEmpresaCpfCnpj = atualizadorNFeBasico.Properties.Settings.Default.nomeBancoDados;
                c.caminhoCliente = atualizadorNFeBasico.Properties.Settings.Default.caminhoCliente;
                c.caminhoServidor = atualizadorNFeBasico.Properties.Settings.Default.caminhoServidor;
                c.caminhoBackup = atualizadorNFeBasico.Properties.Settings.Default.caminhoBackup;
                c.caminhoBancoDados = atualizadorNFeBasico.Properties.Settings.Default.caminhoBancoDados;
                c.nomeBancoDados = atualizadorNFeBasico.Properties.Settings.Default.nomeBancoDados;
                c.instaciaSQL = atualizadorNFeBasico.Properties.Settings.Default.instanciaServidorBanco;
                c.utilizarAutenticacaoWindows = atualizadorNFeBasico.Properties.Settings.Default.windowsAuthentication;
                c.realizarBackupAutomatico = atualizadorNFeBasico.Properties.Settings.Default.realizarBackupAutomatico;
                c.AtualizarSistemaAutomatico = atualizadorNFeBasico.Properties.Settings.Default.atualizarSistemaAutomaticamente;
                c.sempreSalvarNovoBackup = atualizadorNFeBasico.Properties.Settings.Default.sempreSalvarNovoBackup;
                c.caminhoBackupSecundarioCopia = atualizadorNFeBasico.Properties.Settings.Default.copiarBackupPara;
                c.sincronizarBackupNuvem = atualizadorNFeBasico.Properties.Settings.Default.idnSincronizarBackupNuvem;
                c.metodoSincronizacao = atualizadorNFeBasico.Properties.Settings.Default.metodoSincronizacao;
                c.hostNuvem = atualizadorNFeBasico.Properties.Settings.Default.hostSincronizacao;
                c.usuarioNuvem = atualizadorNFeBasico.Properties.Settings.Default.usuarioSincronizacao;
                c.senhaNuvem = atualizadorNFeBasico.Properties.Settings.Default.senhaSincronizacao;
                c.usuarioBD = atualizadorNFeBasico.Properties.Settings.Default.usuarioBanco;
                c.senhaBD = atualizadorNFeBasico.Properties.Settings.Default.senhaBanco;
                c.portaSQL = atualizadorNFeBasico.Properties.Settings.Default.portaSQL;
                c.nomePastaClienteRede = atualizadorNFeBasico.Properties.Settings.Default.clienteNomeRede;

                cda.Empresas.Add(c);
                cda.clientIDDrive = "<GOOGLE_CLIENT_ID>";
                cda.secretIDDrive = "<GOOGLE_CLIENT_SECRET>";
                cda.updateXmlVersao();

                // Both selection fields point at the same seeded company object. In the load
                // branch they stay as the empty instances from the field initializers.
                configuracoesEmpresas = cda;
                empresaSelecionadaConfiguracao = c;
                empresaSelecionadaAtualizacao = c;
            }

            // Called only here, after the branch above, because every binding it creates holds the
            // object references current at this moment.
            Bindings();
            // Copied once rather than bound, so toggling cbBackupRapido is not written back by
            // this line.
            cbBackupRapido.Checked = configuracoesEmpresas.backupRapido;

            // The VM configuration tab is made visible when atualizadorVM is set. Nothing in this
            // constructor hides it otherwise.
            if (configuracoesEmpresas.atualizadorVM)
            {
                xtpConfiguracaoVM.PageVisible = true;
            }

            // For example, versaoSistema "6.2" and versaoBancoDados "120" display as "V:6.2 -
            // BD:120".
            lVersao.Text = $"V:{configuracoesEmpresas.versaoSistema} - BD:{configuracoesEmpresas.versaoBancoDados}";

            // Listing services and reading the Windows identity can throw, for instance without
            // sufficient rights. The failure is logged and added as an event, and startup
            // continues with the rest of the constructor.
            try
            {
                ServiceController[] services = ServiceController.GetServices();
                if (services != null && services.Count() > 0)
                {
                    //First we get services whose DisplayName starts with "Sql Server"
                    IEnumerable<ServiceController> scServices = services.Where(c => c.DisplayName.StartsWith("SQL Server"));
                    // String.StartsWith here is case-sensitive and culture-aware, so only display
                    // names beginning exactly with "SQL Server" match. The combo shows DisplayName
                    // and yields ServiceName as its value. ToList takes a snapshot, so services
                    // installed later do not appear.
                    cbServicos.DisplayMember = "DisplayName";
                    cbServicos.ValueMember = "ServiceName";
                    cbServicos.DataSource = scServices.ToList();
                }

                tbNomeUsuarioWindows.Text = WindowsIdentity.GetCurrent().Name;
            }
            catch (Exception ex)
            {
                log.Error("Erro ao obter a lista de serviços e nome do usuário, detalhes: " + ex.Message);
                FuncoesGerais.adicionarEvento("Erro ao obter a lista de serviços e nome do usuário, detalhes: " + ex.Message);
            }

            // Overwrites whatever address came from the file with the one detected on this start,
            // before the comparison at the end of the constructor.
            configuracoesEmpresas.ipServidorLocal = ConfiguracoesRede.ObterIPLocal();

            // Both calls run after Bindings, so they see the final configuracoesEmpresas.
            CarregaTelaConfigRede();

            AtualizacaoAutomaticaAtualizador();

            // The first check already ran just above. From here the timer repeats it at its
            // configured interval.
            timer_AtualizacaoAutomaticaAtualizador.Enabled = true;

            // Any returns false on an empty company list, so with no companies the monitoring
            // timer stays off. One company with idnMonitorarServicoServidor set is enough to start
            // it.
            if (configuracoesEmpresas.Empresas.Any(c => c.idnMonitorarServicoServidor))
            {
                tmMonitoramento.Enabled = true;
            }

            // Reads the stored configuration again and compares it with the in-memory one, which
            // now includes the fresh local IP. updateXmlVersao is called only when the comparison
            // reports a difference.
            var versaoFinal = configuracoesEmpresas.getVersaoAtual("");

            if (configuracoesEmpresas != versaoFinal)
                configuracoesEmpresas.updateXmlVersao();
        }
        #endregion
        /// <summary>
        /// Removes the focused row's ConfiguracaoBdVm from configuracoesEmpresas.configuracaoBdVms.
        /// It then reassigns and resets bsListaArquivosBancoVM, so both the grid and lueModeloBD,
        /// which share that source, redraw without the removed entry.
        /// </summary>
        private void RibeRemove_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var linha = gvCaminhoArquivosBD.GetRow(gvCaminhoArquivosBD.FocusedRowHandle) as ConfiguracaoBdVm;

            configuracoesEmpresas.configuracaoBdVms.Remove(linha);
            bsListaArquivosBancoVM.DataSource = configuracoesEmpresas.configuracaoBdVms;
            bsListaArquivosBancoVM.ResetBindings(false);
        }

        /// <summary>
        /// The Cliente, Servidor and Scripts subfolders are created only when Atualizacao itself is
        /// missing. If Atualizacao exists but a subfolder is gone, this method does not recreate
        /// it. Logs is checked on its own.
        /// </summary>
        private void criaDiretoriosCasoNaoExista()
        {
            if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao"))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao");
                Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Cliente");
                Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Servidor");
                Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Scripts");
            }

            if (!Directory.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\Logs"))
                Directory.CreateDirectory(Path.GetDirectoryName(Application.ExecutablePath) + "\\Logs");
        }

        #region Eventos
        /// <summary>
        /// Uses Invoke, so the raising thread waits until the UI thread has set the position. The
        /// BeginInvoke handlers below instead return at once.
        /// </summary>
        private void FuncoesGerais_percentBarTotalCompletedEvent(PercentCompletedEventArgs ev)
        {
            pbProgressoTotal.Invoke(new Action(() => pbProgressoTotal.Position = ev.percent));
        }

        /// <summary>
        /// Shows or hides label25 and the total progress bar together. Each change goes through its
        /// own blocking Invoke.
        /// </summary>
        private void FuncoesGerais_alteraVisibilidadePanelPercentBarTotalEvent(bool visibilidade, string Texto, bool reiniciaPorcentagem)
        {
            pcProgressoDownload.Invoke(new Action(() => label25.Visible = visibilidade));
            pbProgressoTotal.Invoke(new Action(() => pbProgressoTotal.Visible = visibilidade));
        }

        /// <summary>
        /// Posted with BeginInvoke so a worker that reports often is not held up by the UI. It also
        /// rebinds lbcStatus and resets bsListaEventos, so the list box rereads
        /// FuncoesGerais.eventos and shows events added since the last report.
        /// </summary>
        private void FuncoesGerais_percentBarCompletedEvent(PercentCompletedEventArgs e)
        {
            pbProgresso.BeginInvoke(new Action(() =>
            {
                pbProgresso.Position = e.percent;
            }));

            lbcStatus.BeginInvoke(new Action(() =>
            {
                lbcStatus.DataSource = bsListaEventos;
                bsListaEventos.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Caption, visibility and the optional reset are applied in one posted action, so they
        /// take effect in a single UI-thread step. For example, reiniciaPorcentagem true with
        /// visibilidade true shows the panel with the bar back at 0.
        /// </summary>
        private void FuncoesGerais_alteraVisibilidadePanelPercentBarEvent(bool visibilidade, string Texto, bool reiniciaPorcentagem)
        {
            pcProgressoDownload.BeginInvoke(new Action(() =>
            {
                progressPanel1.Caption = Texto;
                pcProgressoDownload.Visible = visibilidade;
                if (reiniciaPorcentagem)
                    pbProgresso.Position = 0;
            }));
        }

        /// <summary>
        /// Connects controls to three objects: configuracoesEmpresas for general and VM settings,
        /// configEmail, and empresaSelecionadaConfiguracao. Every simple binding is cleared before
        /// it is added, so calling Bindings again after swapping those objects does not fail with a
        /// duplicate binding for the same property. OnPropertyChanged writes each edit to the
        /// object as it happens, not on validation.
        /// </summary>
        private void Bindings()
        {
            // Lists are bound by reference. Items added to them later show only after
            // ResetBindings, as the progress handler does for the events.
            bsListaEventos.DataSource = FuncoesGerais.eventos;
            lbcStatus.DataSource = bsListaEventos;

            // Both company pickers share this one BindingSource and so display the same company
            // list.
            bsListaEmpresasDispAtualizar.DataSource = configuracoesEmpresas.Empresas;

            ccbeListaEmpresasAtualizar.Properties.DataSource = bsListaEmpresasDispAtualizar;
            // ValueMember equals DisplayMember, so checked items yield the company names
            // themselves. Two companies with the same name cannot be told apart this way.
            ccbeListaEmpresasAtualizar.Properties.ValueMember = "nomeEmpresaCpfCnpj";
            ccbeListaEmpresasAtualizar.Properties.DisplayMember = "nomeEmpresaCpfCnpj";

            lueEmpresaSelecionadaConfig.Properties.DataSource = bsListaEmpresasDispAtualizar;
            lueEmpresaSelecionadaConfig.Properties.DisplayMember = "nomeEmpresaCpfCnpj";

            bsListaArquivosBancoVM.DataSource = configuracoesEmpresas.configuracaoBdVms;
            gcCaminhosArquivosBD.DataSource = bsListaArquivosBancoVM;

            // The lookup lists the modeloBD values from the VM file list, while its EditValue is
            // bound below to modeloDB on configuracoesEmpresas, where the chosen model is stored.
            lueModeloBD.Properties.DataSource = bsListaArquivosBancoVM;
            lueModeloBD.Properties.ValueMember = "modeloBD";
            lueModeloBD.Properties.DisplayMember = "modeloBD";

            #region Bindings Gerais
            // formattingEnabled is false in every binding below, so no format strings apply.
            // Values pass between editor and property through plain type conversion.
            bsConfiguracoesEmpresas.DataSource = configuracoesEmpresas;
            cbeTipoPeriodoBackup.DataBindings.Clear();
            cbeTipoPeriodoBackup.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "condicaoPeriodoBackup", false, DataSourceUpdateMode.OnPropertyChanged);
            seIntervaloBackup.DataBindings.Clear();
            seIntervaloBackup.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "intervaloPeriodoBackup", false, DataSourceUpdateMode.OnPropertyChanged);
            tbClientID.DataBindings.Clear();
            tbClientID.DataBindings.Add("Text", bsConfiguracoesEmpresas, "clientIDDrive", false, DataSourceUpdateMode.OnPropertyChanged);
            tbSecretID.DataBindings.Clear();
            tbSecretID.DataBindings.Add("Text", bsConfiguracoesEmpresas, "secretIDDrive", false, DataSourceUpdateMode.OnPropertyChanged);
            cbAtualizadorVM.DataBindings.Clear();
            cbAtualizadorVM.DataBindings.Add("Checked", bsConfiguracoesEmpresas, "atualizadorVM", false, DataSourceUpdateMode.OnPropertyChanged);
            cbBaixar32Bits.DataBindings.Clear();
            cbBaixar32Bits.DataBindings.Add("Checked", bsConfiguracoesEmpresas, "utilizarVersaox86", false, DataSourceUpdateMode.OnPropertyChanged);
            teConfigVMCnpjUsuario.DataBindings.Clear();
            teConfigVMCnpjUsuario.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "usuarioVMCNPJ", false, DataSourceUpdateMode.OnPropertyChanged);
            teConfigVMSenhaUsuario.DataBindings.Clear();
            teConfigVMSenhaUsuario.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "usuarioVMSenha", false, DataSourceUpdateMode.OnPropertyChanged);
            teConfigVMUsuarioSQL.DataBindings.Clear();
            teConfigVMUsuarioSQL.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "usuarioVMusuarioSQL", false, DataSourceUpdateMode.OnPropertyChanged);
            teConfigVMSenhaSQL.DataBindings.Clear();
            teConfigVMSenhaSQL.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "usuarioVMSenhaSQL", false, DataSourceUpdateMode.OnPropertyChanged);
            lueModeloBD.DataBindings.Clear();
            lueModeloBD.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "modeloDB", false, DataSourceUpdateMode.OnPropertyChanged);
            teConfigVMPorta.DataBindings.Clear();
            teConfigVMPorta.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "porta", false, DataSourceUpdateMode.OnPropertyChanged);
            teConfigVMInstanciaSQL.DataBindings.Clear();
            teConfigVMInstanciaSQL.DataBindings.Add("Text", bsConfiguracoesEmpresas, "instanciaSQL", false, DataSourceUpdateMode.OnPropertyChanged);
            teRazaoSocialVM.DataBindings.Clear();
            teRazaoSocialVM.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "razaoSocial", false, DataSourceUpdateMode.OnPropertyChanged);
            seQtdeUsuariosVM.DataBindings.Clear();
            seQtdeUsuariosVM.DataBindings.Add("EditValue", bsConfiguracoesEmpresas, "qtdeUsuariosCriar", false, DataSourceUpdateMode.OnPropertyChanged);
            cbTransferirDevExFiles.DataBindings.Clear();
            cbTransferirDevExFiles.DataBindings.Add("Checked", bsConfiguracoesEmpresas, "transferirArquivosDevExpress", false, DataSourceUpdateMode.OnPropertyChanged);
            cbRemoveDevExpAntigos.DataBindings.Clear();
            cbRemoveDevExpAntigos.DataBindings.Add("Checked", bsConfiguracoesEmpresas, "removerArquivosDevExpressAntigos", false, DataSourceUpdateMode.OnPropertyChanged);
            #endregion

            #region Bindings Config Email
            bsConfiguracaoEmail.DataSource = configEmail;

            teServidorSMTP.DataBindings.Clear();
            teServidorSMTP.DataBindings.Add("EditValue", bsConfiguracaoEmail, "servidorSMTP", false, DataSourceUpdateMode.OnPropertyChanged);
            teEnderecoEmail.DataBindings.Clear();
            teEnderecoEmail.DataBindings.Add("EditValue", bsConfiguracaoEmail, "enderecoEmail", false, DataSourceUpdateMode.OnPropertyChanged);
            teSenha.DataBindings.Clear();
            teSenha.DataBindings.Add("EditValue", bsConfiguracaoEmail, "senhaEmail", false, DataSourceUpdateMode.OnPropertyChanged);
            sePorta.DataBindings.Clear();
            sePorta.DataBindings.Add("EditValue", bsConfiguracaoEmail, "porta", false, DataSourceUpdateMode.OnPropertyChanged);
            cbeTLS.DataBindings.Clear();
            // Binds SelectedIndex rather than EditValue, so versaoTLS holds the position of the
            // chosen item. Reordering the combo's items changes what stored values mean.
            cbeTLS.DataBindings.Add("SelectedIndex", bsConfiguracaoEmail, "versaoTLS", false, DataSourceUpdateMode.OnPropertyChanged);
            cbeFormaEnvio.DataBindings.Clear();
            cbeFormaEnvio.DataBindings.Add("EditValue", bsConfiguracaoEmail, "formaEnvio", false, DataSourceUpdateMode.OnPropertyChanged);
            ceUtilizaSSL.DataBindings.Clear();
            ceUtilizaSSL.DataBindings.Add("EditValue", bsConfiguracaoEmail, "utilizaSSL", false, DataSourceUpdateMode.OnPropertyChanged);
            ceEnviarEmail.DataBindings.Clear();
            ceEnviarEmail.DataBindings.Add("EditValue", bsConfiguracaoEmail, "enviarEmailSempre", false, DataSourceUpdateMode.OnPropertyChanged);
            ceEnviarEmailFalha.DataBindings.Clear();
            ceEnviarEmailFalha.DataBindings.Add("EditValue", bsConfiguracaoEmail, "enviarEmailBackupFalhar", false, DataSourceUpdateMode.OnPropertyChanged);
            ceEnviarEmailFalhaEnvioBackup.DataBindings.Clear();
            ceEnviarEmailFalhaEnvioBackup.DataBindings.Add("EditValue", bsConfiguracaoEmail, "enviarEmailBackupEnvioFalhar", false, DataSourceUpdateMode.OnPropertyChanged);
            #endregion

            #region Bindings Empresa Selecionada Configuração
            // These editors follow the company held at this moment. Selecting another company must
            // reassign this DataSource for them to switch.
            bsEmpresaSelecionadaConfiguracao.DataSource = empresaSelecionadaConfiguracao;

            tbCaminhoCliente.DataBindings.Clear();
            tbCaminhoCliente.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "caminhoCliente", false, DataSourceUpdateMode.OnPropertyChanged);
            tbCaminhoServidor.DataBindings.Clear();
            tbCaminhoServidor.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "caminhoServidor", false, DataSourceUpdateMode.OnPropertyChanged);
            tbCaminhoBackup.DataBindings.Clear();
            tbCaminhoBackup.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "caminhoBackup", false, DataSourceUpdateMode.OnPropertyChanged);
            tbCaminhoBancoDados.DataBindings.Clear();
            tbCaminhoBancoDados.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "caminhoBancoDados", false, DataSourceUpdateMode.OnPropertyChanged);
            tbBancoDados.DataBindings.Clear();
            tbBancoDados.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "nomeBancoDados", false, DataSourceUpdateMode.OnPropertyChanged);
            tbInstanciaServidor.DataBindings.Clear();
            tbInstanciaServidor.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "instaciaSQL", false, DataSourceUpdateMode.OnPropertyChanged);
            cbUtilizaAutenticacaoWindows.DataBindings.Clear();
            cbUtilizaAutenticacaoWindows.DataBindings.Add("Checked", bsEmpresaSelecionadaConfiguracao, "utilizarAutenticacaoWindows", false, DataSourceUpdateMode.OnPropertyChanged);
            cbBackupAutomatico.DataBindings.Clear();
            cbBackupAutomatico.DataBindings.Add("Checked", bsEmpresaSelecionadaConfiguracao, "realizarBackupAutomatico", false, DataSourceUpdateMode.OnPropertyChanged);
            cbAtualizacaoAutomatica.DataBindings.Clear();
            cbAtualizacaoAutomatica.DataBindings.Add("Checked", bsEmpresaSelecionadaConfiguracao, "AtualizarSistemaAutomatico", false, DataSourceUpdateMode.OnPropertyChanged);
            cbSempreNovoBackup.DataBindings.Clear();
            cbSempreNovoBackup.DataBindings.Add("Checked", bsEmpresaSelecionadaConfiguracao, "sempreSalvarNovoBackup", false, DataSourceUpdateMode.OnPropertyChanged);
            tbCopiarBackup.DataBindings.Clear();
            tbCopiarBackup.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "caminhoBackupSecundarioCopia", false, DataSourceUpdateMode.OnPropertyChanged);
            cbSincronizarBackupFTP.DataBindings.Clear();
            cbSincronizarBackupFTP.DataBindings.Add("Checked", bsEmpresaSelecionadaConfiguracao, "sincronizarBackupNuvem", false, DataSourceUpdateMode.OnPropertyChanged);
            cbMetodoSincronizacao.DataBindings.Clear();
            cbMetodoSincronizacao.DataBindings.Add("EditValue", bsEmpresaSelecionadaConfiguracao, "metodoSincronizacao", false, DataSourceUpdateMode.OnPropertyChanged);
            tbHostSincronizacao.DataBindings.Clear();
            tbHostSincronizacao.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "hostNuvem", false, DataSourceUpdateMode.OnPropertyChanged);
            tbUsuarioSincronizacao.DataBindings.Clear();
            tbUsuarioSincronizacao.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "usuarioNuvem", false, DataSourceUpdateMode.OnPropertyChanged);
            tbSenhaSincronizacao.DataBindings.Clear();
            tbSenhaSincronizacao.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "senhaNuvem", false, DataSourceUpdateMode.OnPropertyChanged);
            tbUsuarioBanco.DataBindings.Clear();
            tbUsuarioBanco.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "usuarioBD", false, DataSourceUpdateMode.OnPropertyChanged);
            tbSenhaBanco.DataBindings.Clear();
            tbSenhaBanco.DataBindings.Add("Text", bsEmpresaSelecionadaConfiguracao, "senhaBD", false, DataSourceUpdateMode.OnPropertyChanged);
            seQtdeBkps.DataBindings.Clear();
            seQtdeBkps.DataBindings.Add("EditValue", bsEmpresaSelecionadaConfiguracao, "qtdeBkpManter", false, DataSourceUpdateMode.OnPropertyChanged);
            seQtdeBkpsNuvem.DataBindings.Clear();
            seQtdeBkpsNuvem.DataBindings.Add("EditValue", bsEmpresaSelecionadaConfiguracao, "qtdeBkpManterNuvem", false, DataSourceUpdateMode.OnPropertyChanged);
            cbPermissaoBKP.DataBindings.Clear();
            cbPermissaoBKP.DataBindings.Add("Checked", bsEmpresaSelecionadaConfiguracao, "criarPermissaoBKP", false, DataSourceUpdateMode.OnPropertyChanged);
            cbMetodoBackupAntigo.DataBindings.Clear();
            cbMetodoBackupAntigo.DataBindings.Add("Checked", bsEmpresaSelecionadaConfiguracao, "efeturarBackupMetodoAntigo", false, DataSourceUpdateMode.OnPropertyChanged);
            cbLimparLogBKP.DataBindings.Clear();
            cbLimparLogBKP.DataBindings.Add("Checked", bsEmpresaSelecionadaConfiguracao, "LimparLogBdAposBkp", false, DataSourceUpdateMode.OnPropertyChanged);
            #endregion
        }
        #endregion

        /// <summary>
        /// Unless the setting disables it, a user close (the title-bar button, Alt+F4 or a Close
        /// call) is cancelled. The window is then minimized with the first tab selected, keeping
        /// the process and its timers running. Other reasons, such as Windows shutdown or
        /// Application.Exit, close normally.
        /// </summary>
        private void FPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!atualizadorNFeBasico.Properties.Settings.Default.naoMinimizarParaTaskBar)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    tabControl1.SelectedTabPageIndex = 0;
                    e.Cancel = true;
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }

        /// <summary>
        /// At startup the window is minimized unless the saved setting or the naoMinimizarAoIniciar
        /// flag says otherwise. This is done in Shown because setting WindowState before the form
        /// is displayed can be overridden during show; under Mono even a state set in Shown is, so it is queued.
        /// </summary>
        private void FPrincipal_Shown(object sender, EventArgs e)
        {
            // Both the stored preference and the per-launch flag must be false for the window to
            // start minimized. Either one alone keeps it open.
            if (!atualizadorNFeBasico.Properties.Settings.Default.naoMinimizarParaTaskBar && !naoMinimizarAoIniciar)
            {
                this.BeginInvoke(new Action(() => this.WindowState = FormWindowState.Minimized));
            }
        }
    }
}
