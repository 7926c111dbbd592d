/*
 * Holds shared utilities and the entry point of the updater's Windows Forms application.
 * FuncoesGerais exposes static progress events that workers raise through null-checked helpers,
 * and it keeps an in-memory list of event messages. It also creates desktop and Startup-folder
 * shortcuts, asks an update service for the latest version, builds the Entity Framework connection
 * string, shows a modal text prompt and sends e-mail through System.Net.Mail or MailKit. Main
 * reads two command-line flags into the main form and hands that form to ApplicationController to
 * run.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace atualizadorNFeBasico
{
    public partial class FPrincipal : XtraForm
    {
        /// <summary>
        /// Logger named after FPrincipal, with the type taken through reflection from the declaring
        /// type.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger
            (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    }

    public class DadosDownloadAtualizacao
    {
        public int Versao { get; set; }
        public bool AtualizarArquivos { get; set; }
        public bool AtualizacaoAutomatica { get; set; }
    }

    public static class FuncoesGerais
    {
        /// <summary>
        /// Two pairs of static events exist, one plain and one named Total. Each pair has a percent
        /// report and a visibility change that carries a caption and a flag to reset the
        /// percentage. Because they are static, subscribers stay attached for the life of the
        /// process.
        /// </summary>
        public delegate void PercentBarCompleted(PercentCompletedEventArgs e);
        public static event PercentBarCompleted percentBarCompletedEvent;

        public delegate void AlteraVisibilidadePanelPercentBar(bool visibilidade, string Texto, bool reiniciaPorcentagem);
        public static event AlteraVisibilidadePanelPercentBar alteraVisibilidadePanelPercentBarEvent;

        public delegate void PercentBarTotalCompleted(PercentCompletedEventArgs ev);
        public static event PercentBarTotalCompleted percentBarTotalCompletedEvent;

        public delegate void AlteraVisibilidadePanelPercentBarTotal(bool visibilidade, string Texto, bool reiniciaPorcentagem);
        public static event AlteraVisibilidadePanelPercentBarTotal alteraVisibilidadePanelPercentBarTotalEvent;

        /// <summary>
        /// These helpers turn a raise with no subscribers into a no-op. Handlers run synchronously
        /// on the caller's thread, so a handler that touches controls must marshal the call itself
        /// when it is raised from a worker.
        /// </summary>
        public static void percentBarCompleted(PercentCompletedEventArgs e)
        {
            if (percentBarCompletedEvent != null)
            {
                percentBarCompletedEvent(e);
            }
        }

        public static void percentBarTotalCompleted(PercentCompletedEventArgs e)
        {
            if (percentBarTotalCompletedEvent != null)
            {
                percentBarTotalCompletedEvent(e);
            }
        }

        public static void alteraVisibilidadePanelPercentBar(bool visibilidade, string texto = "", bool reiniciaPorcentagem = false)
        {
            if (alteraVisibilidadePanelPercentBarEvent != null)
            {
                alteraVisibilidadePanelPercentBarEvent(visibilidade, texto, reiniciaPorcentagem);
            }
        }

        public static void alteraVisibilidadePanelPercentBarTotal(bool visibilidade, string texto = "", bool reiniciaPorcentagem = false)
        {
            if (alteraVisibilidadePanelPercentBarTotalEvent != null)
            {
                alteraVisibilidadePanelPercentBarTotalEvent(visibilidade, texto, reiniciaPorcentagem);
            }
        }

        /// <summary>
        /// Writes three shortcuts with the Windows Script Host: one on the desktop for the client
        /// executable in caminhoCliente, one in the user's Startup folder for the server executable
        /// in caminhoServidor, and one in Startup for this updater, taken from the application base
        /// directory. CreateShortcut opens an existing .lnk of the same name, so running this again
        /// overwrites the shortcuts instead of adding copies.
        /// </summary>
        internal static void CriaAtalhos(ClienteAtualizador empresa)
        {
            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
          
           
            IWshRuntimeLibrary.IWshShortcut atalho = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\tryideas sistemas" + ".lnk");
                atalho.TargetPath = Path.Combine(empresa.caminhoCliente, "TryERP.exe");
                atalho.Description = "drarazo sistemas";
                atalho.IconLocation = empresa.caminhoCliente + "\\Resources\\iconeTryERP2.ico";
                atalho.WorkingDirectory = empresa.caminhoCliente;
                atalho.Save();
            



            atalho = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\ObsaRix - Servidor de Emissão de NFe" + ".lnk");
                atalho.TargetPath = Path.Combine(empresa.caminhoServidor, "ObsaRix.exe");
                atalho.Description = "ObsaRix - Servidor de Emissão de NFe";
                atalho.WorkingDirectory = empresa.caminhoServidor;
                atalho.Save();
            




            atalho =
              (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(
              Environment.GetFolderPath(Environment.SpecialFolder.Startup)+ @"\Atualizador drarazo" + ".lnk");
            // The updater shortcut targets this program's own folder but starts in
            // caminhoServidor, so relative paths opened at startup resolve against the server
            // folder.
            atalho.TargetPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,  "atualizadorNFeBasico.exe");
            atalho.Description = "Atualizador drarazo";
            atalho.IconLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "icone_att.ico");
            atalho.WorkingDirectory = empresa.caminhoServidor;
            atalho.Save();
            
            

        }

        /// <summary>
        /// Shared list of messages, in the order adicionarEvento received them.
        /// </summary>
        public static List<string> eventos = new List<string>();

        /// <summary>
        /// A text over 160 characters gets a newline every 160 positions of the growing string, and
        /// earlier newlines count toward those positions. For 400 characters, a break goes at 160
        /// (length 401), then at 320 (length 402), and the loop stops because 402 does not exceed
        /// 480. texto must not be null.
        /// </summary>
        public static void adicionarEvento(string texto)
        {

            if (texto.Length > 160)
            {
                int limite = 160;
                bool validar = true;

                int posicao = limite;

                do
                {
                    texto = texto.Insert(posicao, "\n");
                    posicao = posicao + limite;
                    if (texto.Length <= posicao)
                        validar = false;

                } while (validar);
            }

            eventos.Add(texto);
        }

        /// <summary>
        /// Deletes one named shortcut from the Startup folder when it exists. That name is not one
        /// of those CriaAtalhos writes, so those shortcuts stay in place.
        /// </summary>
        public static void RemoverAtalhoDoGrupoIniciar()
        {
            string pastaDoMenu = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            pastaDoMenu = Path.Combine(pastaDoMenu, "Sistema de Atualização ObsaRix") + ".lnk";
            if (File.Exists(pastaDoMenu))
            {
                File.Delete(pastaDoMenu);
            }
        }

        /// <summary>
        /// Opens a folder or an address with the system's opener. Mono's shell execute never hands either to it (it
        /// throws "Cannot find the specified file"), so under Mono they go to xdg-open itself.
        /// </summary>
        internal static void AbrirNoSistema(string caminho)
        {
            // Backslashes become forward slashes, and the quotes make xdg-open receive the path as
            // one argument even when it has spaces.
            if (Type.GetType("Mono.Runtime") != null)
                System.Diagnostics.Process.Start("xdg-open", "\"" + caminho.Replace('\\', '/') + "\"");
            else
                System.Diagnostics.Process.Start(caminho);
        }

        /// <summary>
        /// Asks the update service for the version released for this CNPJ, blocking on .Result
        /// until the reply arrives. A request that throws returns -1 and a non-success status
        /// returns 0. A successful body is parsed as a whole number, so "42" gives 42, while a
        /// non-numeric body throws FormatException from Convert.ToInt32.
        /// </summary>
        internal static int BuscaVersaoAtualizacaoSistema(string cnpj)
        {
            System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
            client.BaseAddress = new Uri("http://localhost:5000/");
            int versao = 0;

            System.Net.Http.HttpResponseMessage response;
            try
            {
                response = client.GetAsync("v1/atualizacao/" + cnpj).Result;
            }
            catch
            {
                return -1;
            }

            if (response.IsSuccessStatusCode)
            {
                string json = response.Content.ReadAsStringAsync().Result;
                versao = Convert.ToInt32(json);
            }
            return versao;
        }

        public static string StringConexaoBanco(ClienteAtualizador empresa)
        {
            if (empresa.utilizarAutenticacaoWindows)
            {
                return "metadata=res://*/;provider=System.Data.SqlClient;provider connection string=\"Data Source=" + empresa.instaciaSQL + ";Initial Catalog=" + empresa.nomeBancoDados + ";Integrated Security=True;MultipleActiveResultSets=True\"";
            }
            else
            {
                return "metadata=res://*/;provider=System.Data.SqlClient;provider connection string=\"Data Source=" + empresa.instaciaSQL + ";Initial Catalog=" + empresa.nomeBancoDados +
                    ";User Id=" + empresa.usuarioBD + ";Password=" + OperacoesArquivos.DecryptString(empresa.senhaBD,OperacoesArquivos.codChave)+";MultipleActiveResultSets=True\"";
            }
            
        }

        /// <summary>
        /// Shows a modal prompt and returns the typed text, or an empty string when the user closes
        /// it without confirming. The minimum length applies only when tamanhoMinimo is above zero.
        /// </summary>
        public static string InputBoxJustificativa(string text, string caption, string textoPadrao = "", int tamanhoMinimo = 0)
        {
            XtraForm prompt = new XtraForm();
            prompt.Width = 500;
            prompt.Height = 150;
            prompt.Text = caption;
            prompt.MinimizeBox = false;
            prompt.MaximizeBox = false;
            prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
            prompt.StartPosition = FormStartPosition.CenterScreen;
            // confirmou is set only by an accepted OK. FormClosing reads it and wipes the text on
            // Escape or the close button, which is how a cancel is told apart from a confirmation.
            bool confirmou = false;

            LabelControl textLabel = new LabelControl() { Left = 20, Top = 20, Width = 450, Text = text };
            TextBox textBox = new TextBox() { Left = 20, Top = 45, Width = 450, MaxLength = 255, Text = textoPadrao };
            SimpleButton confirmation = new SimpleButton() { Text = "OK", Left = 370, Width = 100, Top = 75 };
            confirmation.Click += (sender, e) =>
            {
                // With tamanhoMinimo 15 and 10 characters typed, the warning shows and the prompt
                // stays open with focus back in the box.
                if (tamanhoMinimo > 0 && tamanhoMinimo > textBox.TextLength)
                {
                    MessageBox.Show("O motivo deve ter no mínimo " + tamanhoMinimo.ToString() + " caracteres!", 
                        "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox.Focus();
                }
                else
                {
                    confirmou = true;
                    prompt.Close();
                }
            };

            textBox.KeyDown += (sender, e) =>
            {
                // Enter goes through PerformClick, so the same length check applies. Escape closes
                // the prompt, and FormClosing then clears the text.
                if (e.KeyCode == Keys.Return)
                    confirmation.PerformClick();
                else if (e.KeyCode == Keys.Escape)
                    prompt.Close();
            };

            prompt.FormClosing += (sender, e) =>
            {
                if (!confirmou)
                    textBox.Text = string.Empty;
            };

            prompt.Controls.Add(textBox);
            prompt.Controls.Add(confirmation);
            prompt.Controls.Add(textLabel);

            prompt.ShowDialog();
            // The text is read before Dispose, because the box belongs to the form being disposed.
            string texto = textBox.Text;
            prompt.Dispose();
            return texto;
        }

        /// <summary>
        /// Sends one test message from enderecoEmail to an address the user types, through
        /// System.Net.Mail (".NET") or MailKit, and reports the result in a message box. senha is
        /// used exactly as given, while enviarEmail decrypts its stored password.
        /// </summary>
        public static void testarEnvioEmail(string formaEnvio, string host, int porta, bool utilizaSSL, string enderecoEmail, string senha, int versaoTLS)
        {
            string enderecoEmailTeste = InputBoxJustificativa("Informe o endereço de email do Destinatário!", "Email", "");
            // An empty or blank address, including one from a cancelled prompt, stops the test
            // before any connection.
            if (string.IsNullOrWhiteSpace(enderecoEmailTeste))
            {
                MessageBox.Show("Endereço de E-mail do Destinatário não informado, não será possível testar!",
                    "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            Cursor.Current = Cursors.WaitCursor;

            try
            {
                switch (formaEnvio)
                {
                    case ".NET":
                        {

                            System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(enderecoEmail,
                                enderecoEmailTeste, "E-mail Teste (.NET)",
                                "E-mail enviado para fins de teste de configuração do sistema drarazo!");

                            using (System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(host, porta))
                            {
                                smtp.EnableSsl = utilizaSSL;
                                smtp.Credentials = new System.Net.NetworkCredential(enderecoEmail, senha);
                                // Timeout is in milliseconds, so 999999 is about 16.7 minutes.
                                smtp.Timeout = 999999;
                                // versaoTLS values 1 to 4 select Tls, Tls11, Tls12 and Ssl3, and
                                // any other value leaves the setting as it was.
                                // ServicePointManager.SecurityProtocol is process-wide, so the
                                // choice also applies to later connections from this process, such
                                // as HttpClient requests.
                                switch (versaoTLS)
                                {
                                    case 1:
                                        {
                                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
                                            break;
                                        }
                                    case 2:
                                        {
                                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11;
                                            break;
                                        }
                                    case 3:
                                        {
                                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                                            break;
                                        }
                                    case 4:
                                        {
                                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3;
                                            break;
                                        }
                                    default:
                                        break;
                                }

                                smtp.Send(mail);
                               
                            }
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("E-mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        break;


                    case "MailKit":
                        {
                            var emailMensagem = new MimeKit.MimeMessage();
                            emailMensagem.From.Add(new MimeKit.MailboxAddress("", enderecoEmail));
                            emailMensagem.To.Add(new MimeKit.MailboxAddress("", enderecoEmailTeste));
                            emailMensagem.Subject = "E-mail Teste (MailKit)";
                            emailMensagem.Body = new MimeKit.TextPart("plain") { Text = "E-mail enviado para fins de teste de configuração do sistema drarazo!" };

                            using (var smtp = new MailKit.Net.Smtp.SmtpClient())
                            {

                                // MailKit receives only the useSsl flag, so versaoTLS has no
                                // effect on this path.
                                smtp.Connect(host, porta, utilizaSSL);
                                smtp.Authenticate(enderecoEmail, senha);
                                smtp.Send(emailMensagem);
                                smtp.Disconnect(true);
                            }
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("E-mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                // The inner exception goes into the text through its ToString, so its type and
                // stack trace are shown as well.
                Cursor.Current = Cursors.Default;
                if (ex.InnerException != null)
                    MessageBox.Show("Erro ao enviar e-mail.\r\nDetalhes: " + ex.Message + " \r\ninner: " + ex.InnerException, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Erro ao enviar e-mail.\r\nDetalhes: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Sends a message from the configured account to that same address, choosing the library
        /// by formaEnvio as testarEnvioEmail does, with the stored password decrypted through
        /// OperacoesArquivos.DecryptString. Failures are shown in a message box and not rethrown,
        /// so the method returns normally either way, and an unknown formaEnvio sends nothing.
        /// </summary>
        public static void enviarEmail(ConfiguracoesEmail emailConfig, string titulo, string mensagem)
        {
            try
            {

                switch (emailConfig.formaEnvio)
                {
                    case ".NET":
                        {

                            System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage(emailConfig.enderecoEmail,
                                           emailConfig.enderecoEmail, titulo, mensagem);

                            using (System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(emailConfig.servidorSMTP, emailConfig.porta))
                            {
                                smtp.EnableSsl = emailConfig.utilizaSSL;
                                smtp.Credentials = new System.Net.NetworkCredential(emailConfig.enderecoEmail, OperacoesArquivos.DecryptString(emailConfig.senhaEmail,OperacoesArquivos.codChave));
                                smtp.Timeout = 999999;

                                // Same mapping as in testarEnvioEmail, and it also changes the
                                // setting for the whole process.
                                switch (emailConfig.versaoTLS)
                                {
                                    case 1:
                                        {
                                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
                                            break;
                                        }
                                    case 2:
                                        {
                                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11;
                                            break;
                                        }
                                    case 3:
                                        {
                                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                                            break;
                                        }
                                    case 4:
                                        {
                                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3;
                                            break;
                                        }
                                    default:
                                        break;
                                }
                                smtp.Send(mail);
                            }


                        }
                        break;

                    case "MailKit":
                        {
                            var emailMensagem = new MimeKit.MimeMessage();
                            emailMensagem.From.Add(new MimeKit.MailboxAddress("", emailConfig.enderecoEmail));
                            emailMensagem.To.Add(new MimeKit.MailboxAddress("", emailConfig.enderecoEmail));
                            emailMensagem.Subject = titulo;
                            emailMensagem.Body = new MimeKit.TextPart("plain") { Text = mensagem };

                            using (var smtp = new MailKit.Net.Smtp.SmtpClient())
                            {

                                smtp.Connect(emailConfig.servidorSMTP, emailConfig.porta, emailConfig.utilizaSSL);
                                smtp.Authenticate(emailConfig.enderecoEmail, OperacoesArquivos.DecryptString(emailConfig.senhaEmail, OperacoesArquivos.codChave));
                                smtp.Send(emailMensagem);
                                smtp.Disconnect(true);
                            }

                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                if (ex.InnerException != null)
                    MessageBox.Show("Erro ao enviar e-mail.\r\nDetalhes: " + ex.Message + " \r\ninner: " + ex.InnerException, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Erro ao enviar e-mail.\r\nDetalhes: " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Picks the subject line for the outcome. Exception ignores sucesso, and any other value
        /// falls back to a generic failure subject.
        /// </summary>
        public static string TituloEmail(bool sucesso, tiposEmails tipoEmail)
        {
            switch (tipoEmail)
            {
                case tiposEmails.Backup:
                    if (sucesso)
                        return "Realizado Backup com sucesso";
                    else
                        return "Falha ao realizar o Backup";
               
                case tiposEmails.EnvioNuvem:
                    if (sucesso)
                        return "Realizado o enviado do backup para nuvem com sucesso!";
                    else
                        return "Falha ao enviar para nuvem o backup!";
                case tiposEmails.Exception:
                    return "Erro ao realizar tarefa no atualizador";

                default:
                    return "Falha ao montar email!";
            }
        }

        /// <summary>
        /// Builds the body that goes with TituloEmail. Backup and EnvioNuvem read
        /// empresa.nomeEmpresaCpfCnpj, so empresa must not be null there. Exception accepts a null
        /// empresa but needs e, because e.Message is appended.
        /// </summary>
        public static string mensagemEmail(bool sucesso, tiposEmails tipoEmail, ClienteAtualizador empresa, Exception e = null)
        {


            switch (tipoEmail)
            {
                case tiposEmails.Backup:
                    if (sucesso)
                        return "Backup realizado com sucesso referente a empresa " + empresa.nomeEmpresaCpfCnpj;
                    else
                        return "Falha ao realizar backup da empresa " + empresa.nomeEmpresaCpfCnpj;
                   
                case tiposEmails.EnvioNuvem:
                    if (sucesso)
                        return "Enviado com sucesso backup para Nuvem referente empresa " + empresa.nomeEmpresaCpfCnpj;
                    else
                        return "Falha ao enviar backup para nuvem referente empresa " + empresa.nomeEmpresaCpfCnpj;
                case tiposEmails.Exception:
                    if (empresa != null)
                        return "Erro ao realizar tarefa referente a empresa " + empresa.nomeEmpresaCpfCnpj + " detalhes do erro: " + e.Message;
                    else
                        return "Erro ao realizar tarefa, detalhes do erro: " + e.Message;
                default:
                    return "Falha ao montar o email!";
            }
        }

        /// <summary>
        /// Runs the script in a new PowerShell instance. Errors written to the error stream do not
        /// throw from Invoke, so HadErrors is checked and the first error's exception is rethrown
        /// into the catch. Either outcome is recorded with adicionarEvento, and the method returns
        /// true or false instead of throwing.
        /// </summary>
        public static bool executePowerShellScript(string script)
        {
            System.Management.Automation.PowerShell PowerShellInstance = System.Management.Automation.PowerShell.Create();
            try
            {
                PowerShellInstance.AddScript(script);
                PowerShellInstance.Invoke();
                if (PowerShellInstance.HadErrors)
                    throw PowerShellInstance.Streams.Error[0].Exception;

                adicionarEvento("Executado comando via PowerShell -> " + script);
                return true;
            }
            catch (Exception ex)
            {
                string mensagemErro = "Erro ao executar o script do Power Shell. Motivo: " + ex.Message;
                if (ex.InnerException != null)
                {
                    mensagemErro += "\r\nInner: " + ex.InnerException.Message;
                }

                adicionarEvento(mensagemErro);
                return false;
            }
            finally
            {
                PowerShellInstance.Dispose();
            }
        }
    }

    /// <summary>
    /// Carries a percentage and an optional error text to the progress event handlers.
    /// </summary>
    public class PercentCompletedEventArgs : EventArgs
    {
        public int percent { get; set; }
        public string errorMessage { get; set; }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
           
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono shows no exception dialog here (it finds no interactive session) and ends the program; .NET shows it.
            if (Type.GetType("Mono.Runtime") != null)
                Application.ThreadException += (s, e) =>
                {
                    // In ThreadExceptionDialog, Quit returns Abort and ends the application;
                    // Continue leaves it running.
                    if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                        Application.Exit();
                };
            var form = new FPrincipal();
            // The flags must match exactly, because Contains on the array compares whole strings
            // with case.
            form.naoMinimizarAoIniciar = args.Contains("/naominimizar");
            form.atualizar = args.Contains("/atualizar");
            var aplicacao = new ApplicationController(form);

            // ApplicationController receives Environment.GetCommandLineArgs, whose first element
            // is the executable path, unlike args.
            aplicacao.Run(Environment.GetCommandLineArgs());

        }
    }
}
