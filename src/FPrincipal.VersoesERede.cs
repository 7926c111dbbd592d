/*
 * Implements the main form's version lookups, monitoring toggles, network setup and the background
 * update run. Local version numbers are taken from the digits in file names under
 * Atualizacao\Scripts beside the executable, while the server's published version is read as JSON.
 * Network setup first prepares PowerShell and then runs a fixed series of share, SQL and firewall
 * steps, after which a background worker loops over the companies flagged for UDP serving until it
 * is cancelled. The update worker handles each selected company in turn and reports overall
 * progress. Handlers that change a company's configuration persist it by calling
 * sbSalvarConfig_Click, where a null sender skips the success message.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Management.Automation;

namespace atualizadorNFeBasico
{
public partial class FPrincipal : DevExpress.XtraEditors.XtraForm
{
#region Obter versões Atualizador
/// <summary>
/// Returns the script version in versao1 and the system version in versaoAtualizacao. With
/// atualizando set, it records versaoAtualizada and the newest script as the new installed versions
/// and writes them to the XML configuration. Otherwise it only reads the highest script version and
/// the stored system version.
/// </summary>
public versao ObterVersaoDisponivelAtualizador(bool atualizando = false, int versaoAtualizada = 0)
{
versao v = new versao();
int nVersao = 0;
if (atualizando)
{
v.versaoAtualizacao = versaoAtualizada;
DirectoryInfo diVersao = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Scripts\\");
var arquivos = diVersao.GetFiles();
// Here the newest script is chosen by last write time, not by the number in its name. An empty
// folder gives null, so the name falls back to an empty string, TryParse fails and the version
// becomes 0.
var fileVersao = arquivos.OrderByDescending(c => c.LastWriteTime).FirstOrDefault();
// Every non-digit is removed, so all digit runs are joined: "Script12.sql" gives 12, and
// "v2_15.sql" gives 215.
int.TryParse(Regex.Replace(fileVersao?.Name ?? "", @"[^\d]", ""), out nVersao);
v.versao1 = nVersao;
configuracoesEmpresas.versaoBancoDados = v.versao1;
// versaoAtualizacao is nullable, but it was assigned from the int argument above, so Value holds a
// number here.
configuracoesEmpresas.versaoSistema = v.versaoAtualizacao.Value;
configuracoesEmpresas.updateXmlVersao();
}
else
{
DirectoryInfo diVersao = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Scripts");
var arquivos = diVersao.GetFiles();
// Each digit run is left-padded to four digits so that the string sort follows numeric order:
// "Script9.sql" becomes "Script0009.sql" and "Script10.sql" becomes "Script0010.sql", so the
// descending sort puts 10 first. Runs longer than four digits are left unpadded.
var fileVersao = arquivos.OrderByDescending(c => Regex.Replace(c.Name, @"\d+", m => m.Value.PadLeft(4, '0'))).FirstOrDefault();
if (fileVersao == null)
nVersao = 0;
else
int.TryParse(Regex.Replace(fileVersao.Name, @"[^\d]", ""), out nVersao);
v.versao1 = nVersao;
v.versaoAtualizacao = configuracoesEmpresas.versaoSistema;
}
return v;
}

/// <summary>
/// Downloads versao.json from the update site with the current Windows credentials and deserializes
/// it into VersaoAtualizacao. A download or parse failure is logged and returns a new, empty
/// VersaoAtualizacao instead of throwing, so callers must treat default field values as "no version
/// known".
/// </summary>
public VersaoAtualizacao VerificarVersaoServidor()
{
string UrlStr = "http://arquivos.sistema.example/AtualizacaoSistema/", strArquivo = "versao.json", urlComArquivo = null;
WebClient webClient = new WebClient
{
UseDefaultCredentials = true
};
webClient.Headers.Add(HttpRequestHeader.ContentType, "application/json; charset=utf-8");
urlComArquivo = UrlStr + strArquivo;

Uri uri = new Uri(urlComArquivo);
try
{
var result = webClient.DownloadData(uri);

if (result != null)
{
// The DataContractJsonSerializer maps the JSON by the data contract on VersaoAtualizacao. The as
// cast yields null if the stream deserializes to some other type.
DataContractJsonSerializer desserializar = new DataContractJsonSerializer(typeof(VersaoAtualizacao));
MemoryStream ms = new MemoryStream(result);
VersaoAtualizacao versaoObtida = desserializar.ReadObject(ms) as VersaoAtualizacao;
return versaoObtida;
}
else
{
log.Info("Não foi possível deserializar o resultado obtido do servidor. Detalhes: " + Encoding.UTF8.GetString(result));
return new VersaoAtualizacao();
}
}
catch (Exception ex)
{
var exceptionMessage = new StringBuilder("");
exceptionMessage.AppendLine("Erro ao verificar as versões online, detalhes: " + ex.Message);
// The inner exception message is added because WebClient errors often carry the underlying socket
// or HTTP cause there.
if (ex.InnerException != null)
exceptionMessage.AppendLine("Inner exception: " + ex.InnerException.Message);
log.Error(exceptionMessage.ToString());
return new VersaoAtualizacao();
}
}
#endregion

/// <summary>
/// Starts the manual update through EfetuaDownloadAtualizacao. The meaning of its arguments is
/// defined by that method.
/// </summary>
private void Button_TelaInicial_Atualizar_Click_1(object sender, EventArgs e)
{
EfetuaDownloadAtualizacao(true, 0, true);
}

private void Button_TelaInicial_Manual_Click(object sender, EventArgs e)
{
FuncoesGerais.AbrirNoSistema("http://ajuda.sistema.example/books/atualiza%C3%A7%C3%A3o-do-sistema");
}

/// <summary>
/// Toggles monitoring of the server executable for the company selected on the configuration tab.
/// Enabling it requires a server path that contains the executable. Disabling needs no checks. The
/// button's colour and text show the new state.
/// </summary>
private void SbMonitorarServidor_Click(object sender, EventArgs e)
{
if (empresaSelecionadaConfiguracao == null)
{
MessageBox.Show("Selecione uma empresa na aba de configuração!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
return;
}

if (empresaSelecionadaConfiguracao.idnMonitorarServicoServidor)
{
empresaSelecionadaConfiguracao.idnMonitorarServicoServidor = false;
sbMonitorarServidor.ForeColor = Color.Red;
sbMonitorarServidor.Text = "O Monitoramento do aplicativo de emissão de notas não está habilitado. " + Environment.NewLine + "Clique para habilitar";
}
else
{
if (string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoServidor))
{
MessageBox.Show("O caminho do servidor não foi definido");
return;
}

string caminhoExecutavelServidor = Path.Combine(empresaSelecionadaConfiguracao.caminhoServidor, "ObsaRix.exe");
if (!File.Exists(caminhoExecutavelServidor))
{
MessageBox.Show("Arquivo do Servidor não encontrado no caminho. (" + caminhoExecutavelServidor + ")");
return;
}
empresaSelecionadaConfiguracao.idnMonitorarServicoServidor = true;
sbMonitorarServidor.ForeColor = Color.Blue;
sbMonitorarServidor.Text = "O monitoramento do aplicativo de emissão de notas está habilitado." + Environment.NewLine + "Clique para desabilitar";
}
// Persists the change. sender is passed on, so the save also shows its success message.
sbSalvarConfig_Click(sender, null);
}

/// <summary>
/// Writes a status report to the event list for exactly one selected company: the SQL service
/// status if it is monitored, and whether the server executable is running from that company's
/// server folder. Any exception raised while reading a service or a process is reported as an event
/// message and ends the report.
/// </summary>
private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
try
{
StringBuilder stbMonitoramentoHabilitado = new StringBuilder("");
empresasSelecionadasAtualizar = getEmpresasSelecionadas();

if (empresasSelecionadasAtualizar.Empresas.Count != 1)
{
FuncoesGerais.adicionarEvento("Selecione apenas uma empresa");
return;
}

if (empresasSelecionadasAtualizar.Empresas[0].idnMonitorarSQLService)
{
using (ServiceController sc = new ServiceController())
{
sc.ServiceName = empresasSelecionadasAtualizar.Empresas[0].nomeServicoSqlAlocado;
stbMonitoramentoHabilitado.AppendLine("O Serviço " + sc.DisplayName + "(" + sc.ServiceName + ") está sendo monitorado.");
stbMonitoramentoHabilitado.AppendLine("O status atual é " + sc.Status.ToString());
}
}
else
stbMonitoramentoHabilitado.AppendLine("O monitoramento do Serviço do SQL Server não está ativado");

if (empresasSelecionadasAtualizar.Empresas[0].idnMonitorarServicoServidor)
{
// Matching on both the process name and the folder of its main module tells apart copies of the
// server that run for different companies.
var processos = Process.GetProcesses().Where(c => c.ProcessName == "ObsaRix" && Path.GetDirectoryName(c.MainModule.FileName) == Path.GetDirectoryName(Path.Combine(empresasSelecionadasAtualizar.Empresas[0].caminhoServidor, "ObsaRix.exe")));

if (processos.Count() == 0)
{
stbMonitoramentoHabilitado.AppendLine("O monitoramento do servidor está habilitado e o Servidor de emissão de notas NÃO está sendo executado");
}
else
stbMonitoramentoHabilitado.AppendLine("O Servidor de emissão de notas está sendo executado. O monitoramento está habilitado");
}
else
stbMonitoramentoHabilitado.AppendLine("O monitoramento do executável do servidor não está ativado");

FuncoesGerais.adicionarEvento(stbMonitoramentoHabilitado.ToString());
}
catch (Exception ex)
{
FuncoesGerais.adicionarEvento(ex.Message);
}
}

/// <summary>
/// Copies the name and display name of the service picked in the combo into the monitoring fields.
/// Items that are not ServiceController instances are ignored.
/// </summary>
private void CbServicos_SelectedValueChanged(object sender, EventArgs e)
{
if (cbServicos.SelectedItem != null && cbServicos.SelectedItem is ServiceController)
{
tbNomeServicoMonitorar.Text = (cbServicos.SelectedItem as ServiceController).ServiceName;
tbNomeExibicaoServico.Text = (cbServicos.SelectedItem as ServiceController).DisplayName;
}
}

/// <summary>
/// Decrypts Base64 text with Triple DES in ECB mode with PKCS7 padding. The key is the 16-byte MD5
/// hash of the UTF-8 passphrase. A string that is not Base64 throws FormatException before the try
/// block. A wrong key or corrupt data throws from TransformFinalBlock. In both cases the exception
/// reaches the caller. The finally block clears the algorithm and hash objects on success and on
/// failure.
/// </summary>
public static string DecryptString(string Message, string Passphrase)
{
byte[] Results;
UTF8Encoding UTF8 = new UTF8Encoding();
MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));
TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

TDESAlgorithm.Key = TDESKey;
TDESAlgorithm.Mode = CipherMode.ECB;
TDESAlgorithm.Padding = PaddingMode.PKCS7;

byte[] DataToDecrypt = Convert.FromBase64String(Message);

try
{
ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
}
finally
{
TDESAlgorithm.Clear();
HashProvider.Clear();
}
return UTF8.GetString(Results);
}

private int ObterVersaoAtualizarWebService()
{
return 0;
}

private void TmAtualizacaoAutomatica_Tick_1(object sender, EventArgs e)
{
}

private void TmInstalaAtualizacao_Tick(object sender, EventArgs e)
{
}

private void SbBackup_Click(object sender, EventArgs e)
{
EfetuarBackupManual();
}

/// <summary>
/// Turns off SQL service monitoring for the selected company, hides the status link and persists
/// the change with the success message shown.
/// </summary>
private void LStatusMonitoramentoServico_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
empresaSelecionadaConfiguracao.idnMonitorarSQLService = false;
lStatusMonitoramentoServico.Visible = false;
MessageBox.Show("O monitoramento do serviço foi desabilitado com sucesso.");
sbSalvarConfig_Click(sender, null);
}

/// <summary>
/// Fills the network tab for the selected company and enables the configure button only when the
/// process runs elevated.
/// </summary>
private void CarregaTelaConfigRede()
{
label_ConfigRede_IPServ.Text = configuracoesEmpresas.ipServidorLocal;
tmServidorUDP.Enabled = true;

if (OperacoesServicos.ProcessoRodandoComoAdmin())
{
label_ConfigRede_Admin.Text = " ";
button_ConfigRede.Enabled = true;
}
else
{
label_ConfigRede_Admin.Text = "É necessário reiniciar o atualizador como administrador!";
button_ConfigRede.Enabled = false;
}

tb_ConfigRede_1.Text = empresaSelecionadaConfiguracao.caminhoCliente;
// The share name is the last folder in caminhoCliente. For "C:\App\Cliente\" the directory is
// "C:\App\Cliente", which gives "Cliente" and \\MACHINE\Cliente. Without the trailing separator,
// "C:\App\Cliente" gives "App".
empresaSelecionadaConfiguracao.nomePastaClienteRede = Path.GetFileName(Path.GetDirectoryName(empresaSelecionadaConfiguracao.caminhoCliente));
tb_ConfigRede_3.Text = @"\\" + Environment.MachineName + @"\" + empresaSelecionadaConfiguracao.nomePastaClienteRede;
tb_ConfigRede_2.Text = empresaSelecionadaConfiguracao.portaSQL.ToString();

if (Properties.Settings.Default.ServidorAtivo)
label_ConfigRede_StatusServ.Text = "Ativo";
else
label_ConfigRede_StatusServ.Text = "Desativado";
servidor = new Servidor();
// Cancellation must be supported, or CancelAsync in the status toggle would throw.
bkworker_ServidorUDP.DoWork += Bkworker_ServidorUDP_DoWork;
bkworker_ServidorUDP.WorkerReportsProgress = false;
bkworker_ServidorUDP.WorkerSupportsCancellation = true;

// The UDP worker starts here only when at least one company is flagged for UDP serving. IsBusy
// prevents a second RunWorkerAsync, which would throw while the worker runs.
if (configuracoesEmpresas.Empresas.Any(c=>c.idnMonitorarServidorUDP))
if (!bkworker_ServidorUDP.IsBusy)
bkworker_ServidorUDP.RunWorkerAsync();
}

/// <summary>
/// Runs the network setup for the selected company, provided a SQL instance is set. The button
/// stays disabled while the setup runs.
/// </summary>
private void Button_ConfigRede_Click(object sender, EventArgs e)
{
if (empresaSelecionadaConfiguracao.instaciaSQL == null)
return;
button_ConfigRede.Enabled = false;
button_ConfigRede.Text = "Realizando Configuração";
ConfiguraPowerShell(empresaSelecionadaConfiguracao);
// ConfiguraRede is async void, so this call returns once it reaches its first await. The labelled
// steps before that await have already run by the time the message appears.
ConfiguraRede(empresaSelecionadaConfiguracao);
MessageBox.Show("Finalizado, realize as configurações manuais!");
button_ConfigRede.Enabled = true;
button_ConfigRede.Text = "Configurar";
}

/// <summary>
/// On Windows 7 it probes PowerShell by running a version query. If the probe succeeds, the
/// installer file is deleted. If it fails with a snap-in or argument exception, PowerShell is
/// installed and a reboot is offered. Any other failure returns before the execution policy step.
/// On every other Windows version it goes straight to that step.
/// </summary>
private void ConfiguraPowerShell(ClienteAtualizador empresa)
{
string script;
if (OperacoesServicos.ObterVersaoWindows() == 7)
{
script = @"$PSVersionTable.PSVersion | Select Major";
PowerShell ps = PowerShell.Create();
ps.AddScript(script);
try
{
ps.Invoke();
OperacoesArquivos.DeletaArquivoPowerShell(empresa);
}
catch (System.Management.Automation.Runspaces.PSSnapInException)
{
OperacoesArquivos.InstalaPowerShell(empresa);
DialogResult result = MessageBox.Show("Será necessário atualizar o Windows, o computador irá reiniciar, inicie a configuração de rede novamente após a reinicialização!", "Reiniciar o computador", MessageBoxButtons.OKCancel);
if (result == DialogResult.OK)
Process.Start("ShutDown", "/r"); // To reboot
else if (result == DialogResult.Cancel)
MessageBox.Show("Para que as configurações sejam aplicadas no Windows reinicie manualmente.");
}
catch (PSArgumentException)
{
OperacoesArquivos.InstalaPowerShell(empresa);
DialogResult result = MessageBox.Show("Será necessário atualizar o Windows, o computador irá reiniciar, inicie a configuração de rede novamente após a reinicialização!", "Reiniciar o computador", MessageBoxButtons.OKCancel);
if (result == DialogResult.OK)
Process.Start("ShutDown", "/r"); // To reboot
else if (result == DialogResult.Cancel)
MessageBox.Show("Para que as configurações sejam aplicadas no Windows reinicie manualmente.");
}
catch
{
return;
}
finally
{
ps.Dispose();
}
}

// Sets the Bypass policy with Process scope, which changes the policy for the current process only
// and writes nothing to the machine or user settings.
using (PowerShell PowerShellInstance = PowerShell.Create())
{
script = "Set-ExecutionPolicy -Scope Process -ExecutionPolicy bypass";
PowerShellInstance.AddScript(script);
PowerShellInstance.Invoke();
}
}

/// <summary>
/// Runs each network step in a fixed order and shows OK or Erro for it. A failed step does not stop
/// the steps after it. A null share name from CompartilhaPasta counts as failure.
/// </summary>
private async void ConfiguraRede(ClienteAtualizador empresa)
{
var nomeCompartilhamento = ConfiguracoesRede.CompartilhaPasta(empresa);
if (nomeCompartilhamento != null)
{
tb_ConfigRede_1.Text = empresa.caminhoCliente;
tb_ConfigRede_3.Text = nomeCompartilhamento;
label_ConfigRede_P1.Text = "OK";
}
else
{
label_ConfigRede_P1.Text = "Erro";
}
label_ConfigRede_P2.Text = ConfiguracoesRede.ConfigProtocoloSQL(empresa) ? "OK" : "Erro";
label_ConfigRede_P3.Text = ConfiguracoesRede.ConfigSA(empresa) ? "OK" : "Erro";
label_ConfigRede_P4.Text = ConfiguracoesRede.AtivaSQLBrowser() ? "OK" : "Erro";
label_ConfigRede_P5.Text = ConfiguracoesRede.AdicionaRegrasFirewall(empresa) ? "OK" : "Erro";
label_ConfigRede_P6.Text = ConfiguracoesRede.ConfigCompartilhamento() ? "OK" : "Erro";
// Only a non-null result from creating the files table enables UDP serving for the company. The
// save is called with a null sender, so no success message appears.
var result = await Servidor.CriaTabelaArquivosAsync(empresa);
if (result != null)
{
empresaSelecionadaConfiguracao.idnMonitorarServidorUDP = true;
sbSalvarConfig_Click(null, null);
}

// The worker is started even when the table step failed. It serves only the companies that are
// already flagged.
if (!bkworker_ServidorUDP.IsBusy)
{
bkworker_ServidorUDP.RunWorkerAsync();
}
Properties.Settings.Default.ServidorAtivo = true;
label_ConfigRede_StatusServ.Text = "Ativo";
}

private void Button_ConfigRede_AbrirConfigs_Click(object sender, EventArgs e)
{
string controlPath = Path.Combine(Environment.SystemDirectory, "control.exe");
Process.Start(controlPath, "/name Microsoft.NetworkAndSharingCenter /page Advanced");
}

/// <summary>
/// Loops until cancellation is requested. The flagged company list is read again on each pass, so
/// companies flagged later are picked up. Cancellation is checked only between passes, so a pass
/// over all companies finishes before the worker stops.
/// </summary>
private void Bkworker_ServidorUDP_DoWork(object sender, DoWorkEventArgs e)
{
while (!bkworker_ServidorUDP.CancellationPending)
{
var empresasAdicionar = configuracoesEmpresas.Empresas.Where(c => c.idnMonitorarServidorUDP).ToList();

foreach (var empresa in empresasAdicionar)
{
 servidor.ServidorUDP(empresa);
}
}
}

/// <summary>
/// Toggles the UDP server. Deactivation requests cancellation and then updates the label, because
/// CancelAsync sets CancellationPending straight away. Activation restarts the worker if it has
/// already stopped.
/// </summary>
private void Button_ConfigRede_AlteraStatusServidor_Click(object sender, EventArgs e)
{
if (Properties.Settings.Default.ServidorAtivo)
{
bkworker_ServidorUDP.CancelAsync();
Properties.Settings.Default.ServidorAtivo = false;
if (bkworker_ServidorUDP.CancellationPending)
{
label_ConfigRede_StatusServ.Text = "Desativado";
}
}
else
{
Properties.Settings.Default.ServidorAtivo = true;
label_ConfigRede_StatusServ.Text = "Ativo";
if (!bkworker_ServidorUDP.IsBusy)
{
bkworker_ServidorUDP.RunWorkerAsync();
}
}
}

private void Timer_AtualizacaoAutomaticaSistema_Tick(object sender, EventArgs e)
{
AtualizacaoAutomaticaSistema();
}

private void Timer_AtualizacaoAutomaticaAtualizador_Tick(object sender, EventArgs e)
{
AtualizacaoAutomaticaAtualizador();
}

/// <summary>
/// Runs the update for each selected company on the worker thread. The steps are: optional backup,
/// database scripts, client files, server files, shortcuts, then database configuration and server
/// start. An exception stops the remaining companies, and the catch re-enables the UI through
/// BeginInvoke on tabControl1.
/// </summary>
private void bwPreparacaoAtualizacao_DoWork(object sender, DoWorkEventArgs e)
{
try
{
// The worker waits three seconds before it reads the selected companies.
Thread.Sleep(3000);
empresasSelecionadasAtualizar = getEmpresasSelecionadas();
var clientesVersaoAtual = empresasSelecionadasAtualizar.getVersaoAtual("");

FuncoesGerais.alteraVisibilidadePanelPercentBar(true, "Iniciado Atualização", true);
FuncoesGerais.alteraVisibilidadePanelPercentBarTotal(true, "", false);

double clientesAtualizados = 0;


foreach (var empresa in empresasSelecionadasAtualizar.Empresas)
{
BancoDados bd = new BancoDados();

// A backup is taken only when both the backup option and the database update are checked. A failed
// backup is logged and the update continues.
if (ceEfetuarBackup.Checked && cbBancoDados.Checked)
{
if (BackupBanco(bd, empresa))
FuncoesGerais.adicionarEvento("Backup Realizado C/ Sucesso");
else
FuncoesGerais.adicionarEvento("Falha ao realizar backup!");
}

if (cbBancoDados.Checked)
{
FuncoesGerais.adicionarEvento("Iniciado a atualização do Banco de Dados da empresa: " + empresa.nomeEmpresaCpfCnpj);
int maiorVersao = 0;
DirectoryInfo diVersao = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Atualizacao\Scripts"));
FileInfo[] arquivos = diVersao.GetFiles();
foreach (FileInfo file in arquivos)
{
// Only the first digit run in a name is used, so "Script12_v3.sql" counts as 12. A file without
// digits counts as 0, and the highest number becomes the target version.
string name = Regex.Match(file.Name, @"\d+").Value;
int versaoArquivo = 0;
int.TryParse(name, out versaoArquivo);
if (versaoArquivo > maiorVersao)
maiorVersao = versaoArquivo;
}
bd.AtualizaBancoDados(maiorVersao, empresa, false, false);
}
if (cbCliente.Checked)
{
OperacoesArquivos.EfetuaAtualizacaoArquivo(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Cliente\\", empresa.caminhoCliente, empresa.caminhoBackup, configuracoesEmpresas, ceEfetuarBackup.Checked);
}
if (cbServidor.Checked)
{
// In VM mode the running server is not stopped before its files are replaced, and further down it
// is not restarted.
if(!configuracoesEmpresas.atualizadorVM)
OperacoesServicos.EncontrarEFinalizarProcesso("ObsaRix", empresa.caminhoServidor);
OperacoesArquivos.EfetuaAtualizacaoArquivo(Path.GetDirectoryName(Application.ExecutablePath) + "\\Atualizacao\\Servidor\\", empresa.caminhoServidor, empresa.caminhoBackup, configuracoesEmpresas, ceEfetuarBackup.Checked);
}
if (cbCriarAtalhos.Checked)
{
FuncoesGerais.CriaAtalhos(empresa);
}

// Database configuration and the server start happen only when the server executable exists in the
// company's server folder after the file update.
if (File.Exists(empresa.caminhoServidor + @"\ObsaRix.exe"))
{
OperacoesArquivos.ConfiguraBD(empresa);
if (!configuracoesEmpresas.atualizadorVM)
{
OperacoesServicos.IniciaServidor(empresa);
FuncoesGerais.adicionarEvento("Iniciando Servidor de envio de NF da empresa:" + empresa.nomeBancoDados);
}
}

FuncoesGerais.adicionarEvento("Atualização Finalizada da empresa: " + empresa.nomeEmpresaCpfCnpj + "!");
log.Info("Atualização bem sucedida. Detalhes: " + FuncoesGerais.eventos.Last());

if (empresa.idnMonitorarServidorUDP)
{
// The files table is created in the background without waiting, so the UDP worker can start before
// the table exists.
Task.Run(() => Servidor.CriaTabelaArquivosAsync(empresa));

if (!bkworker_ServidorUDP.IsBusy)
{
bkworker_ServidorUDP.RunWorkerAsync();
}
}

clientesAtualizados++;
PercentCompletedEventArgs evento = new PercentCompletedEventArgs();
// The progress is the share of companies finished so far: 1 of 3 gives 33.33, shown as 33, and 2
// of 3 gives 66.67, rounded to 67.
evento.percent = (int)Math.Round(((clientesAtualizados / (double)empresasSelecionadasAtualizar.Empresas.Count) * 100));
FuncoesGerais.percentBarTotalCompleted(evento);
}

FuncoesGerais.alteraVisibilidadePanelPercentBar(false, "", false);
}
catch (Exception ex)
{
FuncoesGerais.adicionarEvento("Atualização Interrompida!");
FuncoesGerais.adicionarEvento("Erro ao atualizar, detalhes: " + ex.Message);
if (ex.InnerException != null)
FuncoesGerais.adicionarEvento(ex.InnerException.Message);
log.Error("Erro ao atualizar, detalhes: " + FuncoesGerais.eventos.Last());
tabControl1.BeginInvoke((MethodInvoker)delegate ()
{
bloqueiaDesbloqueiaBotoesPrincipais(true);
FuncoesGerais.alteraVisibilidadePanelPercentBar(false, "", false);
FuncoesGerais.alteraVisibilidadePanelPercentBarTotal(false, "", false);
});
}
}

/// <summary>
/// Re-enables the main buttons and hides the total progress bar. In VM mode it also clears the
/// company selection, so the next run starts with none picked.
/// </summary>
private void bwPreparacaoAtualizacao_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
{
tabControl1.BeginInvoke((MethodInvoker)delegate ()
{
bloqueiaDesbloqueiaBotoesPrincipais(true);
});
FuncoesGerais.alteraVisibilidadePanelPercentBarTotal(false, "", false);
tabControl1.BeginInvoke((MethodInvoker)delegate ()
{
if (configuracoesEmpresas.atualizadorVM)
ccbeListaEmpresasAtualizar.SetEditValue("");
});
}

/// <summary>
/// Saves the company being edited into the company list and writes the XML configuration. The
/// company needs a name and all four paths. An existing entry with the same name is replaced, and
/// the new entry goes to the end of the list.
/// </summary>
private void sbSalvarConfig_Click(object sender, EventArgs e)
{
if (string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.nomeEmpresaCpfCnpj))
{
MessageBox.Show("Banco de Dados sem informação", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
return;
}

if (string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoCliente) ||
string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoServidor) ||
string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoBancoDados) ||
string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoBackup))
{
// Only the paths that are filled in are added to the message, each on its own line, after the
// heading text.
MessageBox.Show(
 "Caminhos obrigatórios não preenchidos" +
 (string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoCliente) ? "" : "\n" + empresaSelecionadaConfiguracao.caminhoCliente) +
 (string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoServidor) ? "" : "\n" + empresaSelecionadaConfiguracao.caminhoServidor) +
 (string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoBancoDados) ? "" : "\n" + empresaSelecionadaConfiguracao.caminhoBancoDados) +
 (string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.caminhoBackup) ? "" : "\n" + empresaSelecionadaConfiguracao.caminhoBackup)
 , "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
return;
}

if (configuracoesEmpresas.Empresas.Where(c => c.nomeEmpresaCpfCnpj == empresaSelecionadaConfiguracao.nomeEmpresaCpfCnpj).Any())
{
ClienteAtualizador empresaAdicionar = configuracoesEmpresas.Empresas.Where(c => c.nomeEmpresaCpfCnpj == empresaSelecionadaConfiguracao.nomeEmpresaCpfCnpj).First();
configuracoesEmpresas.Empresas.Remove(empresaAdicionar);
empresaAdicionar = empresaSelecionadaConfiguracao;
// When the password box is empty, the stored password is cleared. Otherwise the stored value is
// decrypted and then encrypted again with codChave, so senhaBD is left encrypted.
empresaAdicionar.senhaBD = string.IsNullOrWhiteSpace(tbSenhaBanco.Text) ? "" : OperacoesArquivos.DecryptString(empresaAdicionar.senhaBD, OperacoesArquivos.codChave);
empresaAdicionar.senhaBD = string.IsNullOrWhiteSpace(tbSenhaBanco.Text) ? "" : OperacoesArquivos.EncryptString(empresaAdicionar.senhaBD, OperacoesArquivos.codChave);
configuracoesEmpresas.Empresas.Add(empresaAdicionar);

}
else
{
ClienteAtualizador empresaAdicionar = empresaSelecionadaConfiguracao;
empresaAdicionar.senhaBD = string.IsNullOrWhiteSpace(tbSenhaBanco.Text) ? "" : OperacoesArquivos.DecryptString(empresaAdicionar.senhaBD, OperacoesArquivos.codChave);
empresaAdicionar.senhaBD = string.IsNullOrWhiteSpace(tbSenhaBanco.Text) ? "" : OperacoesArquivos.EncryptString(empresaAdicionar.senhaBD, OperacoesArquivos.codChave);
configuracoesEmpresas.Empresas.Add(empresaAdicionar);
}
configuracoesEmpresas.updateXmlVersao();
// Both binding sources are reset so that the grids and the company selector show the changed list.
bsListaEmpresasDispAtualizar.DataSource = configuracoesEmpresas.Empresas;
bsListaEmpresasDispAtualizar.ResetBindings(false);
bsConfiguracoesEmpresas.DataSource = configuracoesEmpresas;
bsConfiguracoesEmpresas.ResetBindings(false);
// Programmatic saves pass a null sender, which suppresses the success message.
if (sender != null)
processoRealizadoComSucesso();
ccbeListaEmpresasAtualizar.SetEditValue(empresaSelecionadaConfiguracao.nomeEmpresaCpfCnpj);
}
}
}
