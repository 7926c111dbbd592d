/*
 * Lets the form run VM configuration in the background and log its progress. Once the user
 * confirms, the click handler passes configuracoesEmpresas to one of two BackgroundWorkers: one
 * runs the full task, the other only creates users. It then moves to the second tab and disables
 * the configuration page. Each worker logs its start and its finish or error text through
 * FuncoesGerais.adicionarEvento, and its completion handler enables the page again. The SQL
 * password editor encrypts newly typed text when focus leaves it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace atualizadorNFeBasico
{
    public partial class FPrincipal : DevExpress.XtraEditors.XtraForm
    {
        private void sbExecutarConfigVM_Click(object sender, EventArgs e)
        {
            // Answering No returns before any worker starts or the tab changes.
            if (MessageBox.Show("Tem Certeza que deseja iniciar o processo com essas configurações?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // A clear checkbox runs the full configuration through TarefaCompleta, and a checked
            // one runs only user creation.
            if (!cbAddApenasUsuarios.Checked)
            {
                bwConfiguracoesVM.RunWorkerAsync(configuracoesEmpresas);
            }
            else
            {
                // Vai para a configuração somente de usuarios
                bwConfiguracaoVMApenasUsuarios.RunWorkerAsync(configuracoesEmpresas);
            }

            tabControl1.SelectedTabPageIndex = 1;
            // The page stays disabled until a completion handler runs, so no second run can start
            // while a worker is busy, since RunWorkerAsync throws on a busy worker.
            xtpConfiguracaoVM.PageEnabled = false;
        }
        private void bwConfiguracoesVM_DoWork(object sender, DoWorkEventArgs e)
        {
            // Errors are caught and logged here, so the completion handler sees no error and still
            // re-enables the page.
            try
            {
                atualizadorNFeBasico.Classes.OperacoesConfiguracoesVM operacoesConfiguracoesVM = new Classes.OperacoesConfiguracoesVM(e.Argument as ClientesDisponiveisAtualizacao);
                FuncoesGerais.adicionarEvento("Iniciado a configurações de novo usuário de VM");
                operacoesConfiguracoesVM.TarefaCompleta();
                FuncoesGerais.adicionarEvento("Finalizado!");
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Aconteceu um erro inexperado durante as configurações. Detalhes Abaixo:");
                string mensagem = "Exception:";
                mensagem += ex.Message;
                // Only the first inner exception's message is added, and deeper ones are not
                // logged.
                if (ex.InnerException != null)
                    mensagem += "\r\nInner Exception: " + ex.InnerException.Message;

                FuncoesGerais.adicionarEvento(mensagem);
            }

        }
        private void bwConfiguracoesVM_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Invoke runs the change on the thread that owns the tab control.
            tabControl1.Invoke(new Action(() => xtpConfiguracaoVM.PageEnabled = true));
        }
        private void teConfigVMSenhaSQL_Leave(object sender, EventArgs e)
        {
            // Empty or whitespace input is left as typed. Otherwise text typed since the editor was
            // last validated is encrypted once focus leaves, and later reads get that form.
            if (teConfigVMSenhaSQL.IsModified && !string.IsNullOrWhiteSpace(teConfigVMSenhaSQL.EditValue?.ToString()))
                teConfigVMSenhaSQL.EditValue = OperacoesArquivos.EncryptString(teConfigVMSenhaSQL.EditValue?.ToString(), OperacoesArquivos.codChave);
        }

        private void bwConfiguracaoVMApenasUsuarios_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // This follows the full run's logging pattern but calls criarApenasUsuarios
                // instead of TarefaCompleta.
                atualizadorNFeBasico.Classes.OperacoesConfiguracoesVM operacoesConfiguracoesVM = new Classes.OperacoesConfiguracoesVM(e.Argument as ClientesDisponiveisAtualizacao);
                FuncoesGerais.adicionarEvento("Iniciado a configurações de usuários de VM");
                operacoesConfiguracoesVM.criarApenasUsuarios();
                FuncoesGerais.adicionarEvento("Finalizado!");
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Aconteceu um erro inexperado durante as configurações. Detalhes Abaixo:");
                string mensagem = "Exception:";
                mensagem += ex.Message;
                if (ex.InnerException != null)
                    mensagem += "\r\nInner Exception: " + ex.InnerException.Message;

                FuncoesGerais.adicionarEvento(mensagem);
            }
        }

        private void bwConfiguracaoVMApenasUsuarios_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tabControl1.Invoke(new Action(() => xtpConfiguracaoVM.PageEnabled = true));
        }
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
