namespace atualizadorNFeBasico
{
    public partial class FPrincipal : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPrincipal));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.seQtdeBkps.Properties).Mask.EditMask = "n0";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.seQtdeBkps.Properties).MaxLength = 5;
            this.seQtdeBkps.Size = new System.Drawing.Size(67, 20);
            this.seQtdeBkps.TabIndex = 3;
            this.seQtdeBkps.ValueChanged += new System.EventHandler(this.seQtdeBkps_ValueChanged);
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5f);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(195, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(279, 12);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "*Marque esta opção para não sobrescrever o Backup anterior";
            // 
            // cbSempreNovoBackup
            // 
            this.cbSempreNovoBackup.AutoSize = true;
            this.cbSempreNovoBackup.Location = new System.Drawing.Point(12, 72);
            this.cbSempreNovoBackup.Name = "cbSempreNovoBackup";
            this.cbSempreNovoBackup.Size = new System.Drawing.Size(177, 17);
            this.cbSempreNovoBackup.TabIndex = 2;
            this.cbSempreNovoBackup.Text = "Sempre Salvar um Novo Backup";
            this.cbSempreNovoBackup.UseVisualStyleBackColor = true;
            this.cbSempreNovoBackup.CheckedChanged += new System.EventHandler(this.cbSempreNovoBackup_CheckedChanged);
            // 
            // cbNaoMinimizarTaskBar
            // 
            this.cbNaoMinimizarTaskBar.AutoSize = true;
            this.cbNaoMinimizarTaskBar.Location = new System.Drawing.Point(12, 49);
            this.cbNaoMinimizarTaskBar.Name = "cbNaoMinimizarTaskBar";
            this.cbNaoMinimizarTaskBar.Size = new System.Drawing.Size(306, 17);
            this.cbNaoMinimizarTaskBar.TabIndex = 1;
            this.cbNaoMinimizarTaskBar.Text = "Não minimizar para a Task Bar e não iniciar com o Windows";
            this.cbNaoMinimizarTaskBar.UseVisualStyleBackColor = true;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cbLimparLogBKP);
            this.panelControl3.Controls.Add(this.cbMetodoBackupAntigo);
            this.panelControl3.Controls.Add(this.cbPermissaoBKP);
            this.panelControl3.Controls.Add(this.sbMostraSenha);
            this.panelControl3.Controls.Add(this.sbImportaArquivoConfigAntigo);
            this.panelControl3.Controls.Add(this.sbSalvarConfig);
            this.panelControl3.Controls.Add(this.sbImportarArquivoConfig);
            this.panelControl3.Controls.Add(this.lueEmpresaSelecionadaConfig);
            this.panelControl3.Controls.Add(this.cbManterInfosConfig);
            this.panelControl3.Controls.Add(this.sbExcluirConfiguracao);
            this.panelControl3.Controls.Add(this.sbNovaConfiguracao);
            this.panelControl3.Controls.Add(this.cbBackupAutomatico);
            this.panelControl3.Controls.Add(this.cbAtualizacaoAutomatica);
            this.panelControl3.Controls.Add(this.label9);
            this.panelControl3.Controls.Add(this.tbCopiarBackup);
            this.panelControl3.Controls.Add(this.label11);
            this.panelControl3.Controls.Add(this.tbCaminhoBancoDados);
            this.panelControl3.Controls.Add(this.label10);
            this.panelControl3.Controls.Add(this.tbCaminhoCliente);
            this.panelControl3.Controls.Add(this.cbUtilizaAutenticacaoWindows);
            this.panelControl3.Controls.Add(this.tbUsuarioBanco);
            this.panelControl3.Controls.Add(this.label1);
            this.panelControl3.Controls.Add(this.label6);
            this.panelControl3.Controls.Add(this.tbInstanciaServidor);
            this.panelControl3.Controls.Add(this.label5);
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Controls.Add(this.tbSenhaBanco);
            this.panelControl3.Controls.Add(this.label8);
            this.panelControl3.Controls.Add(this.tbCaminhoBackup);
            this.panelControl3.Controls.Add(this.tbCaminhoServidor);
            this.panelControl3.Controls.Add(this.label7);
            this.panelControl3.Controls.Add(this.tbBancoDados);
            this.panelControl3.Controls.Add(this.label4);
            this.panelControl3.Location = new System.Drawing.Point(12, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(774, 359);
            this.panelControl3.TabIndex = 0;
            // 
            // cbLimparLogBKP
            // 
            this.cbLimparLogBKP.AutoSize = true;
            this.cbLimparLogBKP.Location = new System.Drawing.Point(186, 338);
            this.cbLimparLogBKP.Name = "cbLimparLogBKP";
            this.cbLimparLogBKP.Size = new System.Drawing.Size(216, 17);
            this.cbLimparLogBKP.TabIndex = 54;
            this.cbLimparLogBKP.Text = "Efetuar Limpeza do Log do BD após BKP";
            this.cbLimparLogBKP.UseVisualStyleBackColor = true;
            // 
            // cbMetodoBackupAntigo
            // 
            this.cbMetodoBackupAntigo.AutoSize = true;
            this.cbMetodoBackupAntigo.Location = new System.Drawing.Point(16, 338);
            this.cbMetodoBackupAntigo.Name = "cbMetodoBackupAntigo";
            this.cbMetodoBackupAntigo.Size = new System.Drawing.Size(168, 17);
            this.cbMetodoBackupAntigo.TabIndex = 53;
            this.cbMetodoBackupAntigo.Text = "Utilizar Método Backup Antigo";
            this.cbMetodoBackupAntigo.UseVisualStyleBackColor = true;
            // 
            // cbPermissaoBKP
            // 
            this.cbPermissaoBKP.AutoSize = true;
            this.cbPermissaoBKP.Location = new System.Drawing.Point(417, 315);
            this.cbPermissaoBKP.Name = "cbPermissaoBKP";
            this.cbPermissaoBKP.Size = new System.Drawing.Size(134, 17);
            this.cbPermissaoBKP.TabIndex = 46;
            this.cbPermissaoBKP.Text = "Permissão Destino BKP";
            this.cbPermissaoBKP.UseVisualStyleBackColor = true;
            // 
            // sbMostraSenha
            // 
            this.sbMostraSenha.Enabled = false;
            this.sbMostraSenha.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbMostraSenha.ImageOptions.Image")));
            this.sbMostraSenha.Location = new System.Drawing.Point(528, 224);
            this.sbMostraSenha.Name = "sbMostraSenha";
            this.sbMostraSenha.Size = new System.Drawing.Size(21, 18);
            this.sbMostraSenha.TabIndex = 45;
            this.sbMostraSenha.Click += new System.EventHandler(this.sbMostraSenha_Click);
            // 
            // sbImportaArquivoConfigAntigo
            // 
            this.sbImportaArquivoConfigAntigo.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbImportaArquivoConfigAntigo.Appearance.Options.UseBackColor = true;
            this.sbImportaArquivoConfigAntigo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbImportaArquivoConfigAntigo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbImportaArquivoConfigAntigo.ImageOptions.SvgImage")));
            this.sbImportaArquivoConfigAntigo.Location = new System.Drawing.Point(570, 157);
            this.sbImportaArquivoConfigAntigo.Name = "sbImportaArquivoConfigAntigo";
            this.sbImportaArquivoConfigAntigo.Size = new System.Drawing.Size(170, 61);
            this.sbImportaArquivoConfigAntigo.TabIndex = 12;
            this.sbImportaArquivoConfigAntigo.Text = "Importar Arquivo Config Antigo";
            this.sbImportaArquivoConfigAntigo.Click += new System.EventHandler(this.sbImportaArquivoConfigAntigo_Click);
            // 
            // sbSalvarConfig
            // 
            this.sbSalvarConfig.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.sbSalvarConfig.Appearance.Options.UseBackColor = true;
            this.sbSalvarConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbSalvarConfig.ImageOptions.SvgImage")));
            this.sbSalvarConfig.Location = new System.Drawing.Point(570, 224);
            this.sbSalvarConfig.Name = "sbSalvarConfig";
            this.sbSalvarConfig.Size = new System.Drawing.Size(170, 61);
            this.sbSalvarConfig.TabIndex = 9;
            this.sbSalvarConfig.Text = "Salvar";
            this.sbSalvarConfig.Click += new System.EventHandler(this.sbSalvarConfig_Click);
            // 
            // sbImportarArquivoConfig
            // 
            this.sbImportarArquivoConfig.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbImportarArquivoConfig.Appearance.Options.UseBackColor = true;
            this.sbImportarArquivoConfig.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbImportarArquivoConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbImportarArquivoConfig.ImageOptions.SvgImage")));
            this.sbImportarArquivoConfig.Location = new System.Drawing.Point(570, 90);
            this.sbImportarArquivoConfig.Name = "sbImportarArquivoConfig";
            this.sbImportarArquivoConfig.Size = new System.Drawing.Size(170, 61);
            this.sbImportarArquivoConfig.TabIndex = 11;
            this.sbImportarArquivoConfig.Text = "Importar Arquivo Config";
            this.sbImportarArquivoConfig.Click += new System.EventHandler(this.sbImportarArquivoConfig_Click);
            // 
            // lueEmpresaSelecionadaConfig
            // 
            this.lueEmpresaSelecionadaConfig.Location = new System.Drawing.Point(150, 16);
            this.lueEmpresaSelecionadaConfig.Name = "lueEmpresaSelecionadaConfig";
            this.lueEmpresaSelecionadaConfig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmpresaSelecionadaConfig.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nomeEmpresaCpfCnpj", "Empresa", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueEmpresaSelecionadaConfig.Properties.NullText = "Selecione uma Configuração ou crie uma";
            this.lueEmpresaSelecionadaConfig.Size = new System.Drawing.Size(375, 20);
            this.lueEmpresaSelecionadaConfig.TabIndex = 0;
            this.lueEmpresaSelecionadaConfig.EditValueChanged += new System.EventHandler(this.lueEmpresaSelecionadaConfig_EditValueChanged);
            // 
            // cbManterInfosConfig
            // 
            this.cbManterInfosConfig.AutoSize = true;
            this.cbManterInfosConfig.Checked = true;
            this.cbManterInfosConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbManterInfosConfig.Location = new System.Drawing.Point(572, 52);
            this.cbManterInfosConfig.Name = "cbManterInfosConfig";
            this.cbManterInfosConfig.Size = new System.Drawing.Size(123, 17);
            this.cbManterInfosConfig.TabIndex = 42;
            this.cbManterInfosConfig.Text = "Manter Informações";
            this.cbManterInfosConfig.UseVisualStyleBackColor = true;
            // 
            // sbExcluirConfiguracao
            // 
            this.sbExcluirConfiguracao.Appearance.BackColor = System.Drawing.Color.LightCoral;
            this.sbExcluirConfiguracao.Appearance.Options.UseBackColor = true;
            this.sbExcluirConfiguracao.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbExcluirConfiguracao.ImageOptions.SvgImage")));
            this.sbExcluirConfiguracao.Location = new System.Drawing.Point(570, 291);
            this.sbExcluirConfiguracao.Name = "sbExcluirConfiguracao";
            this.sbExcluirConfiguracao.Size = new System.Drawing.Size(172, 35);
            this.sbExcluirConfiguracao.TabIndex = 13;
            this.sbExcluirConfiguracao.Text = "Excluir Configuração";
            this.sbExcluirConfiguracao.Click += new System.EventHandler(this.sbExcluirConfiguracao_Click);
            // 
            // sbNovaConfiguracao
            // 
            this.sbNovaConfiguracao.Appearance.BackColor = System.Drawing.Color.PaleTurquoise;
            this.sbNovaConfiguracao.Appearance.Options.UseBackColor = true;
            this.sbNovaConfiguracao.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbNovaConfiguracao.ImageOptions.SvgImage")));
            this.sbNovaConfiguracao.Location = new System.Drawing.Point(570, 14);
            this.sbNovaConfiguracao.Name = "sbNovaConfiguracao";
            this.sbNovaConfiguracao.Size = new System.Drawing.Size(172, 32);
            this.sbNovaConfiguracao.TabIndex = 10;
            this.sbNovaConfiguracao.Text = "Nova Configuração";
            this.sbNovaConfiguracao.Click += new System.EventHandler(this.sbNovaConfiguracao_Click);
            // 
            // cbBackupAutomatico
            // 
            this.cbBackupAutomatico.AutoSize = true;
            this.cbBackupAutomatico.Location = new System.Drawing.Point(294, 315);
            this.cbBackupAutomatico.Name = "cbBackupAutomatico";
            this.cbBackupAutomatico.Size = new System.Drawing.Size(117, 17);
            this.cbBackupAutomatico.TabIndex = 16;
            this.cbBackupAutomatico.Text = "Backup Automático";
            this.cbBackupAutomatico.UseVisualStyleBackColor = true;
            // 
            // cbAtualizacaoAutomatica
            // 
            this.cbAtualizacaoAutomatica.AutoSize = true;
            this.cbAtualizacaoAutomatica.Location = new System.Drawing.Point(150, 315);
            this.cbAtualizacaoAutomatica.Name = "cbAtualizacaoAutomatica";
            this.cbAtualizacaoAutomatica.Size = new System.Drawing.Size(138, 17);
            this.cbAtualizacaoAutomatica.TabIndex = 15;
            this.cbAtualizacaoAutomatica.Text = "Atualização Automatica";
            this.cbAtualizacaoAutomatica.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 13);
            this.label9.TabIndex = 39;
            this.label9.Text = "Selecione uma Config";
            // 
            // tbCopiarBackup
            // 
            this.tbCopiarBackup.Location = new System.Drawing.Point(150, 143);
            this.tbCopiarBackup.Name = "tbCopiarBackup";
            this.tbCopiarBackup.Size = new System.Drawing.Size(375, 21);
            this.tbCopiarBackup.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 37;
            this.label11.Text = "Copiar Backup para";
            // 
            // tbCaminhoBancoDados
            // 
            this.tbCaminhoBancoDados.Location = new System.Drawing.Point(150, 170);
            this.tbCaminhoBancoDados.Name = "tbCaminhoBancoDados";
            this.tbCaminhoBancoDados.Size = new System.Drawing.Size(375, 21);
            this.tbCaminhoBancoDados.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 173);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 13);
            this.label10.TabIndex = 34;
            this.label10.Text = "Caminho Banco Dados";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(798, 573);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl3;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(778, 363);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(778, 363);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(778, 363);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 363);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(777, 138);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(777, 138);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(778, 138);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControl7;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 501);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(778, 52);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage3.Controls.Add(this.panelControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(798, 573);
            this.xtraTabPage3.Text = "Comandos";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 90);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl2.Size = new System.Drawing.Size(798, 483);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage8});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.AutoScroll = true;
            this.xtraTabPage4.Controls.Add(this.groupControl6);
            this.xtraTabPage4.Controls.Add(this.groupControl5);
            this.xtraTabPage4.Controls.Add(this.groupControl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(796, 458);
            this.xtraTabPage4.Text = "Correções";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.button_BloqueioPorFiliais);
            this.groupControl6.Controls.Add(this.label12);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl6.Location = new System.Drawing.Point(0, 222);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(796, 92);
            this.groupControl6.TabIndex = 5;
            this.groupControl6.Text = "Habilitar/Desabilitar Bloqueio por filiais";
            // 
            // button_BloqueioPorFiliais
            // 
            this.button_BloqueioPorFiliais.Location = new System.Drawing.Point(213, 51);
            this.button_BloqueioPorFiliais.Name = "button_BloqueioPorFiliais";
            this.button_BloqueioPorFiliais.Size = new System.Drawing.Size(75, 23);
            this.button_BloqueioPorFiliais.TabIndex = 0;
            this.button_BloqueioPorFiliais.Text = "Executar";
            this.button_BloqueioPorFiliais.Click += new System.EventHandler(Button_BloqueioPorFiliais_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(245, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Habilita/Desabilita o bloqueio por Filiais no sistema";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl5);
            this.groupControl5.Controls.Add(this.button_RestauraBanco);
            this.groupControl5.Controls.Add(this.labelControl4);
            this.groupControl5.Controls.Add(this.tbCaminhoArquivoBackup);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.Location = new System.Drawing.Point(0, 92);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(796, 130);
            this.groupControl5.TabIndex = 4;
            this.groupControl5.Text = "Restaurar Banco";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(309, 26);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Restaura o Banco de Dados com arquivo de Backup selecionado,\r\ne com o nome e o c" +
    "aminho definido nas Configurações";
            // 
            // button_RestauraBanco
            // 
            this.button_RestauraBanco.Location = new System.Drawing.Point(213, 88);
            this.button_RestauraBanco.Name = "button_RestauraBanco";
            this.button_RestauraBanco.Size = new System.Drawing.Size(75, 23);
            this.button_RestauraBanco.TabIndex = 2;
            this.button_RestauraBanco.Text = "Executar";
            this.button_RestauraBanco.Click += new System.EventHandler(Button_RestauraBanco_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Caminho Arquivo";
            // 
            // tbCaminhoArquivoBackup
            // 
            this.tbCaminhoArquivoBackup.Location = new System.Drawing.Point(105, 62);
            this.tbCaminhoArquivoBackup.Name = "tbCaminhoArquivoBackup";
            this.tbCaminhoArquivoBackup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.tbCaminhoArquivoBackup.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tbCaminhoArquivoBackup.Size = new System.Drawing.Size(405, 20);
            this.tbCaminhoArquivoBackup.TabIndex = 0;
            this.tbCaminhoArquivoBackup.ToolTip = "Selecione o Arquivo de Backup para Restaurar";
            this.tbCaminhoArquivoBackup.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.tbCaminhoArquivoBackup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(TbCaminhoArquivoBackup_ButtonClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.button_AbrirPastaScripts);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(796, 92);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Abrir pasta contendo Scripts do Sistema";
            // 
            // button_AbrirPastaScripts
            // 
            this.button_AbrirPastaScripts.Location = new System.Drawing.Point(213, 51);
            this.button_AbrirPastaScripts.Name = "button_AbrirPastaScripts";
            this.button_AbrirPastaScripts.Size = new System.Drawing.Size(75, 23);
            this.button_AbrirPastaScripts.TabIndex = 0;
            this.button_AbrirPastaScripts.Text = "Executar";
            this.button_AbrirPastaScripts.Click += new System.EventHandler(Button_AbrirPastaScripts_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(404, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Abre a pasta e permite acesso direto aos scripts de atualização do banco de dados" +
    "";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.groupControl3);
            this.xtraTabPage8.Controls.Add(this.gcIndices);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(796, 458);
            this.xtraTabPage8.Text = "Manutenção SQL";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.label28);
            this.groupControl3.Controls.Add(this.sbShrinkLogFile);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 112);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(796, 112);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Diminuir Banco de Dados";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(44, 34);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(397, 13);
            this.label28.TabIndex = 1;
            this.label28.Text = "Irá Compactar o arquivo log do banco de dados selecionado na aba Configuração";
            // 
            // sbShrinkLogFile
            // 
            this.sbShrinkLogFile.Location = new System.Drawing.Point(290, 60);
            this.sbShrinkLogFile.Name = "sbShrinkLogFile";
            this.sbShrinkLogFile.Size = new System.Drawing.Size(160, 23);
            this.sbShrinkLogFile.TabIndex = 0;
            this.sbShrinkLogFile.Text = "Executar";
            this.sbShrinkLogFile.Click += new System.EventHandler(sbShrinkLogFile_Click);
            // 
            // gcIndices
            // 
            this.gcIndices.Controls.Add(this.sbVerificarIndicesPorcentagem);
            this.gcIndices.Controls.Add(this.label29);
            this.gcIndices.Controls.Add(this.label27);
            this.gcIndices.Controls.Add(this.sbIndicesSQL);
            this.gcIndices.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcIndices.Location = new System.Drawing.Point(0, 0);
            this.gcIndices.Name = "gcIndices";
            this.gcIndices.Size = new System.Drawing.Size(796, 112);
            this.gcIndices.TabIndex = 0;
            this.gcIndices.Text = "Recriar Índices";
            // 
            // sbVerificarIndicesPorcentagem
            // 
            this.sbVerificarIndicesPorcentagem.Location = new System.Drawing.Point(376, 63);
            this.sbVerificarIndicesPorcentagem.Name = "sbVerificarIndicesPorcentagem";
            this.sbVerificarIndicesPorcentagem.Size = new System.Drawing.Size(160, 23);
            this.sbVerificarIndicesPorcentagem.TabIndex = 3;
            this.sbVerificarIndicesPorcentagem.Text = "Verificar Fragmentação";
            this.sbVerificarIndicesPorcentagem.Click += new System.EventHandler(sbVerificarIndicesPorcentagem_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(44, 34);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(406, 13);
            this.label27.TabIndex = 1;
            this.label27.Text = "Irá recriar o indices de todas as tabelas do banco Selecionado na aba Configuraç" +
    "ão";
            // 
            // sbIndicesSQL
            // 
            this.sbIndicesSQL.Location = new System.Drawing.Point(125, 63);
            this.sbIndicesSQL.Name = "sbIndicesSQL";
            this.sbIndicesSQL.Size = new System.Drawing.Size(160, 23);
            this.sbIndicesSQL.TabIndex = 0;
            this.sbIndicesSQL.Text = "Executar";
            this.sbIndicesSQL.Click += new System.EventHandler(sbIndicesSQL_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.tbPalavraChave);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(798, 90);
            this.panelControl4.TabIndex = 0;
            // 
            // tbPalavraChave
            // 
            this.tbPalavraChave.Location = new System.Drawing.Point(126, 35);
            this.tbPalavraChave.Name = "tbPalavraChave";
            this.tbPalavraChave.PasswordChar = '*';
            this.tbPalavraChave.Size = new System.Drawing.Size(247, 21);
            this.tbPalavraChave.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(462, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Comandos e correções disponíveis aos técnicos da DraraZo, informe a palavra cha" +
    "ve no campo ";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.groupControl9);
            this.xtraTabPage5.Controls.Add(this.groupControl8);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(798, 573);
            this.xtraTabPage5.Text = "Monitoramento";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.sbMonitorarServidor);
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl9.Location = new System.Drawing.Point(0, 262);
            this.groupControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(798, 81);
            this.groupControl9.TabIndex = 1;
            this.groupControl9.Text = "Monitoramento do Servidor";
            // 
            // sbMonitorarServidor
            // 
            this.sbMonitorarServidor.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbMonitorarServidor.Appearance.Options.UseForeColor = true;
            this.sbMonitorarServidor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbMonitorarServidor.Location = new System.Drawing.Point(2, 23);
            this.sbMonitorarServidor.Name = "sbMonitorarServidor";
            this.sbMonitorarServidor.Size = new System.Drawing.Size(794, 56);
            this.sbMonitorarServidor.TabIndex = 27;
            this.sbMonitorarServidor.Text = "O Monitoramento do aplicativo de emissão de notas não está habilitado. \r\nClique p" +
    "ara habilitar";
            this.sbMonitorarServidor.Click += new System.EventHandler(this.SbMonitorarServidor_Click);
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.lStatusMonitoramentoServico);
            this.groupControl8.Controls.Add(this.label22);
            this.groupControl8.Controls.Add(this.tbNomeExibicaoServico);
            this.groupControl8.Controls.Add(this.label21);
            this.groupControl8.Controls.Add(this.button_Monit_Teste);
            this.groupControl8.Controls.Add(this.button_Monit_DefinePermissao);
            this.groupControl8.Controls.Add(this.label20);
            this.groupControl8.Controls.Add(this.tbNomeUsuarioWindows);
            this.groupControl8.Controls.Add(this.label19);
            this.groupControl8.Controls.Add(this.tbNomeServicoMonitorar);
            this.groupControl8.Controls.Add(this.label18);
            this.groupControl8.Controls.Add(this.label17);
            this.groupControl8.Controls.Add(this.cbServicos);
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl8.Location = new System.Drawing.Point(0, 0);
            this.groupControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(798, 262);
            this.groupControl8.TabIndex = 0;
            this.groupControl8.Text = "Monitorar serviço do SQL Server";
            // 
            // lStatusMonitoramentoServico
            // 
            this.lStatusMonitoramentoServico.AutoSize = true;
            this.lStatusMonitoramentoServico.Location = new System.Drawing.Point(171, 242);
            this.lStatusMonitoramentoServico.Name = "lStatusMonitoramentoServico";
            this.lStatusMonitoramentoServico.Size = new System.Drawing.Size(344, 13);
            this.lStatusMonitoramentoServico.TabIndex = 31;
            this.lStatusMonitoramentoServico.TabStop = true;
            this.lStatusMonitoramentoServico.Text = "Monitoramento do serviço está habilitado. Clique aqui para desabilitar.";
            this.lStatusMonitoramentoServico.Visible = false;
            this.lStatusMonitoramentoServico.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LStatusMonitoramentoServico_LinkClicked);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 133);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(144, 13);
            this.label22.TabIndex = 30;
            this.label22.Text = "Nome de Exibição do Serviço";
            // 
            // tbNomeExibicaoServico
            // 
            this.tbNomeExibicaoServico.Location = new System.Drawing.Point(171, 131);
            this.tbNomeExibicaoServico.Name = "tbNomeExibicaoServico";
            this.tbNomeExibicaoServico.Size = new System.Drawing.Size(375, 21);
            this.tbNomeExibicaoServico.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(326, 208);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 28;
            this.label21.Text = "----->";
            // 
            // button_Monit_Teste
            // 
            this.button_Monit_Teste.Location = new System.Drawing.Point(363, 191);
            this.button_Monit_Teste.Name = "button_Monit_Teste";
            this.button_Monit_Teste.Size = new System.Drawing.Size(149, 47);
            this.button_Monit_Teste.TabIndex = 5;
            this.button_Monit_Teste.Text = "Efetuar teste com o Serviço";
            this.button_Monit_Teste.Click += new System.EventHandler(Button_Monit_Teste_Click);
            // 
            // button_Monit_DefinePermissao
            // 
            this.button_Monit_DefinePermissao.Location = new System.Drawing.Point(171, 191);
            this.button_Monit_DefinePermissao.Name = "button_Monit_DefinePermissao";
            this.button_Monit_DefinePermissao.Size = new System.Drawing.Size(149, 47);
            this.button_Monit_DefinePermissao.TabIndex = 4;
            this.button_Monit_DefinePermissao.Text = "Definir permissão para o \r\nserviço/usuário selecionado";
            this.button_Monit_DefinePermissao.Click += new System.EventHandler(Button_Monit_DefinePermissao_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 155);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 13);
            this.label20.TabIndex = 25;
            this.label20.Text = "Usuário do Windows";
            // 
            // tbNomeUsuarioWindows
            // 
            this.tbNomeUsuarioWindows.Location = new System.Drawing.Point(171, 153);
            this.tbNomeUsuarioWindows.Name = "tbNomeUsuarioWindows";
            this.tbNomeUsuarioWindows.Size = new System.Drawing.Size(375, 21);
            this.tbNomeUsuarioWindows.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 110);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 13);
            this.label19.TabIndex = 23;
            this.label19.Text = "Nome do Serviço";
            // 
            // tbNomeServicoMonitorar
            // 
            this.tbNomeServicoMonitorar.Location = new System.Drawing.Point(171, 108);
            this.tbNomeServicoMonitorar.Name = "tbNomeServicoMonitorar";
            this.tbNomeServicoMonitorar.Size = new System.Drawing.Size(375, 21);
            this.tbNomeServicoMonitorar.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 7.8f, System.Drawing.FontStyle.Italic);
            this.label18.Location = new System.Drawing.Point(9, 28);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(650, 39);
            this.label18.TabIndex = 3;
            this.label18.Text = resources.GetString("label18.Text");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 88);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Serviço";
            // 
            // cbServicos
            // 
            this.cbServicos.FormattingEnabled = true;
            this.cbServicos.Location = new System.Drawing.Point(171, 84);
            this.cbServicos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbServicos.Name = "cbServicos";
            this.cbServicos.Size = new System.Drawing.Size(375, 21);
            this.cbServicos.TabIndex = 0;
            this.cbServicos.SelectedIndexChanged += new System.EventHandler(this.cbServicos_SelectedIndexChanged);
            this.cbServicos.SelectedValueChanged += new System.EventHandler(CbServicos_SelectedValueChanged);
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.layoutControl2);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(798, 573);
            this.xtraTabPage9.Text = "Configuracão Email";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gcOpcoesEmail);
            this.layoutControl2.Controls.Add(this.gcEmailConfig);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(798, 573);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gcOpcoesEmail
            // 
            this.gcOpcoesEmail.Controls.Add(this.layoutControl4);
            this.gcOpcoesEmail.Location = new System.Drawing.Point(12, 279);
            this.gcOpcoesEmail.Name = "gcOpcoesEmail";
            this.gcOpcoesEmail.Size = new System.Drawing.Size(774, 282);
            this.gcOpcoesEmail.TabIndex = 5;
            this.gcOpcoesEmail.Text = "Opções";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.ceEnviarEmail);
            this.layoutControl4.Controls.Add(this.ceEnviarEmailFalha);
            this.layoutControl4.Controls.Add(this.ceEnviarEmailFalhaEnvioBackup);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 23);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(770, 257);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // ceEnviarEmail
            // 
            this.ceEnviarEmail.Location = new System.Drawing.Point(12, 12);
            this.ceEnviarEmail.Name = "ceEnviarEmail";
            this.ceEnviarEmail.Properties.Caption = "Sempre enviar email";
            this.ceEnviarEmail.Size = new System.Drawing.Size(746, 20);
            this.ceEnviarEmail.StyleController = this.layoutControl4;
            this.ceEnviarEmail.TabIndex = 4;
            // 
            // ceEnviarEmailFalha
            // 
            this.ceEnviarEmailFalha.Location = new System.Drawing.Point(12, 36);
            this.ceEnviarEmailFalha.Name = "ceEnviarEmailFalha";
            this.ceEnviarEmailFalha.Properties.Caption = "Enviar Email quando falhar Backup";
            this.ceEnviarEmailFalha.Size = new System.Drawing.Size(746, 20);
            this.ceEnviarEmailFalha.StyleController = this.layoutControl4;
            this.ceEnviarEmailFalha.TabIndex = 5;
            // 
            // ceEnviarEmailFalhaEnvioBackup
            // 
            this.ceEnviarEmailFalhaEnvioBackup.Location = new System.Drawing.Point(12, 60);
            this.ceEnviarEmailFalhaEnvioBackup.Name = "ceEnviarEmailFalhaEnvioBackup";
            this.ceEnviarEmailFalhaEnvioBackup.Properties.Caption = "Enviar email quando backup falhar enviado com sucesso";
            this.ceEnviarEmailFalhaEnvioBackup.Size = new System.Drawing.Size(746, 20);
            this.ceEnviarEmailFalhaEnvioBackup.StyleController = this.layoutControl4;
            this.ceEnviarEmailFalhaEnvioBackup.TabIndex = 6;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(770, 257);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ceEnviarEmail;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(750, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.ceEnviarEmailFalha;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(750, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ceEnviarEmailFalhaEnvioBackup;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(750, 189);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // gcEmailConfig
            // 
            this.gcEmailConfig.Controls.Add(this.layoutControl3);
            this.gcEmailConfig.Location = new System.Drawing.Point(12, 12);
            this.gcEmailConfig.Name = "gcEmailConfig";
            this.gcEmailConfig.Size = new System.Drawing.Size(774, 263);
            this.gcEmailConfig.TabIndex = 4;
            this.gcEmailConfig.Text = "Configuração Email";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.teServidorSMTP);
            this.layoutControl3.Controls.Add(this.teEnderecoEmail);
            this.layoutControl3.Controls.Add(this.teSenha);
            this.layoutControl3.Controls.Add(this.sePorta);
            this.layoutControl3.Controls.Add(this.cbeTLS);
            this.layoutControl3.Controls.Add(this.cbeFormaEnvio);
            this.layoutControl3.Controls.Add(this.ceUtilizaSSL);
            this.layoutControl3.Controls.Add(this.sbTestarEnvioEmail);
            this.layoutControl3.Controls.Add(this.sbSalvarConfigEmail);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 23);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(770, 238);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // teServidorSMTP
            // 
            this.teServidorSMTP.Location = new System.Drawing.Point(111, 39);
            this.teServidorSMTP.Name = "teServidorSMTP";
            this.teServidorSMTP.Size = new System.Drawing.Size(647, 20);
            this.teServidorSMTP.StyleController = this.layoutControl3;
            this.teServidorSMTP.TabIndex = 4;
            // 
            // teEnderecoEmail
            // 
            this.teEnderecoEmail.Location = new System.Drawing.Point(111, 63);
            this.teEnderecoEmail.Name = "teEnderecoEmail";
            this.teEnderecoEmail.Size = new System.Drawing.Size(647, 20);
            this.teEnderecoEmail.StyleController = this.layoutControl3;
            this.teEnderecoEmail.TabIndex = 5;
            // 
            // teSenha
            // 
            this.teSenha.Location = new System.Drawing.Point(111, 87);
            this.teSenha.Name = "teSenha";
            this.teSenha.Properties.PasswordChar = '*';
            this.teSenha.Properties.UseSystemPasswordChar = true;
            this.teSenha.Size = new System.Drawing.Size(647, 20);
            this.teSenha.StyleController = this.layoutControl3;
            this.teSenha.TabIndex = 6;
            // 
            // sePorta
            // 
            this.sePorta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePorta.Location = new System.Drawing.Point(111, 111);
            this.sePorta.Name = "sePorta";
            this.sePorta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePorta.Size = new System.Drawing.Size(271, 20);
            this.sePorta.StyleController = this.layoutControl3;
            this.sePorta.TabIndex = 7;
            // 
            // cbeTLS
            // 
            this.cbeTLS.Location = new System.Drawing.Point(485, 111);
            this.cbeTLS.Name = "cbeTLS";
            this.cbeTLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTLS.Properties.Items.AddRange(new object[] {
            "Nenhum",
            "TLS",
            "TLS 1.1",
            "TLS 1.2",
            "SSL 3"});
            this.cbeTLS.Size = new System.Drawing.Size(273, 20);
            this.cbeTLS.StyleController = this.layoutControl3;
            this.cbeTLS.TabIndex = 8;
            // 
            // cbeFormaEnvio
            // 
            this.cbeFormaEnvio.Location = new System.Drawing.Point(111, 135);
            this.cbeFormaEnvio.Name = "cbeFormaEnvio";
            this.cbeFormaEnvio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeFormaEnvio.Properties.Items.AddRange(new object[] {
            ".NET",
            "MailKit"});
            this.cbeFormaEnvio.Size = new System.Drawing.Size(271, 20);
            this.cbeFormaEnvio.StyleController = this.layoutControl3;
            this.cbeFormaEnvio.TabIndex = 9;
            // 
            // ceUtilizaSSL
            // 
            this.ceUtilizaSSL.Location = new System.Drawing.Point(386, 135);
            this.ceUtilizaSSL.Name = "ceUtilizaSSL";
            this.ceUtilizaSSL.Properties.Caption = "Servidor utiliza SSL";
            this.ceUtilizaSSL.Size = new System.Drawing.Size(372, 20);
            this.ceUtilizaSSL.StyleController = this.layoutControl3;
            this.ceUtilizaSSL.TabIndex = 10;
            // 
            // sbTestarEnvioEmail
            // 
            this.sbTestarEnvioEmail.Location = new System.Drawing.Point(12, 159);
            this.sbTestarEnvioEmail.Name = "sbTestarEnvioEmail";
            this.sbTestarEnvioEmail.Size = new System.Drawing.Size(746, 22);
            this.sbTestarEnvioEmail.StyleController = this.layoutControl3;
            this.sbTestarEnvioEmail.TabIndex = 11;
            this.sbTestarEnvioEmail.Text = "Testar Envio";
        }
    }
}
