/*
 * Manages the configuration tab of the main form. It selects, creates, imports, deletes and edits
 * per-company updater settings (ClienteAtualizador) kept in configuracoesEmpresas, and it also
 * runs database maintenance, requests the cloud token and handles the e-mail and VM settings. The
 * company being edited lives in empresaSelecionadaConfiguracao and is shown through
 * bsEmpresaSelecionadaConfiguracao, so most handlers replace that field and then reset the binding
 * source so the editors reread it. Changes are persisted by configuracoesEmpresas.updateXmlVersao,
 * while getVersaoAtual reloads the stored version before deletes and password comparisons.
 * Passwords and tokens are stored through OperacoesArquivos.EncryptString with codChave, and the
 * encrypted flag and senhaAtual field track whether the password editor holds cipher text or plain
 * text. Long SQL jobs run on a Task and return to the UI thread through Invoke to re-enable their
 * controls.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
#pragma warning disable CA1416
namespace atualizadorNFeBasico
{
    public partial class FPrincipal : XtraForm
    {
        /// <summary>
        /// Starts a blank configuration. When cbManterInfosConfig is checked, it copies the listed
        /// fields from the previous object so a similar company can be set up quickly. Fields not
        /// copied, such as the monitoring flags and the cloud tokens, keep the defaults of a new
        /// ClienteAtualizador.
        /// </summary>
        private void sbNovaConfiguracao_Click(object sender, EventArgs e)
        {
            // Keeps the old reference before the field is replaced, because the copy below reads
            // from it. When the box is checked, a previous object must exist.
            var empresaAnterior = empresaSelecionadaConfiguracao;
            empresaSelecionadaConfiguracao = new ClienteAtualizador();
            // Clearing the lookup detaches the new object from any list entry;
            // lueEmpresaSelecionadaConfig_EditValueChanged ignores null, so it does not overwrite
            // the new object.
            lueEmpresaSelecionadaConfig.EditValue = null;
            if (cbManterInfosConfig.Checked)
            {
                empresaSelecionadaConfiguracao.nomeEmpresaCpfCnpj = empresaAnterior.nomeEmpresaCpfCnpj;
                empresaSelecionadaConfiguracao.caminhoCliente = empresaAnterior.caminhoCliente;
                empresaSelecionadaConfiguracao.caminhoServidor = empresaAnterior.caminhoServidor;
                empresaSelecionadaConfiguracao.caminhoBackup = empresaAnterior.caminhoBackup;
                empresaSelecionadaConfiguracao.caminhoBancoDados = empresaAnterior.caminhoBancoDados;
                empresaSelecionadaConfiguracao.nomeBancoDados = empresaAnterior.nomeBancoDados;
                empresaSelecionadaConfiguracao.instaciaSQL = empresaAnterior.instaciaSQL;
                empresaSelecionadaConfiguracao.utilizarAutenticacaoWindows = empresaAnterior.utilizarAutenticacaoWindows;
                empresaSelecionadaConfiguracao.realizarBackupAutomatico = empresaAnterior.realizarBackupAutomatico;
                empresaSelecionadaConfiguracao.AtualizarSistemaAutomatico = empresaAnterior.AtualizarSistemaAutomatico;
                empresaSelecionadaConfiguracao.sempreSalvarNovoBackup = empresaAnterior.sempreSalvarNovoBackup;
                empresaSelecionadaConfiguracao.caminhoBackupSecundarioCopia = empresaAnterior.caminhoBackupSecundarioCopia;
                empresaSelecionadaConfiguracao.sincronizarBackupNuvem = empresaAnterior.sincronizarBackupNuvem;
                empresaSelecionadaConfiguracao.metodoSincronizacao = empresaAnterior.metodoSincronizacao;
                empresaSelecionadaConfiguracao.hostNuvem = empresaAnterior.hostNuvem;
                empresaSelecionadaConfiguracao.usuarioNuvem = empresaAnterior.usuarioNuvem;
                empresaSelecionadaConfiguracao.senhaNuvem = empresaAnterior.senhaNuvem;
                empresaSelecionadaConfiguracao.usuarioBD = empresaAnterior.usuarioBD;
                empresaSelecionadaConfiguracao.senhaBD = empresaAnterior.senhaBD;
            }
            bsEmpresaSelecionadaConfiguracao.DataSource = empresaSelecionadaConfiguracao;
            // ResetBindings(false) makes the bound editors reread every value; false means only
            // values changed, not the schema.
            bsEmpresaSelecionadaConfiguracao.ResetBindings(false);
        }
        /// <summary>
        /// Tracks the company used by the update tab. A null value is ignored, so the last
        /// selection stays; the as cast also yields null when the value is of another type.
        /// </summary>
        private void ccbeListaEmpresasAtualizar_EditValueChanged(object sender, EventArgs e)
        {
            if (ccbeListaEmpresasAtualizar.EditValue != null)
            {
                empresaSelecionadaAtualizacao = ccbeListaEmpresasAtualizar.EditValue as ClienteAtualizador;
            }
        }
        /// <summary>
        /// Loads the chosen company into the configuration tab. It sets the monitor button colour
        /// and text from idnMonitorarServicoServidor, and the status label visibility from
        /// idnMonitorarSQLService.
        /// </summary>
        private void lueEmpresaSelecionadaConfig_EditValueChanged(object sender, EventArgs e)
        {
            if (lueEmpresaSelecionadaConfig.EditValue != null)
            {
                empresaSelecionadaConfiguracao = lueEmpresaSelecionadaConfig.EditValue as ClienteAtualizador;
                bsEmpresaSelecionadaConfiguracao.DataSource = empresaSelecionadaConfiguracao;
                // Called after the binding source already points at the new object.
                CarregaTelaConfigRede();
                if (empresaSelecionadaConfiguracao.idnMonitorarServicoServidor)
                {
                    sbMonitorarServidor.ForeColor = Color.Blue;
                    sbMonitorarServidor.Text = "O monitoramento do aplicativo de emissão de notas está habilitado.\r\nClique para desabilitar";
                }
                else
                {
                    sbMonitorarServidor.ForeColor = Color.Red;
                    sbMonitorarServidor.Text = "O Monitoramento do aplicativo de emissão de notas não está habilitado. \r\nClique para habilitar";
                }
                lStatusMonitoramentoServico.Visible = empresaSelecionadaConfiguracao.idnMonitorarSQLService;
            }
        }
        /// <summary>
        /// When exactly one company is configured, it is preselected on both tabs and both
        /// selection fields; with zero or several, the user must pick one. If atualizar is set, the
        /// update starts at once, as if the button had been clicked with null sender and arguments.
        /// </summary>
        private void FPrincipal_Load(object sender, EventArgs e)
        {
            if (configuracoesEmpresas.Empresas.Count == 1)
            {
                var cliente = configuracoesEmpresas.Empresas.First();
                lueEmpresaSelecionadaConfig.EditValue = cliente;
                ccbeListaEmpresasAtualizar.EditValue = cliente;
                ccbeListaEmpresasAtualizar.CheckAll();
                empresaSelecionadaAtualizacao = cliente;
                empresaSelecionadaConfiguracao = cliente;
            }

            if (atualizar)
            {
                Button_IniciarAtualizacao_Click(null, null);
            }
        }
        /// <summary>
        /// Ctrl+C copies the text of the selected status line to the clipboard; nothing happens
        /// when no line is selected.
        /// </summary>
        private void lbcStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if(e.KeyCode == Keys.C && lbcStatus.SelectedItem != null)
                {
                    Clipboard.SetText(lbcStatus.SelectedItem.ToString());
                }
            }
        }
        /// <summary>
        /// Sizes multi-line status entries by multiplying the default height by twice the number of
        /// newline characters. Example: a default of 16 with two newlines gives 16 * 2 * 2 = 64,
        /// and one newline gives 32. Each call also moves the selection to the last index of
        /// FuncoesGerais.eventos.
        /// </summary>
        private void lbcStatus_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            lbcStatus.SelectedIndex = FuncoesGerais.eventos.Count - 1;
            ListBoxControl listBox = sender as ListBoxControl;
            // Items that are null keep the default height.
            string itemStr = (string)listBox.GetItemValue(e.Index);
            if (itemStr == null)
                return;
            if (itemStr.Contains("\n"))
            {
                e.ItemHeight = e.ItemHeight * 2 * StringExtensions.CountOccurrences(itemStr, "\n");
            }
        }
        /// <summary>
        /// Copies non-empty text into nomeEmpresaCpfCnpj when the box loses focus; empty text
        /// leaves the previous value.
        /// </summary>
        private void tbBancoDados_Leave(object sender, EventArgs e)
        {
            var tb = sender as TextBox;
            if (!String.IsNullOrEmpty(tb.Text))
                empresaSelecionadaConfiguracao.nomeEmpresaCpfCnpj = tb.Text;
        }
        /// <summary>
        /// Removes the company chosen in the lookup after a Yes in the confirmation box. The stored
        /// list is reloaded through getVersaoAtual("") so the removal applies to the saved data,
        /// and entries are matched by nomeEmpresaCpfCnpj; with duplicates, only the first match is
        /// removed.
        /// </summary>
        private void sbExcluirConfiguracao_Click(object sender, EventArgs e)
        {
            ClienteAtualizador empresaSelecionada = lueEmpresaSelecionadaConfig.EditValue as ClienteAtualizador;

            if (empresaSelecionada == null)
                return;
            if (MessageBox.Show("Deseja realmente remover a configuração da empresa" + empresaSelecionada.nomeEmpresaCpfCnpj,
                               "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            this.configuracoesEmpresas = configuracoesEmpresas.getVersaoAtual("");
            var emp = configuracoesEmpresas.Empresas.Where(c => c.nomeEmpresaCpfCnpj == empresaSelecionada.nomeEmpresaCpfCnpj)
                                                                   .FirstOrDefault();
            // The lookup is cleared first; its change handler ignores null, so it does not
            // reselect anything.
            lueEmpresaSelecionadaConfig.EditValue = null;
            if(emp != null)
            {
                configuracoesEmpresas.Empresas.Remove(emp);
                configuracoesEmpresas.updateXmlVersao();
                bsListaEmpresasDispAtualizar.DataSource = configuracoesEmpresas.Empresas;
                bsListaEmpresasDispAtualizar.ResetBindings(false);
                // The chained assignment gives the field and the data source the same fresh empty
                // object, so later edits go to that object.
                bsEmpresaSelecionadaConfiguracao.DataSource = empresaSelecionadaConfiguracao = new ClienteAtualizador();
                bsEmpresaSelecionadaConfiguracao.ResetBindings(false);
            }

            // Rebinds even when no match was found, so the list reflects the reloaded data;
            // SetEditValue("") then clears the checked selection on the update tab.
            bsListaEmpresasDispAtualizar.DataSource = configuracoesEmpresas.Empresas;
            ccbeListaEmpresasAtualizar.SetEditValue("");
        }
        /// <summary>
        /// Imports a settings file. getVersaoAtual reads it from the chosen path, and when it holds
        /// at least one company, updateXmlVersao writes it out, per the message as versaoAtual.xml.
        /// The form's own configuracoesEmpresas is not replaced here, so its lists are not
        /// refreshed by this handler.
        /// </summary>
        private void sbImportarArquivoConfig_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Multiselect = false;
                open.Filter = "All Files (*.*)|*.*";
                // The dialog result is not checked; on cancel, FileName stays empty and the
                // whitespace test below skips the import.
                open.ShowDialog();
                if (!String.IsNullOrWhiteSpace(open.FileName))
                {
                    /*despreza o arquivo carregado e salva somente na pasta executável*/
                    ClientesDisponiveisAtualizacao empresas = new ClientesDisponiveisAtualizacao();

                    empresas = empresas.getVersaoAtual(open.FileName);
                    if (empresas.Empresas.Count > 0)
                    {
                        empresas.updateXmlVersao();
                        /*
                        * Faz o carregamento do aruqivo informado na raiz da aplicacao 
                        */

                        MessageBox.Show("Arquivo carregado com sucesso e criado arquivo versaoAtual.xml!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Arquivo não carregado com sucesso ou não possui configurações existentes dentro dele!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Erro ao carregar o arquivo! motivo: " + exp.Message);
            }
        }

        /// <summary>
        /// Imports a .NET user-settings config file. Each setting element under
        /// userSettings/atualizadorNFeBasico.Properties.Settings becomes a name/value pair, and the
        /// pairs are mapped onto a new ClienteAtualizador. Every lookup uses First, so a missing
        /// setting throws InvalidOperationException, and bool.Parse throws on text other than true
        /// or false; the catch below shows these errors. The result is only bound to the form, not
        /// persisted.
        /// </summary>
        private void sbImportaArquivoConfigAntigo_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Multiselect = false;
                // The pattern matches any file name that contains ".config".
                open.Filter = "Config (*.*)|*.config*";
                open.ShowDialog();
                if (!String.IsNullOrWhiteSpace(open.FileName))
                {

                    var doc = System.Xml.Linq.XDocument.Load(open.FileName);
                    var settings = from x in doc.Descendants("userSettings")
                                       .Select(x => x.Element("atualizadorNFeBasico.Properties.Settings"))
                                       .Descendants("setting")
                                   select new
                                   {
                                       // A missing name or serializeAs attribute, or a missing
                                       // value element, raises NullReferenceException while the
                                       // list is built; the catch below reports it.
                                       name = x.Attribute("name").Value,
                                       serializeAs = x.Attribute("serializeAs").Value,
                                       value = x.Element("value").Value
                                   };
                    ClienteAtualizador config = new ClienteAtualizador();

                    var listSetings = settings.ToList();
                    config.caminhoCliente = listSetings.Where(c => c.name == "caminhoCliente").First().value;
                    config.caminhoServidor = listSetings.Where(c => c.name == "caminhoServidor").First().value;
                    config.caminhoBackup = listSetings.Where(c => c.name == "caminhoBackup").First().value;
                    config.instaciaSQL = listSetings.Where(c => c.name == "instanciaServidorBanco").First().value;
                    config.nomeBancoDados = listSetings.Where(c => c.name == "nomeBancoDados").First().value;
                    config.utilizarAutenticacaoWindows = bool.Parse(listSetings.Where(c => c.name == "windowsAuthentication").First().value);
                    config.usuarioBD = listSetings.Where(c => c.name == "usuarioBanco").First().value;
                    // The password is encrypted only when it is not blank; otherwise senhaBD keeps
                    // its default.
                    if(!string.IsNullOrWhiteSpace(listSetings.Where(c => c.name == "senhaBanco").First().value))
                        config.senhaBD = OperacoesArquivos.EncryptString(listSetings.Where(c => c.name == "senhaBanco").First().value, OperacoesArquivos.codChave);
                    // Automatic backup is always off after an import, whatever the file says.
                    config.realizarBackupAutomatico = false;
                    // Negated because the old setting stores the opposite meaning:
                    // naoAtualizarSistemaAutomaticamente = true gives AtualizarSistemaAutomatico =
                    // false.
                    config.AtualizarSistemaAutomatico = !bool.Parse(listSetings.Where(c => c.name == "naoAtualizarSistemaAutomaticamente").First().value);
                    config.sempreSalvarNovoBackup = bool.Parse(listSetings.Where(c => c.name == "sempreSalvarNovoBackup").First().value);
                    config.caminhoBancoDados = listSetings.Where(c => c.name == "caminhoBancoDados").First().value;
                    config.caminhoBackupSecundarioCopia = listSetings.Where(c => c.name == "copiarBackupPara").First().value;
                    // The chained assignment makes the database name the company key too. For
                    // example, nomeBancoDados "EMPRESA1" sets both fields to "EMPRESA1".
                    config.nomeEmpresaCpfCnpj = config.nomeBancoDados = listSetings.Where(c => c.name == "nomeBancoDados").First().value;

                    empresaSelecionadaConfiguracao = config;

                    bsEmpresaSelecionadaConfiguracao.DataSource = config;
                    bsEmpresaSelecionadaConfiguracao.ResetBindings(false);
                    
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Erro ao tentar carregar arquivo - " + exp.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Toggles the password box between masked cipher text and revealed plain text. Revealing
        /// decrypts senhaBD into the box and disables save, both imports, delete and new, so plain
        /// text is not saved and the company does not change while it is shown. Hiding encrypts
        /// whatever the box now holds, including edits, and re-enables those buttons. The encrypted
        /// flag tells tbSenhaBanco_Leave which mode is active.
        /// </summary>
        private void sbMostraSenha_Click(object sender, EventArgs e)
        {

            if (tbSenhaBanco.UseSystemPasswordChar)
            {
                encrypted = false;
                tbSenhaBanco.UseSystemPasswordChar = false;
                tbSenhaBanco.Text = OperacoesArquivos.DecryptString(empresaSelecionadaConfiguracao.senhaBD, OperacoesArquivos.codChave);
                sbSalvarConfig.Enabled = false;
                sbImportaArquivoConfigAntigo.Enabled = false;
                sbImportarArquivoConfig.Enabled = false;
                sbExcluirConfiguracao.Enabled = false;
                sbNovaConfiguracao.Enabled = false;
            }
            else
            {
                encrypted = true;
                tbSenhaBanco.UseSystemPasswordChar = true;
                tbSenhaBanco.Text = OperacoesArquivos.EncryptString(tbSenhaBanco.Text, OperacoesArquivos.codChave);
                sbSalvarConfig.Enabled = true;
                sbImportaArquivoConfigAntigo.Enabled = true;
                sbImportarArquivoConfig.Enabled = true;
                sbExcluirConfiguracao.Enabled = true;
                sbNovaConfiguracao.Enabled = true;
            }

        }
        /// <summary>
        /// Persists the backupRapido option as soon as the box changes.
        /// </summary>
        private void cbBackupRapido_CheckedChanged(object sender, EventArgs e)
        {
            configuracoesEmpresas.backupRapido = cbBackupRapido.Checked;
            configuracoesEmpresas.updateXmlVersao();
        }
        /// <summary>
        /// Rebuilds SQL indexes after PalavraChave returns true. The connection test runs on the UI
        /// thread, and then the tab control is disabled while ConnectToSQLServer and
        /// recriarIndicesSQL run on a worker task. The button and tab control are re-enabled
        /// through Invoke on both success and failure.
        /// </summary>
        private void sbIndicesSQL_Click(object sender, EventArgs e)
        {
            try
            {
                if (!PalavraChave())
                    return;
                sbIndicesSQL.Enabled = false;
                BancoDados bd = new BancoDados();

                // Captures the reference so the task works on the company selected at click time,
                // even if the selection changes meanwhile.
                var empresa = empresaSelecionadaConfiguracao;

                if (empresa == null)
                {
                    MessageBox.Show("Empresa não selecionada na aba Configuração!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sbIndicesSQL.Enabled = true;
                    return;
                }

                // A failed test returns before the task is started, with the button enabled again.
                if (!bd.TestaConexao(empresa))
                {
                    MessageBox.Show("Falha ao conectar ao banco!");
                    sbIndicesSQL.Enabled = true;
                    return;
                }

                tabControl1.Enabled = false;
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    try
                    {
                        bd.ConnectToSQLServer(empresa.usuarioBD, empresa.senhaBD, empresa.utilizarAutenticacaoWindows, empresa.instaciaSQL);
                        bd.recriarIndicesSQL(empresa);
                        sbIndicesSQL.Invoke(new Action(() => sbIndicesSQL.Enabled = true));
                        tabControl1.Invoke(new Action(() => tabControl1.Enabled = true));
                    }
                    catch (Exception ex)
                    {
                        // Marshals to the UI thread so the message box and control changes happen
                        // on the form's thread.
                        tabControl1.Invoke(new Action(() =>
                        {
                            MessageBox.Show("Erro ao rodar o script: " + ex.Message);
                            sbIndicesSQL.Invoke(new Action(() => sbIndicesSQL.Enabled = true));
                            tabControl1.Enabled = true;
                        }));
                    }
                });
            }
            catch (Exception exp)
            {
                // Covers exceptions raised before the task starts; exceptions inside the task are
                // handled by its own catch.
                MessageBox.Show(exp.Message);
                tabControl1.Enabled = true;
                sbIndicesSQL.Enabled = true;
            }
        }
        /// <summary>
        /// Shrinks the SQL log of the selected company on a worker task after PalavraChave returns
        /// true. Unlike the index rebuild, there is no connection test first and the tab control
        /// stays enabled.
        /// </summary>
        private void sbShrinkLogFile_Click(object sender, EventArgs e)
        {
            if (!PalavraChave())
                return;
            sbShrinkLogFile.Enabled = false;
            BancoDados bd = new BancoDados();
            var empresa = empresaSelecionadaConfiguracao;

            if (empresa == null)
            {
                MessageBox.Show("Empresa não selecionada na aba Configuração!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sbShrinkLogFile.Enabled = true;
            }
            else
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    try
                    {
                        bd.shrinkSqlLogFile(empresa, true);
                    }
                    catch (Exception ex)
                    {
                        sbShrinkLogFile.Invoke(new Action(() => MessageBox.Show("Erro ao rodar o script: " + ex.Message)));
                    }
                    // Runs after the try/catch, so the button is re-enabled whether the shrink
                    // succeeded or failed.
                    sbShrinkLogFile.Invoke(new Action(() => sbShrinkLogFile.Enabled = true));

                });
        }
        /// <summary>
        /// Remembers the text on entry so Leave can tell whether a new password was typed.
        /// </summary>
        private void tbSenhaBanco_Enter(object sender, EventArgs e)
        {
            senhaAtual = tbSenhaBanco.Text;
        }
        /// <summary>
        /// Encrypts only when the text changed and the box is in encrypted mode; while it is
        /// revealed, the text stays plain until sbMostraSenha encrypts it on hide. Updating
        /// senhaAtual keeps a second Leave without edits from encrypting the cipher text again.
        /// </summary>
        private void tbSenhaBanco_Leave(object sender, EventArgs e)
        {
            if (tbSenhaBanco.Text != senhaAtual && encrypted)
            {
                tbSenhaBanco.Text = OperacoesArquivos.EncryptString(tbSenhaBanco.Text, OperacoesArquivos.codChave);
                senhaAtual = tbSenhaBanco.Text;
            }
        }
        private void tbSenhaBanco_TextChanged(object sender, EventArgs e)
        {
            // Reveal is disabled for blank text, since there is nothing to decrypt.
            sbMostraSenha.Enabled = !String.IsNullOrWhiteSpace(tbSenhaBanco.Text);
        }
        /// <summary>
        /// Shows the status label only when the configured SQL service name equals the name typed
        /// in tbNomeServicoMonitorar.
        /// </summary>
        private void cbServicos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(empresaSelecionadaConfiguracao != null)
            {
                
                lStatusMonitoramentoServico.Visible = empresaSelecionadaConfiguracao.nomeServicoSqlAlocado == tbNomeServicoMonitorar.Text;
            }
        }

        /// <summary>
        /// Only the exact text "GDrive" shows the Google Drive panel; any other method shows the
        /// FTP panel.
        /// </summary>
        private void cbMetodoSincronizacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cbMetodoSincronizacao.Text == "GDrive")
            {
                pcGDrive.Visible = true;
                // Template values are filled only into blank boxes, so values already entered are
                // kept.
                if(string.IsNullOrWhiteSpace(tbClientID.Text))
                    tbClientID.Text = "<CLIENT_ID>.apps.googleusercontent.com";
                if (string.IsNullOrWhiteSpace(tbSecretID.Text))
                    tbSecretID.Text = "<CLIENT_SECRET>";
                pcFTP.Visible = false;
            }
            else
            {
                pcGDrive.Visible = false;
                pcFTP.Visible = true;
            }
        }

        /// <summary>
        /// Reports indexes whose fragmentation is at least 30 percent. The query returns every
        /// named index with fragmentation above zero, ordered from most to least fragmented, and
        /// the loop looks at the first 21 rows (i from 0 to 20). Because of the ordering, once a
        /// row falls below 30 no later row qualifies. Example: rows of 85, 40 and 12 percent list
        /// the first two. When ConnectToSQLServer returns false, nothing is shown.
        /// </summary>
        private void sbVerificarIndicesPorcentagem_Click(object sender, EventArgs e)
        {
            //1 - listar indices que possuem mais de 30% de fragmentação
            try
            {
                BancoDados bd = new BancoDados();
                if (bd.ConnectToSQLServer(empresaSelecionadaConfiguracao.usuarioBD, 
                                          empresaSelecionadaConfiguracao.senhaBD, 
                                          empresaSelecionadaConfiguracao.utilizarAutenticacaoWindows, 
                                          empresaSelecionadaConfiguracao.instaciaSQL))
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    // Doubling ] keeps the name inside the bracketed identifier; a null name
                    // becomes empty.
                    sb.AppendLine("USE [" + (empresaSelecionadaConfiguracao.nomeBancoDados ?? "").Replace("]", "]]") + "] ");
                    sb.AppendLine("SELECT S.name as 'Schema', T.name as 'Table', I.name as 'Index', DDIPS.avg_fragmentation_in_percent, DDIPS.page_count ");
                    sb.AppendLine("FROM sys.dm_db_index_physical_stats (DB_ID(), NULL, NULL, NULL, NULL) AS DDIPS ");
                    sb.AppendLine("INNER JOIN sys.tables T on T.object_id = DDIPS.object_id ");
                    sb.AppendLine("INNER JOIN sys.schemas S on T.schema_id = S.schema_id ");
                    sb.AppendLine("INNER JOIN sys.indexes I ON I.object_id = DDIPS.object_id ");
                    sb.AppendLine("AND DDIPS.index_id = I.index_id ");
                    sb.AppendLine("WHERE DDIPS.database_id = DB_ID() ");
                    sb.AppendLine("and I.name is not null ");
                    sb.AppendLine("AND DDIPS.avg_fragmentation_in_percent > 0 ");
                    sb.AppendLine("order by DDIPS.avg_fragmentation_in_percent DESC");

                    DataTable dt = bd.executeQueryWithResult(sb.ToString()).Tables[0];
                    List<Tuple<string, double>> indices = new List<Tuple<string, double>>();
                    for(int i = 0; i <= 20 && i < dt.Rows.Count; i++)
                    {
                        // Column 3 is avg_fragmentation_in_percent and column 2 is the index name;
                        // SQL float maps to .NET double, which the cast relies on.
                        if ((double)dt.Rows[i][3] >= 30)
                        {
                            indices.Add(Tuple.Create(dt.Rows[i][2].ToString(),(double)dt.Rows[i][3]));
                        }
                    }
                    sb.Clear();
                    foreach (var indice in indices)
                    {
                        // AppendLine plus the extra "\n" leaves a blank line between entries.
                        sb.AppendLine(indice.Item1 + " | " +indice.Item2.ToString()+"\n");
                    }

                    MessageBox.Show("Lista de alguns indices onde a fragmentação esta acima de 30%, talvez seja necessário refazer os índices! \n" + sb.ToString());
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        /// <summary>
        /// Requests a Google Drive OAuth token using the client and secret IDs typed on the form; a
        /// company name is required, so empresaSelecionadaConfiguracao must not be null. On
        /// success, the access and refresh tokens are stored encrypted, the expiry is stored in
        /// seconds (0 when absent), the company is marked authenticated and the IDs are copied to
        /// the shared settings before the save handler runs. When the credential has no Token,
        /// nothing is stored and no message is shown.
        /// </summary>
        private void sbSolicitarToken_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbClientID.Text) ||
               string.IsNullOrWhiteSpace(tbSecretID.Text) ||
               string.IsNullOrWhiteSpace(empresaSelecionadaConfiguracao.nomeEmpresaCpfCnpj))
            {
                MessageBox.Show("Precisa ser preenchido tanto o ClientID como o SecretID e o uma empresa precisa ser selecionada");
                return;
            }

            gdrive = new GDrive();
            gdrive.clientID = tbClientID.Text;
            gdrive.secretID = tbSecretID.Text;
            var credential = gdrive.SolicitarToken();
            if (credential == null)
            {
                MessageBox.Show("Erro ao autenticar, verifique os detalhes na aba de atualização avançada");
                return;
            }

            if (credential.Token != null)
            {
                empresaSelecionadaConfiguracao.acessToken = OperacoesArquivos.EncryptString(credential.Token.AccessToken, OperacoesArquivos.codChave);
                empresaSelecionadaConfiguracao.refreshToken = OperacoesArquivos.EncryptString(credential.Token.RefreshToken, OperacoesArquivos.codChave);
                empresaSelecionadaConfiguracao.expiressInToken = credential.Token.ExpiresInSeconds ?? 0;
                empresaSelecionadaConfiguracao.autenticadoNuvem = true;
                configuracoesEmpresas.clientIDDrive = tbClientID.Text;
                configuracoesEmpresas.secretIDDrive = tbSecretID.Text;
                sbSalvarConfig_Click(sender, null);
                return;

            }
        }
        /// <summary>
        /// Reverts an uncheck while seQtdeBkps is above zero. Setting Checked raises this handler
        /// again, but the box is then checked, so the condition fails and the recursion stops.
        /// </summary>
        private void cbSempreNovoBackup_CheckedChanged(object sender, EventArgs e)
        {
            if(!cbSempreNovoBackup.Checked && seQtdeBkps.Value > 0)
            {
                cbSempreNovoBackup.Checked = true;
            }
        }
        /// <summary>
        /// Any positive backup count forces the always-new-backup option on; zero leaves it as it
        /// is.
        /// </summary>
        private void seQtdeBkps_ValueChanged(object sender, EventArgs e)
        {
            if (seQtdeBkps.Value > 0)
            {
                cbSempreNovoBackup.Checked = true;
            }
        }
        #region emails
        /// <summary>
        /// Shared success message box.
        /// </summary>
        private void processoRealizadoComSucesso()
        {
            MessageBox.Show("Processo realizado com sucesso!","Informativo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Stores the configEmail field in the shared settings and writes them out. The stored
        /// version is reloaded on each click; if getVersaoAtual returns null, the ?. chain yields
        /// null and any non-null password is encrypted.
        /// </summary>
        private void sbSalvarConfigEmail_Click(object sender, EventArgs e)
        {
            // Encrypts the password held in configEmail in place, unless it is the one already
            // saved, which is encrypted.
            if (configEmail.senhaEmail != configuracoesEmpresas.getVersaoAtual("")?.configuracaoEmail.senhaEmail)
                configEmail.senhaEmail = OperacoesArquivos.EncryptString(configEmail.senhaEmail, OperacoesArquivos.codChave);
            configuracoesEmpresas.configuracaoEmail = configEmail;
            configuracoesEmpresas.updateXmlVersao();
        }
        
        private void sbTestarEnvioEmail_Click(object sender, EventArgs e)
        {
            // A local ConfiguracoesEmail hides the configEmail field, so a test never changes the
            // saved settings.
            ConfiguracoesEmail configEmail = new ConfiguracoesEmail();
            configEmail.servidorSMTP = teServidorSMTP.Text;
            configEmail.enderecoEmail = teEnderecoEmail.Text;
            // The saved password comes back encrypted; one typed since is plain.
            configEmail.senhaEmail = teSenha.Text == configuracoesEmpresas.getVersaoAtual("")?.configuracaoEmail.senhaEmail ? OperacoesArquivos.DecryptString(teSenha.Text, OperacoesArquivos.codChave) : teSenha.Text;
            // SpinEdit values are decimal; Convert.ToInt32 rounds them to the nearest integer.
            configEmail.porta = Convert.ToInt32(sePorta.Value);
            // The TLS version is the combo's selected index, which is -1 when nothing is selected.
            configEmail.versaoTLS = cbeTLS.SelectedIndex;
            configEmail.formaEnvio = cbeFormaEnvio.EditValue?.ToString();
            configEmail.utilizaSSL = ceUtilizaSSL.Checked;
            FuncoesGerais.testarEnvioEmail(configEmail.formaEnvio, configEmail.servidorSMTP, configEmail.porta, configEmail.utilizaSSL, configEmail.enderecoEmail, configEmail.senhaEmail, configEmail.versaoTLS);
        }
        #endregion
        /// <summary>
        /// Saves the VM updater flag, shows or hides the VM configuration tab to match, and
        /// persists at once.
        /// </summary>
        private void cbAtualizadorVM_CheckedChanged(object sender, EventArgs e)
        {
            configuracoesEmpresas.atualizadorVM = cbAtualizadorVM.Checked;
            xtpConfiguracaoVM.PageVisible = cbAtualizadorVM.Checked;
            configuracoesEmpresas.updateXmlVersao();
        }

        /// <summary>
        /// Persists the shared settings and rebinds them so the VM editors show the saved object.
        /// </summary>
        private void sbSalvarConfigVM_Click(object sender, EventArgs e)
        {
            configuracoesEmpresas.updateXmlVersao();
            this.bsConfiguracoesEmpresas.DataSource = this.configuracoesEmpresas;
        }

        /// <summary>
        /// Adds a VM database entry with default Linux MySQL paths and an empty model, then rebinds
        /// the list. The entry is not persisted until sbSalvarConfigVM is clicked.
        /// </summary>
        private void sbAddConfigBDVM_Click(object sender, EventArgs e)
        {
            ConfiguracaoBdVm config = new ConfiguracaoBdVm();
            config.caminhoArquivoBD = "/var/lib/mysql/bancos iniciais/BackupCTeBasico/";
            config.caminhoDestino = "/var/lib/mysql";
            config.modeloBD = "";
            configuracoesEmpresas.configuracaoBdVms.Add(config);
            bsListaArquivosBancoVM.DataSource = configuracoesEmpresas.configuracaoBdVms;
            this.bsListaArquivosBancoVM.ResetBindings(false);
        }
    }
}
#pragma warning restore CA1416
