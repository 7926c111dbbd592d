/*
 * Declares the state of a DevExpress XtraForm and runs no code of its own. It holds editor and
 * layout controls, tab pages, grid columns, menu items, a tray icon, a folder dialog, several
 * BackgroundWorker instances, several Windows Forms timers and one private DateTime property. The
 * controls are plain references for the form's code to read and write. The workers and timers are
 * the form's only ways to run work off the UI thread or on a schedule, and each of those follows
 * its library's threading and ordering rules.
 */
using System;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;

namespace atualizadorNFeBasico
{
    public partial class FPrincipal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Instance of a type declared elsewhere in the namespace; nothing is assigned here, so it
        /// stays null until the form's code sets it.
        /// </summary>
        private Servidor servidor;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox cbBancoDados;
        private System.Windows.Forms.CheckBox cbServidor;
        private System.Windows.Forms.CheckBox cbCliente;
        private System.Windows.Forms.GroupBox gbOpcaoInstalacao;
        private System.Windows.Forms.CheckBox cbCriarAtalhos;
        /// <summary>
        /// A LinkLabel reports clicks through its LinkClicked event rather than Click, so handlers
        /// for it must hook that event.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox tbInstanciaServidor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbBancoDados;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbSenhaBanco;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbUsuarioBanco;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCaminhoBackup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbCaminhoServidor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbCaminhoCliente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbUtilizaAutenticacaoWindows;
        /// <summary>
        /// The context menu and its three items only take effect once the menu is attached to a
        /// control or to the tray icon; the field alone shows nothing.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fecharToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem efetuarBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvarArquivoToolStripMenuItem;
        /// <summary>
        /// ShowDialog blocks until the user closes the dialog, and SelectedPath is only meaningful
        /// when the result is DialogResult.OK.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        /// <summary>
        /// DoWork runs on a thread-pool thread, so its handler must not touch this form's controls
        /// directly. ProgressChanged and RunWorkerCompleted come back on the UI thread when the
        /// worker is started from it. Calling RunWorkerAsync again while IsBusy is true throws
        /// InvalidOperationException, so starts must be guarded or serialized.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwInformacaoBackup;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.CheckBox cbAtualizacaoAutomatica;
        private System.Windows.Forms.CheckBox cbBackupAutomatico;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton button_AbrirPastaScripts;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.TextBox tbPalavraChave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton button_IniciarAtualizacao;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread and only while Enabled is true, so
        /// its handlers may update controls directly but freeze the window while they run. Interval
        /// is in milliseconds and must be at least 1. Ticks do not overlap unless a handler pumps
        /// messages, for example through a modal dialog.
        /// </summary>
        private System.Windows.Forms.Timer tmAtualizacao;
        private System.Windows.Forms.CheckBox cbSempreNovoBackup;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// The tray icon stays visible until Visible is set to false or it is disposed; if the
        /// process ends without that, a stale icon can linger in the notification area until the
        /// pointer passes over it.
        /// </summary>
        private NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label lVersao;
        /// <summary>
        /// Separate worker instances let different jobs run at the same time, but each single
        /// instance still allows only one run at a time.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwInformacaoAtualizacao;
        private System.ComponentModel.BackgroundWorker bwInformacaoBackupDrive;
        private DevExpress.XtraEditors.SimpleButton button_CarregaArquivoAtt;
        /// <summary>
        /// A ToolTipController supplies tooltips to the DevExpress controls that reference it;
        /// controls not linked to it keep their default tooltip behavior.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton button_RestauraBanco;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// ButtonEdit raises ButtonClick for its embedded buttons, with the clicked button in the
        /// event arguments; its text can also be typed, so a path read from it is not guaranteed to
        /// exist.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit tbCaminhoArquivoBackup;
        private System.Windows.Forms.TextBox tbCaminhoBancoDados;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbNaoMinimizarTaskBar;
        private System.Windows.Forms.Timer tmBackupAutomatico;
        private System.Windows.Forms.TextBox tbCopiarBackup;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton button_BloqueioPorFiliais;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.TextBox tbSenhaSincronizacao;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbUsuarioSincronizacao;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// ComboBoxEdit exposes the choice through EditValue and SelectedIndex; SelectedIndex is -1
        /// when the text matches no item, which can happen when free typing is allowed.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbMetodoSincronizacao;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbHostSincronizacao;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cbSincronizarBackupFTP;
        private System.ComponentModel.BackgroundWorker bwSincronizacaoNuvem;
        private System.Windows.Forms.Label lVersaoDisponivel;
        /// <summary>
        /// Like the other workers, exceptions thrown in DoWork do not propagate; they show up in
        /// RunWorkerCompletedEventArgs.Error, and reading Result while Error is set throws.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwVersaoDisponivelAtualizador;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbNomeUsuarioWindows;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbNomeServicoMonitorar;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbServicos;
        private DevExpress.XtraEditors.SimpleButton button_Monit_Teste;
        private DevExpress.XtraEditors.SimpleButton button_Monit_DefinePermissao;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.SimpleButton sbMonitorarServidor;
        private System.Windows.Forms.Timer tmMonitoramento;
        private System.Windows.Forms.Label lVersaoOnline;
        private DevExpress.XtraEditors.SimpleButton button_DownloadAtualizacao;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton button_TelaInicial_Atualizar;
        private DevExpress.XtraEditors.SimpleButton button_TelaInicial_Manual;
        private DevExpress.XtraEditors.PanelControl pcProgressoDownload;
        /// <summary>
        /// Public, so code outside the form can update this label directly; any such update from a
        /// non-UI thread must go through Invoke or BeginInvoke, because WinForms controls may only
        /// be touched on the thread that created them.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl lcDetalhesDownload;
        /// <summary>
        /// Public for the same reason as the label above, and it carries the same rule about
        /// marshalling updates to the UI thread.
        /// </summary>
        public DevExpress.XtraEditors.ProgressBarControl pbProgresso;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbNomeExibicaoServico;
        private System.Windows.Forms.Timer tmAtualizacaoAutomatica;
        /// <summary>
        /// Several timers sit on the same message loop, so a slow Tick handler in one delays the
        /// ticks of all the others.
        /// </summary>
        private System.Windows.Forms.Timer tmInstalaAtualizacao;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton sbBackup;
        /// <summary>
        /// A LinkLabel used as a status line; its text can be changed freely, but click handling
        /// still goes through LinkClicked.
        /// </summary>
        private LinkLabel lStatusMonitoramentoServico;
        private DevExpress.Xpo.XPPageSelector xpPageSelector1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.SimpleButton button_ConfigRede;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private GroupBox gB_ConfigRede_2;
        private GroupBox gB_ConfigRede_1;
        private GroupBox gB_ConfigRede_3;
        private Label label_ConfigRede_6;
        private Label label_ConfigRede_4;
        private TextBox tb_ConfigRede_2;
        private Label label_ConfigRede_3;
        private Label label_ConfigRede_7;
        private Label label_ConfigRede_5;
        private Label label_ConfigRede_9;
        private Label label_ConfigRede_8;
        private Label label_ConfigRede_11;
        private Label label_ConfigRede_10;
        private Label label_ConfigRede_12;
        private Label label_ConfigRede_P6;
        private Label label_ConfigRede_P5;
        private Label label_ConfigRede_P4;
        private Label label_ConfigRede_P3;
        private Label label_ConfigRede_P2;
        private Label label_ConfigRede_P1;
        private Label label_ConfigRede_2;
        private TextBox tb_ConfigRede_3;
        private Label label_ConfigRede_1;
        private Label label_ConfigRede_Admin;
        private TextBox tb_ConfigRede_1;
        private Label label_ConfigRede_16;
        private GroupBox gB_ConfigRede_4;
        private Label label_ConfigRede_22;
        private Label label_ConfigRede_21;
        private Label label_ConfigRede_20;
        private Label label_ConfigRede_19;
        private DevExpress.XtraEditors.SimpleButton button_ConfigRede_AbrirConfigs;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private GroupBox gB_ConfigRede_5;
        private Label label_ConfigRede_24;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private Label label23;
        private GroupBox gB_ConfigRede_ServSinc;
        private Label label_ConfigRede_StatusServ;
        private Label label_ConfigRede_ServSinc;
        private Label label_ConfigRede_IPServ;
        private Label label_ConfigRede_IP;
        /// <summary>
        /// Paired with the timer below: the worker can do blocking work off the UI thread, while
        /// the timer can only start or inspect it from the UI thread, and starting it while it is
        /// busy throws.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bkworker_ServidorUDP;
        private System.Windows.Forms.Timer tmServidorUDP;
        private System.ComponentModel.BackgroundWorker bkWorkerCriarArquivoHash;
        private Label label_VersaoAtualizador;
        private System.Windows.Forms.Timer timer_AtualizacaoAutomaticaSistema;
        private System.Windows.Forms.Timer timer_AtualizacaoAutomaticaAtualizador;
        private DevExpress.XtraEditors.SimpleButton button_ConfigRede_AlteraStatusServidor;
        /// <summary>
        /// ListBoxControl keeps its entries in Items, so repeated appends grow the list until the
        /// form's code clears it.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lbcStatus;
        private System.ComponentModel.BackgroundWorker bwPreparacaoAtualizacao;
        private CheckBox ceEfetuarBackup;
        private Label label9;
        private DevExpress.XtraEditors.SimpleButton sbSalvarConfig;
        private DevExpress.XtraEditors.SimpleButton sbImportarArquivoConfig;
        /// <summary>
        /// CheckedComboBoxEdit lets several entries be checked at once and reports the checked
        /// values through its edit value and item states, not through a single selected index.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeListaEmpresasAtualizar;
        private Label label24;
        private Label label25;
        /// <summary>
        /// Second public progress bar; it carries the same UI-thread rule as pbProgresso.
        /// </summary>
        public DevExpress.XtraEditors.ProgressBarControl pbProgressoTotal;
        private DevExpress.XtraEditors.SimpleButton sbExcluirConfiguracao;
        private DevExpress.XtraEditors.SimpleButton sbNovaConfiguracao;
        private System.Windows.Forms.CheckBox cbManterInfosConfig;
        /// <summary>
        /// LookUpEdit's EditValue holds the value-member field of the chosen row and is null when
        /// nothing is chosen, so readers must handle null before converting it.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueEmpresaSelecionadaConfig;
        private Label label26;
        private DevExpress.XtraEditors.SimpleButton sbImportaArquivoConfigAntigo;
        private DevExpress.XtraEditors.SimpleButton sbMostraSenha;
        private System.Windows.Forms.CheckBox cbBackupRapido;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private Label label28;
        private DevExpress.XtraEditors.SimpleButton sbShrinkLogFile;
        private DevExpress.XtraEditors.GroupControl gcIndices;
        private Label label27;
        private DevExpress.XtraEditors.SimpleButton sbIndicesSQL;
        private Label label29;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private Label label30;
        /// <summary>
        /// SpinEdit.Value is a decimal and needs an explicit conversion to int. When both
        /// Properties.MinValue and Properties.MaxValue are zero the editor imposes no range, so a
        /// count of 0 or a negative value is possible unless limits are set.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit seQtdeBkps;
        private Label label31;
        /// <summary>
        /// Paired with the spin edit below it to form a backup period, for example the value 6 read
        /// together with whichever unit this combo holds; the unit is read from the combo's text or
        /// index.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTipoPeriodoBackup;
        private DevExpress.XtraEditors.SpinEdit seIntervaloBackup;
        /// <summary>
        /// A LayoutControl positions and sizes the controls placed in its items, so moving a
        /// control means changing its LayoutControlItem rather than its Location.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl pcGDrive;
        private TextBox tbSecretID;
        private TextBox tbClientID;
        private Label label34;
        private Label label33;
        private Label label32;
        private DevExpress.XtraEditors.SimpleButton sbSolicitarToken;
        private DevExpress.XtraEditors.SimpleButton sbVerificarIndicesPorcentagem;
        /// <summary>
        /// Like the other Windows Forms timers, it does nothing until it is enabled, and it stops
        /// raising Tick once disabled or disposed.
        /// </summary>
        private System.Windows.Forms.Timer tmTokenGDrive;
        private DevExpress.XtraEditors.PanelControl pcFTP;
        private Label label35;
        private DevExpress.XtraEditors.SpinEdit seQtdeBkpsNuvem;
        private CheckBox ceApagarArquivoLocalAposEnvio;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.GroupControl gcEmailConfig;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit teServidorSMTP;
        private DevExpress.XtraEditors.TextEdit teEnderecoEmail;
        private DevExpress.XtraEditors.TextEdit teSenha;
        private DevExpress.XtraEditors.SpinEdit sePorta;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTLS;
        private DevExpress.XtraEditors.ComboBoxEdit cbeFormaEnvio;
        /// <summary>
        /// CheckEdit exposes Checked as a bool; when grayed states are allowed, CheckState can also
        /// be Indeterminate, which Checked reports as false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceUtilizaSSL;
        private DevExpress.XtraEditors.SimpleButton sbTestarEnvioEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton sbSalvarConfigEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl gcOpcoesEmail;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.CheckEdit ceEnviarEmail;
        private DevExpress.XtraEditors.CheckEdit ceEnviarEmailFalha;
        private DevExpress.XtraEditors.CheckEdit ceEnviarEmailFalhaEnvioBackup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private Label lVersaoDisponibilizado;
        private CheckBox cbAtualizadorVM;
        private DevExpress.XtraTab.XtraTabPage xtpConfiguracaoVM;
        private DevExpress.XtraEditors.SimpleButton sbSalvarConfigVM;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gcCaminhosArquivosBD;
        /// <summary>
        /// A cell being edited in place is not written to the data source until the editor is
        /// posted or closed, so code that reads the grid's rows should first call CloseEditor or
        /// PostEditor, or it can miss the last value typed.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaminhoArquivosBD;
        private DevExpress.XtraEditors.TextEdit teConfigVMSenhaUsuario;
        private DevExpress.XtraEditors.TextEdit teConfigVMCnpjUsuario;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.LookUpEdit lueModeloBD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit teConfigVMInstanciaSQL;
        private DevExpress.XtraEditors.TextEdit teConfigVMPorta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.TextEdit teConfigVMSenhaSQL;
        private DevExpress.XtraEditors.TextEdit teConfigVMUsuarioSQL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private CheckBox cbBaixar32Bits;
        /// <summary>
        /// Repository button edits are shared in-place editors for grid columns; their ButtonClick
        /// fires on the repository item, and the row concerned is the view's focused row at that
        /// moment.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeRemove;
        private DevExpress.XtraEditors.SimpleButton sbAddConfigBDVM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton sbExecutarConfigVM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// A separate worker from the one declared below, so the two VM jobs can run at the same
        /// time unless the form's code prevents it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwConfiguracoesVM;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SpinEdit seQtdeUsuariosVM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit teRazaoSocialVM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private CheckBox cbAddApenasUsuarios;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private System.ComponentModel.BackgroundWorker bwConfiguracaoVMApenasUsuarios;
        private CheckBox cbTransferirDevExFiles;
        private CheckBox cbPermissaoBKP;
        private CheckBox cbRemoveDevExpAntigos;
        private CheckBox cbMetodoBackupAntigo;
        private CheckBox cbLimparLogBKP;

        /// <summary>
        /// Auto-property with no initializer, so it holds default(DateTime) until it is assigned;
        /// any elapsed-time calculation made before that assignment measures from year 1 and yields
        /// a huge span.
        /// </summary>
        private DateTime dataInicioDownload { get; set; }
    }
}
