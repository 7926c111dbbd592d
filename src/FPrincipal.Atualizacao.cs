/*
 * Checks for and applies updates. It reads a version manifest over HTTP to show the stable and
 * unstable versions online, updates the updater itself through nUpdate, and downloads partial
 * update archives for the managed system. A download runs asynchronously through WebClient, and
 * its completion handler extracts the archive on a background task, prunes script files, refreshes
 * the version label and may start the installation. Automatic updates compare each company's
 * database version with the highest version its emitters and the server report, and retry hourly
 * while the client process runs. A timer tick also restarts SQL Server services and relaunches
 * each company's server executable.
 */
using nUpdate.Updating;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceProcess;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace atualizadorNFeBasico
{
    public partial class FPrincipal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only starts the download of the manifest and returns at once; the label is filled later
        /// by Wc_DownloadDataCompleted. The catch here sees only setup failures such as an invalid
        /// URI, while network errors surface in the completion handler.
        /// </summary>
        private void VerificarVersaoFTP()
        {
            try
            {
                String strServer = "http://arquivos.example/AtualizacaoSistema/";
                String strFileName = "versao.json";
                string wsURI = null;
                //Criando um objeto do WebClient
                WebClient wc = new WebClient { UseDefaultCredentials = true };
                //Informando o tipo do conteúdo
                wc.Headers.Add(HttpRequestHeader.ContentType, "application/json; charset=utf-8");
                wsURI = strServer + strFileName;
                Uri uri = new Uri(wsURI);
                //Efetua o dowload assincrono
                wc.DownloadDataCompleted += Wc_DownloadDataCompleted;
                // The handler is attached before the call so the completion cannot be missed; when
                // started from the UI thread, WebClient raises it on that thread, which lets the
                // handler write to the label directly.
                wc.DownloadDataAsync(uri);
            }
            catch (Exception ex)
            {
                // The same text goes to the log as one block and to the event list as separate
                // lines.
                StringBuilder sb = new StringBuilder("");
                sb.AppendLine("Erro ao verificar as versões online, detalhes: " + ex.Message);
                if (ex.InnerException != null)
                    sb.AppendLine("Inner exception: " + ex.InnerException.Message);

                FuncoesGerais.adicionarEvento("Erro ao verificar as versões online, detalhes: " + ex.Message);
                if (ex.InnerException != null)
                    FuncoesGerais.adicionarEvento("Inner exception: " + ex.InnerException.Message);
                log.Error(sb.ToString());
            }

        }

        /// <summary>
        /// Deserializes the downloaded bytes as JSON into VersaoAtualizacao and shows both numbers;
        /// for example a manifest with stable 120 and unstable 125 yields "Versões Online para
        /// Download: Estável(120) - Instável(125)".
        /// </summary>
        private void Wc_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            try
            {
                // Reading e.Result rethrows a failed download wrapped in a
                // TargetInvocationException, so a network error ends in the catch block and is
                // only logged.
                if ((e.Result != null))
                {
                    VersaoAtualizacao versao = new VersaoAtualizacao();
                    DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(VersaoAtualizacao));
                    MemoryStream stream = new MemoryStream(e.Result);
                    // The as cast yields null for an unexpected type, and the label then keeps its
                    // previous text.
                    versao = ser.ReadObject(stream) as VersaoAtualizacao;
                    if (versao != null)
                    {
                        lVersaoOnline.Text = "Versões Online para Download: Estável(" + versao.ultimaVersaoEstavel + ") - Instável(" + versao.ultimaVersaoInstavel + ")";
                    }
                }
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder("");
                sb.AppendLine("Erro ao verificar as versões online, detalhes: " + ex.Message);
                if (ex.InnerException != null)
                    sb.AppendLine("Inner exception: " + ex.InnerException.Message);
                log.Error(sb.ToString());
            }
        }

        /// <summary>
        /// Runs two independent try blocks so that a failure while watching SQL Server services
        /// never skips the server-process check of the same tick.
        /// </summary>
        private void TmMonitoramento_Tick(object sender, EventArgs e)
        {

            try
            {
                var empresas = configuracoesEmpresas.Empresas.Where(c => c.idnMonitorarSQLService).ToList();
                foreach (var empresa in empresas)
                {
                    // Only services with a name that were marked as tested are touched; the status
                    // label is set on every pass, so the last company in the list decides whether
                    // it shows.
                    if (!String.IsNullOrWhiteSpace(empresa.nomeServicoSqlAlocado) && empresa.servicoSQLTestado)
                    {
                        lStatusMonitoramentoServico.Visible = true;
                        ServiceController service = new ServiceController();
                        service.ServiceName = empresa.nomeServicoSqlAlocado;
                        // A stopped service is started and given 10 seconds to reach Running; if
                        // it does not, WaitForStatus throws and the catch below ends the loop for
                        // the remaining companies until the next tick.
                        if (service.Status == ServiceControllerStatus.Stopped)
                        {
                            service.Start();
                            service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
                            log.Info("O serviço do SQL Server estava PARADO e foi iniciado com sucesso");
                            FuncoesGerais.adicionarEvento("O serviço do SQL Server estava PARADO e foi iniciado com sucesso");
                        }
                        else if (service.Status == ServiceControllerStatus.Paused)
                        {
                            // A paused service is resumed with Continue, because Start applies
                            // only to a stopped service.
                            service.Continue();
                            service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
                            log.Info("O serviço do SQL Server estava PAUSADO e foi iniciado com sucesso");
                            FuncoesGerais.adicionarEvento("O serviço do SQL Server estava PAUSADO e foi iniciado com sucesso");
                        }
                    }
                    else
                        lStatusMonitoramentoServico.Visible = false;
                }
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder("");
                sb.AppendLine("Houve um erro ao monitorar o serviço do SQL Server. Detalhes: " + ex.Message);
                if (ex.InnerException != null)
                    sb.AppendLine("Inner exception: " + ex.InnerException.Message);
                log.Error(sb.ToString());
                FuncoesGerais.adicionarEvento(sb.ToString());
            }
            #region Monitoramento do servidor
            try
            {
                var arrayMonitoramentoServidor = configuracoesEmpresas.Empresas.Where(c => c.idnMonitorarServicoServidor).ToList();

                foreach (var empresa in arrayMonitoramentoServidor)
                {

                    if (empresa.idnMonitorarServicoServidor)
                    {
                        var processoServidorAberto = Process.GetProcesses().Where(c => c.ProcessName == "ObsaRix").FirstOrDefault();
                        string diretorioAberto = string.Empty;
                        if (processoServidorAberto != null)
                            diretorioAberto = Path.GetDirectoryName(processoServidorAberto.MainModule.FileName);

                        // Combining and then taking the directory normalizes the configured
                        // folder, so "C:\Srv" and "C:\Srv\" both give "C:\Srv", which is compared
                        // with each running server process's own folder.
                        string diretorioAtualizadorServidor = Path.GetDirectoryName(Path.Combine(empresa.caminhoServidor, "ObsaRix.exe"));
                        //verificar se já tem algum executando
                        //não iniciar de novo
                        var monitoramentoEmpresaServidorRodando = Process.GetProcesses().Where(c => c.ProcessName == "ObsaRix" && Path.GetDirectoryName(c.MainModule.FileName) == diretorioAtualizadorServidor);
                        // The query is lazy and runs here; reading MainModule of a process this
                        // program cannot open throws, and that lands in the catch block. A count
                        // of zero means no instance runs from this company's folder.
                        if (monitoramentoEmpresaServidorRodando.Count() == 0)
                        {
                            //verificando se existe o arquivo no local.
                            if (File.Exists(empresa.caminhoServidor + "\\ObsaRix.exe") && !configuracoesEmpresas.atualizadorVM)
                            {
                                // The working directory is set to the company folder so the
                                // executable resolves relative paths there; nothing is launched
                                // when the executable is missing or atualizadorVM is set.
                                Process process = new Process();
                                ProcessStartInfo startInfo = new ProcessStartInfo();
                                startInfo.WorkingDirectory = empresa.caminhoServidor;
                                startInfo.FileName = empresa.caminhoServidor + "\\ObsaRix.exe";
                                process.StartInfo = startInfo;
                                process.Start();
                                log.Info("O executável do servidor não estava rodando e foi iniciado");
                                FuncoesGerais.adicionarEvento("O executável do servidor não estava rodando e foi iniciado");
                            }
                        }
                    }
                }          
            }
            catch (Exception ex)
            {
                StringBuilder sb = new StringBuilder("");
                sb.AppendLine("Erro no monitoramento do servidor, detalhes: " + ex.Message);
                // Unlike the other handlers, this one records the inner exception's full ToString,
                // stack trace included.
                if (ex.InnerException != null)
                    sb.AppendLine("Inner exception: " + ex.InnerException?.ToString());
                log.Error(sb.ToString());
                FuncoesGerais.adicionarEvento(sb.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Passing false makes EfetuaDownloadAtualizacao show the version-selection dialog first.
        /// </summary>
        private void SbDownloadAtualizacao_Click(object sender, EventArgs e)
        {
            EfetuaDownloadAtualizacao(false);
        }

        /// <summary>
        /// Upgrade carries user settings over from a previous version before saving. The updater's
        /// own version becomes nUpdate's current version, and the manager is built from the
        /// manifest URI, an RSA public key and English culture. Search, download and install run
        /// synchronously on the calling thread.
        /// </summary>
        private void AtualizacaoAutomaticaAtualizador()
        {
            Properties.Settings.Default.Upgrade();
            Properties.Settings.Default.Save();
            UpdateVersion appVersaoAtualizar = new UpdateVersion(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            label_VersaoAtualizador.Text = "Versão do atualizador: " + appVersaoAtualizar;
            nUpdate.Updating.UpdateManager manager = null;
            try
            {
                manager = new nUpdate.Updating.UpdateManager(new Uri("http://arquivos.example/Atualizador/updates.json"),
    "<RSAKeyValue><Modulus>qUvcWChb+EfvScl7q67dbHCt3KasfjSQLYL+rrqQBX/FcQS2C27jryBCELfJKC+cZuOlE1u1wR+jayePCezLx4cmnC9xVszxryH0DA3NZoRwkDJPrCrLWjydBRIlVihn/w1LnZSliDy6tXfYjVmx7HixwEsswTSdSbijFXPSjJ+mm1iMfioWyrMXGGf+OvgqK/PAuAyj7Ou+tJsHTm47hwFNSiMDGDOr/xCp80bfLw1vdnBlWjIZC609xUv6LP5lkXANitvGQCOZdJKT4YyRslrEYbg/zTk7XtP+SXrpFBJE0GcrMOTLwRN0qZFj3eyUFBviQWiNqglFypPwyTPYJs/vS6/DGsr+X2RqAspZUH9e3RtSwgnN96GYWEEEtlcZC0agiiasZSzdm70lj+AE1mWr9TiUnofrJrdOsON6kTiCXVZE8V6fQ1Xjj2Py883tIcYkQUAHotgfBidI1gEe+snTXpUWLkQ1HWDLZ4+V3rVANonvg9CU2yD0En2H7Xz98cYW4uodLxV+gfnwgsqDp4RNZrnHl+6zCbghy1rVo4KXT65KUwWbobpXlalOkqsuGHqJd4b5wzy6N9mKjtSflgOsXj7W3FFqrNJNFByOeTvc3SPpuimpoqsSR8NXjoZWnIa5YRYEWK0zO3SvuyTp3vnb937E2W6cuYAPuhdGeH/LKGqum7HXVtA5SfjKDOUnmjzrMHDGQQKxTwRuDxo/dgOf1YwWQlH40sGFIbV6h94yghvuTIXk8Ow7tpVa/fPr8tue6YvmJFxXtw95oxLGRZhGkwt26qKbdFtRGmQl5yOx+dlEWRbW+nSx38yjnMkSWOm1W6jly8fyrdvoLy++qw/2LJNDpFABEp1FIRLVfxAmlLrKkPNkWtR3TXi5xVrTvTtdLRZsUs7Bw0x2Dj2xK3YWLRhxQNSReJ+rJVxQTpOKYFgvMqh/8RiEq/LAK3SV2e7cTN2gdfhXXLekay5TVgEfSX5uZv8PWEJsAtqTOL7lOUNPeUNUyK5MTzuA14HDr5mHaQlyjnKaj/Q11c3mJ8od4Jmvt0FfMdXy4H+A5xZKpPMExqFBPsdWpzVGoKQtwhPdV+swAnxeTeKYbkMu0ztebpVoTRJEG8Gzmu3ltZ17FmSsAfxxVeuXHFeqolpdYZgaUSXsvW3BxqtJuZqiQFKcAe2RW+7H1K3asi5kIOjnxPJzmwBedmQWbLPxsMGn8zuW7CPQtO3AVvCsoQcdkWNyXKzoyv8L22VS+9zcNItSSAEtVkflqLnyfcH0UiFKi4Yik52FKFrl9UnZO9X0TttnroNewJgoC/zv5bzLCkKIAnXqTBatGHWC1EQSFj0eWfLtXXOANPGjwd5MuN+xfQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>", new System.Globalization.CultureInfo("en"), appVersaoAtualizar);
            }
            catch(Exception ex)
            {
                log.Error("Erro ao buscar updates.json no servidor FTP para a atualização do atualizadorNFeBasico. Detalhes: " + ex.Message);
            }
            
            // manager stays null only when the constructor threw, and then no search is attempted.
            if (manager != null)
            {
                try
                {
                    bool updatesFound = manager.SearchForUpdates();
                    if (updatesFound)
                    {
                        // The tray icon is hidden while packages download and install and is made
                        // visible again on every path, including the error path.
                        notifyIcon1.Visible = false;
                        manager.DownloadPackages();
                        manager.InstallPackage();
                        notifyIcon1.Visible = true;

                    }
                    else
                    {
                        notifyIcon1.Visible = true;

                    }
                }
                catch (Exception ex)
                {
                    notifyIcon1.Visible = true;
                    log.Error("Erro ao iniciar atualização do atualizadorNFeBasico. Detalhes: " + ex.StackTrace + "BREAK " + ex.Message);
                }

            }
        }

        /// <summary>
        /// For each company, takes the highest version reported across its emitters, raises it to
        /// the server's stable version if that is newer, and updates when the company's latest
        /// database version is lower. For example, CNPJs returning 118, -1 and 121 give 121 plus
        /// one logged error; with stable 123 the target becomes 123.
        /// </summary>
        private void AtualizacaoAutomaticaSistema()
        {
            foreach (ClienteAtualizador cl in configuracoesEmpresas.Empresas)
            {
                BancoDados bancoDados = new BancoDados();
                List<string> itensEmissao = bancoDados.BuscaEmitentes(cl);
                int atualizacaoSistema = 0;
                int versaoEmitente = 0;
                #region Verifica atualização do sistema
                // A null list means the emitter query failed, so this company is skipped.
                if (itensEmissao == null)
                {
                    log.Error("Erro Ao realizar busca de emitentes no banco de dados.");
                    continue;
                }
                foreach (string cnpj in itensEmissao)
                {
                    versaoEmitente = FuncoesGerais.BuscaVersaoAtualizacaoSistema(cnpj);
                    // Because the running maximum starts at 0, a -1 never raises it; if every
                    // lookup fails or returns 0, the company reaches the final else branch and
                    // only an error is logged.
                    if (versaoEmitente > atualizacaoSistema)
                        atualizacaoSistema = versaoEmitente;
                    else if (versaoEmitente == -1)
                        log.Error("Ocorreu um erro ao realizar busca por atualizações com o CNPJ " + cnpj);
                }
                #endregion
                #region Verifica versao de banco da empresa
                if (atualizacaoSistema != 0)
                {
                    versao versao;
                    // The newest row, by id, of the company's versao table is taken as the
                    // installed version.
                    using (LanriLinEntities db = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(cl)))
                    { versao = db.versao.OrderByDescending(c => c.id).FirstOrDefault(); }
                    
                    atualizacaoSistema = ComparaVersoes(atualizacaoSistema);
                    // With no row at all, the lifted comparison with null is false and nothing
                    // happens; a row with a null versaoAtualizacao counts as 0, so any positive
                    // target updates.
                    if (versao?.versaoAtualizacao.GetValueOrDefault() < atualizacaoSistema)
                    {
                        // SistemaDisponivel returns true only when no client process is running;
                        // otherwise the same target is retried in an hour.
                        if (SistemaDisponivel())
                            Atualizar(atualizacaoSistema);
                        else
                        {
                            log.Error("Não foi possível realizar a atualização automática, o sistema está em uso. Nova tentativa em 60min.");
                            AgendarAtualizacao(atualizacaoSistema);
                        }
                    }
                    else
                        continue;
                }
                else
                    log.Error("Não foi possível realizar a atualização automática do sistema.");
                #endregion
            }

        }

        /// <summary>
        /// Downloads the given partial version with installation after the download; the boolean
        /// result of DownloadAtualizacaoParcial is discarded.
        /// </summary>
        private void Atualizar(int versaoAtualizacao)
        {
            DownloadAtualizacaoParcial(versaoAtualizacao, true);
        }

        /// <summary>
        /// Returns the larger of the argument and the server's latest stable version: 121 against
        /// stable 123 gives 123, and 125 against 123 gives 125.
        /// </summary>
        internal int ComparaVersoes(int versaoAtualizacao)
        {
            VersaoAtualizacao versoesDisponiveis = VerificarVersaoServidor();
            if (versoesDisponiveis.ultimaVersaoEstavel > versaoAtualizacao)
                return versoesDisponiveis.ultimaVersaoEstavel;
            else
                return versaoAtualizacao;
        }

        /// <summary>
        /// Picks the x86 or default folder from utilizarVersaox86, downloads
        /// AtualizacaoParcial{n}.rar into the temp folder, shows the progress panel and locks the
        /// main buttons. The return value only reports whether the client executable already exists
        /// under Atualizacao\Cliente, not whether the download succeeded.
        /// </summary>
        private bool DownloadAtualizacaoParcial(int versaoAtualizacao, bool atualizarArquivos)
        {
            WebClient webClient = new WebClient();
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged);
            webClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
            string versaoUrl = "";

            if (configuracoesEmpresas.utilizarVersaox86)
                versaoUrl = "http://arquivos.example/AtualizacaoSistemax86/AtualizacaoParcial" + versaoAtualizacao + ".rar";
            else
                versaoUrl = "http://arquivos.example/AtualizacaoSistema/AtualizacaoParcial" + versaoAtualizacao + ".rar";


            Uri uri = new Uri(versaoUrl);
            // For version 130 this is %TEMP%\AtualizacaoParcial130.rar; AposDownloadAtualizacao
            // rebuilds the same path from dadosDownload.Versao, so both names must stay in step.
            string destinationFile = Path.Combine(Path.GetTempPath(), "AtualizacaoParcial" + versaoAtualizacao + ".rar");
            FuncoesGerais.alteraVisibilidadePanelPercentBar(true, "Fazendo download da atualização!", true);
            bloqueiaDesbloqueiaBotoesPrincipais(false);
            DadosDownloadAtualizacao dadosDownload = new DadosDownloadAtualizacao();
            dadosDownload.AtualizarArquivos = atualizarArquivos;
            dadosDownload.Versao = versaoAtualizacao;


            try
            {
                // dadosDownload is the user token, which WebClient hands back as e.UserState in
                // WebClient_DownloadFileCompleted.
                webClient.DownloadFileAsync(uri, destinationFile, dadosDownload);
                // The start time is taken right after the download begins, and
                // WebClient_DownloadProgressChanged uses it to compute speed.
                dataInicioDownload = System.DateTime.Now;
                //verifica se existe o arquivo de atualização caso não tenha continua monitorando
                return File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Cliente\\TryERP.exe");
            }
            catch (Exception ex)
            {
                // If the download could not even start, the buttons and progress panel are
                // restored here, because no completion event will do it.
                bloqueiaDesbloqueiaBotoesPrincipais(true);
                FuncoesGerais.alteraVisibilidadePanelPercentBar(false, "", false);
                StringBuilder sb = new StringBuilder("");
                sb.AppendLine("Erro ao fazer o download da atualização, detalhes: " + ex.Message);
                if (ex.InnerException != null)
                    sb.AppendLine("Inner exception: " + ex.InnerException.Message);
                log.Error(sb.ToString());
                return false;
            }

            // WebClient_DownloadFileCompleted evento que deve ser chamado quando o arquivo for concluido.
        }

        private void WebClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Matches the process name without extension, across all sessions, so any running client
        /// instance blocks an automatic update.
        /// </summary>
        private bool SistemaDisponivel()
        {
            var processos = Process.GetProcesses().Where(c => c.ProcessName == "TryERP");
            return processos.Count() == 0;
        }

        /// <summary>
        /// Schedules one retry after 1000*60*60 = 3,600,000 ms, one hour. AutoReset false makes the
        /// timer fire once, and SynchronizingObject raises Elapsed on the form's thread so the
        /// update can touch controls. Each retry builds a new timer, and HandleTimer schedules
        /// again while the client is still running.
        /// </summary>
        private void AgendarAtualizacao(int atualizacaoSistema)
        {
            System.Timers.Timer timerAtualizacao = new System.Timers.Timer(1000 * 60 * 60);
            timerAtualizacao.AutoReset = false;
            timerAtualizacao.SynchronizingObject = this;
            timerAtualizacao.Elapsed += async (sender, e) => await HandleTimer(atualizacaoSistema);
            timerAtualizacao.Start();
        }
        /// <summary>
        /// Runs synchronously and returns an already completed task in both branches.
        /// </summary>
        private Task HandleTimer(int atualizacaoSistema)
        {
            if (SistemaDisponivel())
            {
                Atualizar(atualizacaoSistema);
                return Task.CompletedTask;
            }
            else
            {
                AgendarAtualizacao(atualizacaoSistema);
                return Task.CompletedTask;
            }
        }
        /// <summary>
        /// Wraps a user control in a new form sized 50 wider and 100 taller than the control, so a
        /// 400x300 control gives a 450x400 form, with the control docked to fill it. The caller
        /// decides how to show the form.
        /// </summary>
        public Form ExibeUserControl(UserControl controle)
        {
            Form frm = new Form();

            //Definindo o tamanho com base no controle
            frm.Width = controle.Width + 50;
            frm.Height = controle.Height + 100;

            //Definindo as configurações do form
            try
            {
                // The icon path is relative to the current working directory; a missing or invalid
                // file leaves the default icon.
                frm.Icon = new Icon("Resources\\iconeTryERP.ico");
            }
            catch { }
            frm.KeyPreview = true;
            frm.StartPosition = FormStartPosition.CenterScreen;
            //Definindo as propriedades relativas ao controle
            controle.Dock = DockStyle.Fill;

            //Exibindo o controle
            frm.Controls.Add(controle);
            return frm;
        }

        /// <summary>
        /// Resolves the target version from the dialog, or defaults to stable when
        /// atualizacaoUsuario is true. It then checks for a re-download, the selected companies,
        /// the server data and downgrades before starting DownloadAtualizacaoParcial. Any early
        /// return leaves nothing downloaded.
        /// </summary>
        private void EfetuaDownloadAtualizacao(bool atualizacaoUsuario, int versaoAtualizarInf = 0, bool atualizarArquivosAposBaixar = true)
        {
            empresasSelecionadasAtualizar = getEmpresasSelecionadas();
            int versaoOutraSelecionada = 0;
            int versaoAtualizar = 0;
            VersoesDownload versaoSelecionada = VersoesDownload.Estavel;
            VersaoAtualizacao versoesDisponiveis = VerificarVersaoServidor();
            var versaoDisponivel = ObterVersaoDisponivelAtualizador();
            if (!atualizacaoUsuario)
            {
                ucSelecionarVersaoDownload seletorVersao = new ucSelecionarVersaoDownload(versaoDisponivel.versaoAtualizacao ?? 0, versoesDisponiveis.ultimaVersaoEstavel, versoesDisponiveis.ultimaVersaoInstavel);
                ExibeUserControl(seletorVersao).ShowDialog();
                if (!seletorVersao.ClicadoFazerDownload)
                    return;
                versaoSelecionada = seletorVersao.versaoSelecionada;
                versaoOutraSelecionada = seletorVersao.versaoOutraSelecionada;
                atualizarArquivosAposBaixar = seletorVersao.atualizarAposDownload;
            }
            // Stable and Instavel map to the server's numbers, Outra maps to the number typed in
            // the dialog, and any other value gives 0.
            versaoAtualizar = versaoSelecionada == VersoesDownload.Estavel ? versoesDisponiveis.ultimaVersaoEstavel : versaoSelecionada == VersoesDownload.Instavel ? versoesDisponiveis.ultimaVersaoInstavel : versaoSelecionada == VersoesDownload.Outra ? versaoOutraSelecionada : 0;

            // The prompt appears only when the locally available package already holds the target
            // version; a null local version skips it.
            if (versaoAtualizar == versaoDisponivel.versaoAtualizacao && (versaoDisponivel.versaoAtualizacao != null))
            {
                if (MessageBox.Show("Versão existente igual a versão desejada, Deseja baixar novamente?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            // The company checks run only when files will be installed after the download; a
            // download-only request skips them.
            if (atualizarArquivosAposBaixar)
            {
                if (empresasSelecionadasAtualizar == null)
                {
                    MessageBox.Show("Nenhuma empresa selecionada", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ccbeListaEmpresasAtualizar.Focus();
                    return;
                }
                else if (empresasSelecionadasAtualizar.Empresas.Count < 1)
                {
                    MessageBox.Show("Nenhuma empresa selecionada", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ccbeListaEmpresasAtualizar.Focus();
                    return;
                }
                foreach (ClienteAtualizador c in empresasSelecionadasAtualizar.Empresas)
                {
                    var versaoEmpresa = ObterVersaoEmpresa(c);
                    // A zero stable or unstable number is treated as a failed server query and
                    // aborts the whole operation.
                    if (versoesDisponiveis == null || versoesDisponiveis.ultimaVersaoEstavel == 0 || versoesDisponiveis.ultimaVersaoInstavel == 0)
                    {
                        MessageBox.Show("Não foi possível obter os dados da versão disponível para Download. Entre em contato com o suporte");
                        return;
                    }
                    if (versaoEmpresa == null)
                    {
                        MessageBox.Show("Não foi possível obter os dados da versão instalada no sistema. Entre em contato com o suporte");
                        return;
                    }
                    // Target 120 against an installed 125 asks for confirmation: No aborts
                    // everything and Yes moves on to the next company.
                    if (versaoAtualizar < versaoEmpresa.versaoAtualizacao)
                    {
                        if (MessageBox.Show("Você deseja instalar uma versão anterior a atual. \nIsso pode afetar parcialmente o funcionamento do sistema. \n\nTem Certeza? ", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            return;
                        continue;
                    }
                }
            }
            // A false result, which includes the case where the download started but the client
            // executable is not present yet, shows the failure message.
            if (DownloadAtualizacaoParcial(versaoAtualizar, atualizarArquivosAposBaixar))
            {
                return;
            }
            MessageBox.Show("Não foi possível realizar a atualização. Em caso de persistencia do erro, entre em contato com o suporte.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Returns the newest versao row by id, or null when the table is empty or the query
        /// throws. Building the context itself lies outside the try, so its errors reach the
        /// caller.
        /// </summary>
        private versao ObterVersaoEmpresa(ClienteAtualizador empresa)
        {
            versao versaoEmpresa;
            using (LanriLinEntities db = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))

            {
                try
                {
                    versaoEmpresa = db.versao.OrderByDescending(c => c.id).FirstOrDefault();
                }
                catch (Exception ex)
                {
                    log.Error("Erro ao obter versão do sistema: " + ex.Message);
                    return null;
                }
            }
            return versaoEmpresa;
        }

        /// <summary>
        /// On error it records the messages, hides the panel and unlocks the buttons. On success it
        /// hides the progress panel and runs AposDownloadAtualizacao on a background task, which is
        /// why that method reaches controls through Invoke.
        /// </summary>
        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    FuncoesGerais.adicionarEvento("Erro ao realizar o Download, Motivo do Erro Abaixo!");
                    FuncoesGerais.adicionarEvento(e.Error.Message);
                    if (e.Error.InnerException != null)
                        FuncoesGerais.adicionarEvento(e.Error.InnerException.Message);

                    FuncoesGerais.alteraVisibilidadePanelPercentBar(false, "", false);
                    tabControl1.Invoke(new Action(() => bloqueiaDesbloqueiaBotoesPrincipais(true)));
                    return;
                }
                FuncoesGerais.adicionarEvento("Finalizado Download da atualização com sucesso!");
                // UserState is the DadosDownloadAtualizacao passed as the token to
                // DownloadFileAsync.
                DadosDownloadAtualizacao dadosAtualizacao = e.UserState as DadosDownloadAtualizacao;
                pcProgressoDownload.Visible = false;
                Task.Factory.StartNew(() =>
                {
                    AposDownloadAtualizacao(dadosAtualizacao);
                });

            }
            catch (Exception ex)
            {
                FuncoesGerais.alteraVisibilidadePanelPercentBar(false, "", false);
                StringBuilder sb = new StringBuilder("");
                sb.AppendLine("Erro na conclusão do download da atualização, detalhes: " + ex.Message);
                FuncoesGerais.adicionarEvento("Erro na conclusão do download da atualização, detalhes: " + ex.Message);
                if (ex.InnerException != null)
                {
                    sb.AppendLine("Inner exception: " + ex.InnerException.Message);
                    FuncoesGerais.adicionarEvento("Erro na conclusão do download da atualização, detalhes: " + ex.InnerException.Message);
                }
                log.Error(sb.ToString());
            }
        }

        /// <summary>
        /// Before extracting, takes the most recently written file in Atualizacao\Scripts and keeps
        /// only its digits as the old script number; for example "Script0452.sql" gives 452, and an
        /// empty folder gives "", which fails to parse and leaves 0. After extraction,
        /// versaoScriptNova is compared with it, and surplus script files from the pre-extraction
        /// list are deleted.
        /// </summary>
        private void AposDownloadAtualizacao(DadosDownloadAtualizacao dadosAtualizacao)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(
                    System.Windows.Forms.Application.ExecutablePath) + "\\Atualizacao\\Scripts\\");
                // A missing Scripts folder throws here and goes to the catch block, so nothing is
                // extracted.
                FileInfo[] files = dir.GetFiles();     
                string ultimaVersaoScript = files.OrderByDescending(c => c.LastWriteTime).FirstOrDefault()?.Name ?? "";
                int.TryParse(System.Text.RegularExpressions.Regex.Replace(ultimaVersaoScript, "[^\\d]", ""), out OperacoesArquivos.versaoScriptAntiga);
                OperacoesArquivos.ExtrairArquivoZip(Path.Combine(Path.GetTempPath(), "AtualizacaoParcial" + dadosAtualizacao.Versao + ".rar"),
                Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\");
                if (OperacoesArquivos.versaoScriptNova < OperacoesArquivos.versaoScriptAntiga)
                {
                    List<string> nomesParaExcluir = new List<string>();
                    // Each run of digits is padded to four places so names sort numerically
                    // ("Script9" becomes "Script0009", below "Script0010"); with old 452 and new
                    // 450, the two highest-named files are deleted.
                    nomesParaExcluir.AddRange(files
                                .OrderByDescending(c => System.Text.RegularExpressions.Regex.Replace(c.Name, @"\d+", m => m.Value.PadLeft(4, '0')))
                                .Take(OperacoesArquivos.versaoScriptAntiga - OperacoesArquivos.versaoScriptNova)
                                .Select(c => c.FullName).ToList());

                    foreach (string fileToDelete in nomesParaExcluir)
                    {
                        File.Delete(fileToDelete);
                    }
                }

            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Erro ao extrair: " + ex.Message);
                tabControl1.Invoke(new Action(() => bloqueiaDesbloqueiaBotoesPrincipais(true)));
                return;

            }
            // Reads the package information for the downloaded version and writes "V:{version} -
            // BD: {versao1}" through Invoke, because this code runs off the UI thread.
            var versaoDisponivel = ObterVersaoDisponivelAtualizador(true, dadosAtualizacao.Versao);
            lVersao.Invoke(new Action(() => { lVersao.Text = "V:" + versaoDisponivel.versaoAtualizacao.Value.ToString() + " - BD: " + versaoDisponivel.versao1.ToString(); }));
            if (dadosAtualizacao.AtualizarArquivos)
            {
                var empresas = getEmpresasSelecionadas();
                // Installation proceeds only when no client process is running; otherwise the
                // buttons are unlocked and the files stay extracted.
                dadosAtualizacao.AtualizarArquivos = Process.GetProcesses().Where(c => c.ProcessName == "TryERP").Count() == 0;
            }
            if (dadosAtualizacao.AtualizarArquivos)
            {
                // The installation is started by calling the button's click handler directly, with
                // null sender and arguments.
                Button_IniciarAtualizacao_Click(null, null);
            }
            else
            {
                tabControl1.Invoke(new Action(() => { bloqueiaDesbloqueiaBotoesPrincipais(true); pbProgressoTotal.Visible = true; }));
            }

        }

        /// <summary>
        /// Updates the bar only while the download panel is visible. For example, 15,728,640 of
        /// 31,457,280 bytes after 10 s gives 50%, 1,572,864 B/s, 1536 KB/s and therefore "1 MB
        /// p/s". Sizes use integer division, so "0.00" prints whole megabytes such as "15.00".
        /// </summary>
        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (pcProgressoDownload.Visible)
            {
                double bytesIn = e.BytesReceived;
                double totalBytes = e.TotalBytesToReceive;
                double percentage = bytesIn / totalBytes * 100;
                TimeSpan tempoDecorrido = DateTime.Now - dataInicioDownload;
                long velocidadeDownload = 0;
                // The whole-second guard avoids dividing by zero during the first second, where
                // the speed stays 0.
                if ((long)tempoDecorrido.TotalSeconds > 0)
                    velocidadeDownload = e.BytesReceived / (long)tempoDecorrido.TotalSeconds;


                long progressoDownload = e.BytesReceived / 1024 / 1024;
                long progressoTotal = e.TotalBytesToReceive / 1024 / 1024;
                long velocidadeExibida = velocidadeDownload / 1024;
                string informacoesTamanho = "KB p/s";
                if (velocidadeExibida > 1024)
                {
                    velocidadeExibida = velocidadeExibida / 1024;
                    informacoesTamanho = "MB p/s";
                }

                lcDetalhesDownload.Text = "Baixando " + progressoDownload.ToString("0.00") + " MB de " + progressoTotal.ToString("0.00") + " MB's (" + velocidadeExibida + " " + informacoesTamanho + " )";
                // The percentage is truncated, then turned into text and parsed back into the int
                // the bar needs.
                pbProgresso.EditValue = int.Parse(Math.Truncate(percentage).ToString());
            }


        }
    }
}
