/*
 * Lays out the network-configuration, update and settings tab controls with their properties.
 */
namespace atualizadorNFeBasico
{
    public partial class FPrincipal : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPrincipal));
            // 
            // label_ConfigRede_P4
            // 
            this.label_ConfigRede_P4.AutoSize = true;
            this.label_ConfigRede_P4.Location = new System.Drawing.Point(350, 65);
            this.label_ConfigRede_P4.Name = "label_ConfigRede_P4";
            this.label_ConfigRede_P4.Size = new System.Drawing.Size(53, 13);
            this.label_ConfigRede_P4.TabIndex = 14;
            this.label_ConfigRede_P4.Text = "Pendente";
            // 
            // label_ConfigRede_P3
            // 
            this.label_ConfigRede_P3.AutoSize = true;
            this.label_ConfigRede_P3.Location = new System.Drawing.Point(350, 29);
            this.label_ConfigRede_P3.Name = "label_ConfigRede_P3";
            this.label_ConfigRede_P3.Size = new System.Drawing.Size(53, 13);
            this.label_ConfigRede_P3.TabIndex = 7;
            this.label_ConfigRede_P3.Text = "Pendente";
            // 
            // label_ConfigRede_12
            // 
            this.label_ConfigRede_12.AutoSize = true;
            this.label_ConfigRede_12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_ConfigRede_12.Location = new System.Drawing.Point(303, 145);
            this.label_ConfigRede_12.Name = "label_ConfigRede_12";
            this.label_ConfigRede_12.Size = new System.Drawing.Size(50, 13);
            this.label_ConfigRede_12.TabIndex = 11;
            this.label_ConfigRede_12.Text = "Status: ";
            // 
            // label_ConfigRede_11
            // 
            this.label_ConfigRede_11.AutoSize = true;
            this.label_ConfigRede_11.Location = new System.Drawing.Point(22, 141);
            this.label_ConfigRede_11.Name = "label_ConfigRede_11";
            this.label_ConfigRede_11.Size = new System.Drawing.Size(232, 13);
            this.label_ConfigRede_11.TabIndex = 10;
            this.label_ConfigRede_11.Text = "Configurações de Compartilhamento Avançado";
            // 
            // label_ConfigRede_10
            // 
            this.label_ConfigRede_10.AutoSize = true;
            this.label_ConfigRede_10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_ConfigRede_10.Location = new System.Drawing.Point(303, 103);
            this.label_ConfigRede_10.Name = "label_ConfigRede_10";
            this.label_ConfigRede_10.Size = new System.Drawing.Size(50, 13);
            this.label_ConfigRede_10.TabIndex = 9;
            this.label_ConfigRede_10.Text = "Status: ";
            // 
            // label_ConfigRede_9
            // 
            this.label_ConfigRede_9.AutoSize = true;
            this.label_ConfigRede_9.Location = new System.Drawing.Point(22, 103);
            this.label_ConfigRede_9.Name = "label_ConfigRede_9";
            this.label_ConfigRede_9.Size = new System.Drawing.Size(138, 13);
            this.label_ConfigRede_9.TabIndex = 8;
            this.label_ConfigRede_9.Text = "Adiciona Regras ao Firewall";
            // 
            // label_ConfigRede_8
            // 
            this.label_ConfigRede_8.AutoSize = true;
            this.label_ConfigRede_8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_ConfigRede_8.Location = new System.Drawing.Point(303, 65);
            this.label_ConfigRede_8.Name = "label_ConfigRede_8";
            this.label_ConfigRede_8.Size = new System.Drawing.Size(47, 13);
            this.label_ConfigRede_8.TabIndex = 7;
            this.label_ConfigRede_8.Text = "Status:";
            // 
            // label_ConfigRede_7
            // 
            this.label_ConfigRede_7.AutoSize = true;
            this.label_ConfigRede_7.Location = new System.Drawing.Point(22, 65);
            this.label_ConfigRede_7.Name = "label_ConfigRede_7";
            this.label_ConfigRede_7.Size = new System.Drawing.Size(135, 13);
            this.label_ConfigRede_7.TabIndex = 6;
            this.label_ConfigRede_7.Text = "Ativar SQL Server Browser";
            // 
            // label_ConfigRede_5
            // 
            this.label_ConfigRede_5.AutoSize = true;
            this.label_ConfigRede_5.Location = new System.Drawing.Point(22, 29);
            this.label_ConfigRede_5.Name = "label_ConfigRede_5";
            this.label_ConfigRede_5.Size = new System.Drawing.Size(259, 13);
            this.label_ConfigRede_5.TabIndex = 5;
            this.label_ConfigRede_5.Text = "Configuração do usuário e senha do banco de dados";
            // 
            // label_ConfigRede_6
            // 
            this.label_ConfigRede_6.AutoSize = true;
            this.label_ConfigRede_6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_ConfigRede_6.Location = new System.Drawing.Point(303, 29);
            this.label_ConfigRede_6.Name = "label_ConfigRede_6";
            this.label_ConfigRede_6.Size = new System.Drawing.Size(50, 13);
            this.label_ConfigRede_6.TabIndex = 4;
            this.label_ConfigRede_6.Text = "Status: ";
            // 
            // gB_ConfigRede_2
            // 
            this.gB_ConfigRede_2.Controls.Add(this.label_ConfigRede_P2);
            this.gB_ConfigRede_2.Controls.Add(this.label_ConfigRede_4);
            this.gB_ConfigRede_2.Controls.Add(this.tb_ConfigRede_2);
            this.gB_ConfigRede_2.Controls.Add(this.label_ConfigRede_3);
            this.gB_ConfigRede_2.Location = new System.Drawing.Point(8, 146);
            this.gB_ConfigRede_2.Name = "gB_ConfigRede_2";
            this.gB_ConfigRede_2.Size = new System.Drawing.Size(409, 62);
            this.gB_ConfigRede_2.TabIndex = 6;
            this.gB_ConfigRede_2.TabStop = false;
            this.gB_ConfigRede_2.Text = "Configuração dos Protocolos do SQL";
            // 
            // label_ConfigRede_P2
            // 
            this.label_ConfigRede_P2.AutoSize = true;
            this.label_ConfigRede_P2.Location = new System.Drawing.Point(350, 30);
            this.label_ConfigRede_P2.Name = "label_ConfigRede_P2";
            this.label_ConfigRede_P2.Size = new System.Drawing.Size(53, 13);
            this.label_ConfigRede_P2.TabIndex = 6;
            this.label_ConfigRede_P2.Text = "Pendente";
            // 
            // label_ConfigRede_4
            // 
            this.label_ConfigRede_4.AutoSize = true;
            this.label_ConfigRede_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_ConfigRede_4.Location = new System.Drawing.Point(303, 30);
            this.label_ConfigRede_4.Name = "label_ConfigRede_4";
            this.label_ConfigRede_4.Size = new System.Drawing.Size(50, 13);
            this.label_ConfigRede_4.TabIndex = 2;
            this.label_ConfigRede_4.Text = "Status: ";
            // 
            // tb_ConfigRede_2
            // 
            this.tb_ConfigRede_2.Enabled = false;
            this.tb_ConfigRede_2.Location = new System.Drawing.Point(167, 27);
            this.tb_ConfigRede_2.Name = "tb_ConfigRede_2";
            this.tb_ConfigRede_2.Size = new System.Drawing.Size(130, 21);
            this.tb_ConfigRede_2.TabIndex = 1;
            // 
            // label_ConfigRede_3
            // 
            this.label_ConfigRede_3.AutoSize = true;
            this.label_ConfigRede_3.Location = new System.Drawing.Point(22, 30);
            this.label_ConfigRede_3.Name = "label_ConfigRede_3";
            this.label_ConfigRede_3.Size = new System.Drawing.Size(55, 13);
            this.label_ConfigRede_3.TabIndex = 0;
            this.label_ConfigRede_3.Text = "Porta SQL";
            // 
            // gB_ConfigRede_1
            // 
            this.gB_ConfigRede_1.Controls.Add(this.tb_ConfigRede_1);
            this.gB_ConfigRede_1.Controls.Add(this.label_ConfigRede_16);
            this.gB_ConfigRede_1.Controls.Add(this.tb_ConfigRede_3);
            this.gB_ConfigRede_1.Controls.Add(this.label_ConfigRede_1);
            this.gB_ConfigRede_1.Controls.Add(this.label_ConfigRede_P1);
            this.gB_ConfigRede_1.Controls.Add(this.label_ConfigRede_2);
            this.gB_ConfigRede_1.Location = new System.Drawing.Point(8, 35);
            this.gB_ConfigRede_1.Name = "gB_ConfigRede_1";
            this.gB_ConfigRede_1.Size = new System.Drawing.Size(409, 105);
            this.gB_ConfigRede_1.TabIndex = 5;
            this.gB_ConfigRede_1.TabStop = false;
            this.gB_ConfigRede_1.Text = "Compartilhamento da Pasta";
            // 
            // tb_ConfigRede_1
            // 
            this.tb_ConfigRede_1.Enabled = false;
            this.tb_ConfigRede_1.Location = new System.Drawing.Point(167, 29);
            this.tb_ConfigRede_1.Name = "tb_ConfigRede_1";
            this.tb_ConfigRede_1.Size = new System.Drawing.Size(130, 21);
            this.tb_ConfigRede_1.TabIndex = 9;
            // 
            // label_ConfigRede_16
            // 
            this.label_ConfigRede_16.AutoSize = true;
            this.label_ConfigRede_16.Location = new System.Drawing.Point(25, 32);
            this.label_ConfigRede_16.Name = "label_ConfigRede_16";
            this.label_ConfigRede_16.Size = new System.Drawing.Size(129, 13);
            this.label_ConfigRede_16.TabIndex = 8;
            this.label_ConfigRede_16.Text = "Caminho da Pasta Cliente";
            // 
            // tb_ConfigRede_3
            // 
            this.tb_ConfigRede_3.Enabled = false;
            this.tb_ConfigRede_3.Location = new System.Drawing.Point(167, 67);
            this.tb_ConfigRede_3.Name = "tb_ConfigRede_3";
            this.tb_ConfigRede_3.Size = new System.Drawing.Size(130, 21);
            this.tb_ConfigRede_3.TabIndex = 7;
            // 
            // label_ConfigRede_1
            // 
            this.label_ConfigRede_1.AutoSize = true;
            this.label_ConfigRede_1.Location = new System.Drawing.Point(22, 70);
            this.label_ConfigRede_1.Name = "label_ConfigRede_1";
            this.label_ConfigRede_1.Size = new System.Drawing.Size(139, 13);
            this.label_ConfigRede_1.TabIndex = 6;
            this.label_ConfigRede_1.Text = "Nome de Compartilhamento";
            // 
            // label_ConfigRede_P1
            // 
            this.label_ConfigRede_P1.AutoSize = true;
            this.label_ConfigRede_P1.Location = new System.Drawing.Point(350, 51);
            this.label_ConfigRede_P1.Name = "label_ConfigRede_P1";
            this.label_ConfigRede_P1.Size = new System.Drawing.Size(53, 13);
            this.label_ConfigRede_P1.TabIndex = 5;
            this.label_ConfigRede_P1.Text = "Pendente";
            // 
            // label_ConfigRede_2
            // 
            this.label_ConfigRede_2.AutoSize = true;
            this.label_ConfigRede_2.Cursor = System.Windows.Forms.Cursors.No;
            this.label_ConfigRede_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_ConfigRede_2.Location = new System.Drawing.Point(303, 51);
            this.label_ConfigRede_2.Name = "label_ConfigRede_2";
            this.label_ConfigRede_2.Size = new System.Drawing.Size(50, 13);
            this.label_ConfigRede_2.TabIndex = 3;
            this.label_ConfigRede_2.Text = "Status: ";
            this.button_ConfigRede.Location = new System.Drawing.Point(616, 433);
            this.button_ConfigRede.Name = "button_ConfigRede";
            this.button_ConfigRede.Size = new System.Drawing.Size(163, 38);
            this.button_ConfigRede.TabIndex = 0;
            this.button_ConfigRede.Text = "Configurar";
            this.button_ConfigRede.Click += new System.EventHandler(this.Button_ConfigRede_Click);
            this.xtraTabPage6.Controls.Add(this.labelControl10);
            this.xtraTabPage6.Controls.Add(this.labelControl11);
            this.xtraTabPage6.Controls.Add(this.panelControl5);
            this.xtraTabPage6.Controls.Add(this.labelControl8);
            this.xtraTabPage6.Controls.Add(this.labelControl7);
            this.xtraTabPage6.Controls.Add(this.button_TelaInicial_Manual);
            this.xtraTabPage6.Controls.Add(this.button_TelaInicial_Atualizar);
            this.xtraTabPage6.Controls.Add(this.labelControl6);
            this.xtraTabPage6.Controls.Add(this.sbBackup);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(798, 573);
            this.xtraTabPage6.Text = "Atualização";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl10.Location = new System.Drawing.Point(39, 308);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(687, 21);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Desejar fazer um Backup do seu Sistema? Clique no botão abaixo";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.LineColor = System.Drawing.Color.Black;
            this.labelControl11.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl11.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new System.Drawing.Point(39, 277);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(687, 19);
            this.labelControl11.TabIndex = 8;
            // 
            // panelControl5
            // 
            this.panelControl5.ContentImage = atualizadorNFeBasico.Properties.Resources.logo_atualizador;
            this.panelControl5.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 384);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(798, 189);
            this.panelControl5.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.Location = new System.Drawing.Point(469, 13);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(247, 84);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "<b>(00) 0000-0001 Marechal/Toledo</b>\r\n(00) 0000-0002 Curitiba\r\n(00) 0000-0003 Cas" +
    "cavel\r\n(00) 0000-0004 Maringá";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(39, 159);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(687, 21);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Em caso de dúvidas acesso o manual abaixo ou entre em contato com nosso suporte";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.LineColor = System.Drawing.Color.Black;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(39, 134);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(687, 19);
            this.labelControl7.TabIndex = 4;
            // 
            // button_TelaInicial_Manual
            // 
            this.button_TelaInicial_Manual.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.button_TelaInicial_Manual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_TelaInicial_Manual.Appearance.BackColor = System.Drawing.Color.Gray;
            this.button_TelaInicial_Manual.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.button_TelaInicial_Manual.Appearance.ForeColor = System.Drawing.Color.White;
            this.button_TelaInicial_Manual.Appearance.Options.UseBackColor = true;
            this.button_TelaInicial_Manual.Appearance.Options.UseFont = true;
            this.button_TelaInicial_Manual.Appearance.Options.UseForeColor = true;
            this.button_TelaInicial_Manual.Appearance.Options.UseTextOptions = true;
            this.button_TelaInicial_Manual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.button_TelaInicial_Manual.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(187)))), ((int)(((byte)(193)))));
            this.button_TelaInicial_Manual.AppearanceHovered.Options.UseBackColor = true;
            this.button_TelaInicial_Manual.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.button_TelaInicial_Manual.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.button_TelaInicial_Manual.Location = new System.Drawing.Point(104, 190);
            this.button_TelaInicial_Manual.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_TelaInicial_Manual.Name = "button_TelaInicial_Manual";
            this.button_TelaInicial_Manual.Size = new System.Drawing.Size(591, 84);
            this.button_TelaInicial_Manual.TabIndex = 3;
            this.button_TelaInicial_Manual.Text = "<B>MANUAL</b>\r\nDúvidas? Clique aqui e acesse o manual";
            this.button_TelaInicial_Manual.Click += new System.EventHandler(this.Button_TelaInicial_Manual_Click);
            // 
            // button_TelaInicial_Atualizar
            // 
            this.button_TelaInicial_Atualizar.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.button_TelaInicial_Atualizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_TelaInicial_Atualizar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(95)))), ((int)(((byte)(183)))));
            this.button_TelaInicial_Atualizar.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(95)))), ((int)(((byte)(183)))));
            this.button_TelaInicial_Atualizar.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.button_TelaInicial_Atualizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.button_TelaInicial_Atualizar.Appearance.Options.UseBackColor = true;
            this.button_TelaInicial_Atualizar.Appearance.Options.UseBorderColor = true;
            this.button_TelaInicial_Atualizar.Appearance.Options.UseFont = true;
            this.button_TelaInicial_Atualizar.Appearance.Options.UseForeColor = true;
            this.button_TelaInicial_Atualizar.Appearance.Options.UseTextOptions = true;
            this.button_TelaInicial_Atualizar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.button_TelaInicial_Atualizar.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(120)))), ((int)(((byte)(183)))));
            this.button_TelaInicial_Atualizar.AppearanceHovered.Options.UseBackColor = true;
            this.button_TelaInicial_Atualizar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.button_TelaInicial_Atualizar.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_TelaInicial_Atualizar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.button_TelaInicial_Atualizar.Location = new System.Drawing.Point(104, 48);
            this.button_TelaInicial_Atualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.button_TelaInicial_Atualizar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_TelaInicial_Atualizar.Name = "button_TelaInicial_Atualizar";
            this.button_TelaInicial_Atualizar.Size = new System.Drawing.Size(591, 84);
            this.button_TelaInicial_Atualizar.TabIndex = 2;
            this.button_TelaInicial_Atualizar.Text = "<b>ATUALIZAR</b>\r\nClique aqui para atualizar o sistema";
            this.button_TelaInicial_Atualizar.Click += new System.EventHandler(this.Button_TelaInicial_Atualizar_Click_1);
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Location = new System.Drawing.Point(0, 2);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(797, 42);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Bem vindo ao sistema de atualização da DraraZo\r\nPara continuar, clique no botão a" +
    "baixo e aguarde a conclusão do processo. ";
            // 
            // sbBackup
            // 
            this.sbBackup.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.sbBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBackup.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.sbBackup.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.sbBackup.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbBackup.Appearance.Options.UseBackColor = true;
            this.sbBackup.Appearance.Options.UseFont = true;
            this.sbBackup.Appearance.Options.UseForeColor = true;
            this.sbBackup.Appearance.Options.UseTextOptions = true;
            this.sbBackup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbBackup.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(187)))), ((int)(((byte)(193)))));
            this.sbBackup.AppearanceHovered.Options.UseBackColor = true;
            this.sbBackup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.sbBackup.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbBackup.Location = new System.Drawing.Point(104, 333);
            this.sbBackup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sbBackup.Name = "sbBackup";
            this.sbBackup.Size = new System.Drawing.Size(591, 84);
            this.sbBackup.TabIndex = 7;
            this.sbBackup.Text = "<B>BACKUP</b>\r\nSelecione a pasta onde o Backup será realizado e aguarde a conclusã" +
    "o";
            this.sbBackup.Click += new System.EventHandler(this.SbBackup_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(798, 573);
            this.xtraTabPage1.Text = "Atualização (Avançado)";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lbcStatus);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 144);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(798, 429);
            this.panelControl2.TabIndex = 1;
            // 
            // lbcStatus
            // 
            this.lbcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbcStatus.Location = new System.Drawing.Point(2, 2);
            this.lbcStatus.Name = "lbcStatus";
            this.lbcStatus.Size = new System.Drawing.Size(794, 425);
            this.lbcStatus.TabIndex = 3;
            this.lbcStatus.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lbcStatus_MeasureItem);
            this.lbcStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbcStatus_KeyDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lVersaoDisponibilizado);
            this.panelControl1.Controls.Add(this.label26);
            this.panelControl1.Controls.Add(this.label24);
            this.panelControl1.Controls.Add(this.ccbeListaEmpresasAtualizar);
            this.panelControl1.Controls.Add(this.label_VersaoAtualizador);
            this.panelControl1.Controls.Add(this.linkLabel2);
            this.panelControl1.Controls.Add(this.button_DownloadAtualizacao);
            this.panelControl1.Controls.Add(this.lVersaoOnline);
            this.panelControl1.Controls.Add(this.lVersaoDisponivel);
            this.panelControl1.Controls.Add(this.button_CarregaArquivoAtt);
            this.panelControl1.Controls.Add(this.lVersao);
            this.panelControl1.Controls.Add(this.button_IniciarAtualizacao);
            this.panelControl1.Controls.Add(this.linkLabel1);
            this.panelControl1.Controls.Add(this.groupBox8);
            this.panelControl1.Controls.Add(this.gbOpcaoInstalacao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 144);
            this.panelControl1.TabIndex = 0;
            // 
            // lVersaoDisponibilizado
            // 
            this.lVersaoDisponibilizado.AutoSize = true;
            this.lVersaoDisponibilizado.Location = new System.Drawing.Point(11, 121);
            this.lVersaoDisponibilizado.Name = "lVersaoDisponibilizado";
            this.lVersaoDisponibilizado.Size = new System.Drawing.Size(0, 13);
            this.lVersaoDisponibilizado.TabIndex = 16;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(419, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(112, 13);
            this.label26.TabIndex = 15;
            this.label26.Text = "Versão no Atualizador";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(543, 80);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(215, 13);
            this.label24.TabIndex = 14;
            this.label24.Text = "Selecione as empresas que deseja atualizar";
            // 
            // ccbeListaEmpresasAtualizar
            // 
            this.ccbeListaEmpresasAtualizar.Location = new System.Drawing.Point(587, 98);
            this.ccbeListaEmpresasAtualizar.Name = "ccbeListaEmpresasAtualizar";
            this.ccbeListaEmpresasAtualizar.Properties.AllowMultiSelect = true;
            this.ccbeListaEmpresasAtualizar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeListaEmpresasAtualizar.Properties.IncrementalSearch = true;
            this.ccbeListaEmpresasAtualizar.Size = new System.Drawing.Size(171, 20);
            this.ccbeListaEmpresasAtualizar.TabIndex = 13;
            this.ccbeListaEmpresasAtualizar.EditValueChanged += new System.EventHandler(this.ccbeListaEmpresasAtualizar_EditValueChanged);
            // 
            // label_VersaoAtualizador
            // 
            this.label_VersaoAtualizador.AutoSize = true;
            this.label_VersaoAtualizador.Location = new System.Drawing.Point(7, 148);
            this.label_VersaoAtualizador.Name = "label_VersaoAtualizador";
            this.label_VersaoAtualizador.Size = new System.Drawing.Size(118, 13);
            this.label_VersaoAtualizador.TabIndex = 12;
            this.label_VersaoAtualizador.Text = "Versão do atualizador: ";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(7, 24);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(286, 13);
            this.linkLabel2.TabIndex = 11;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Clique para obter um Status do Monitoramento do Sistema";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2_LinkClicked);
            // 
            // button_DownloadAtualizacao
            // 
            this.button_DownloadAtualizacao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_DownloadAtualizacao.ImageOptions.Image")));
            this.button_DownloadAtualizacao.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.button_DownloadAtualizacao.Location = new System.Drawing.Point(618, 18);
            this.button_DownloadAtualizacao.Name = "button_DownloadAtualizacao";
            this.button_DownloadAtualizacao.Size = new System.Drawing.Size(67, 59);
            this.button_DownloadAtualizacao.TabIndex = 10;
            this.button_DownloadAtualizacao.ToolTip = "Cliquei aqui para baixar as novas versões disponíveis";
            this.button_DownloadAtualizacao.ToolTipController = this.toolTipController1;
            this.button_DownloadAtualizacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.button_DownloadAtualizacao.Click += new System.EventHandler(this.SbDownloadAtualizacao_Click);
            // 
            // cbBackupRapido
            // 
            this.cbBackupRapido.AutoSize = true;
            this.cbBackupRapido.Location = new System.Drawing.Point(12, 26);
            this.cbBackupRapido.Name = "cbBackupRapido";
            this.cbBackupRapido.Size = new System.Drawing.Size(137, 17);
            this.cbBackupRapido.TabIndex = 0;
            this.cbBackupRapido.Text = "Realizar Backup Rápido";
            this.toolTipController1.SetToolTip(this.cbBackupRapido, resources.GetString("cbBackupRapido.ToolTip"));
            this.cbBackupRapido.UseVisualStyleBackColor = true;
            this.cbBackupRapido.CheckedChanged += new System.EventHandler(this.cbBackupRapido_CheckedChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(456, 34);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Processo Lento";
            this.toolTipController1.SetToolTip(this.label29, "tempo relativo ao tamanho do Banco de Dados, Memória Disponivel e processamento");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(553, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(125, 13);
            this.label30.TabIndex = 46;
            this.label30.Text = "Manter quantos backups";
            this.toolTipController1.SetToolTip(this.label30, "Só funcionará caso seja marcado para sempre realizar um novo backup");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(14, 92);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(329, 13);
            this.label31.TabIndex = 4;
            this.label31.Text = "Rotina de Backup -> Deseja realizar o backup com qual frequência?";
            this.toolTipController1.SetToolTip(this.label31, "Só funcionará caso seja marcado para sempre realizar um novo backup");
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(337, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(125, 13);
            this.label35.TabIndex = 49;
            this.label35.Text = "Manter quantos backups";
            this.toolTipController1.SetToolTip(this.label35, "Só funcionará caso seja marcado para sempre realizar um novo backup");
            // 
            // ceApagarArquivoLocalAposEnvio
            // 
            this.ceApagarArquivoLocalAposEnvio.AutoSize = true;
            this.ceApagarArquivoLocalAposEnvio.Location = new System.Drawing.Point(340, 33);
            this.ceApagarArquivoLocalAposEnvio.Name = "ceApagarArquivoLocalAposEnvio";
            this.ceApagarArquivoLocalAposEnvio.Size = new System.Drawing.Size(177, 17);
            this.ceApagarArquivoLocalAposEnvio.TabIndex = 49;
            this.ceApagarArquivoLocalAposEnvio.Text = "Apagar Backup local após Envio";
            this.toolTipController1.SetToolTip(this.ceApagarArquivoLocalAposEnvio, resources.GetString("ceApagarArquivoLocalAposEnvio.ToolTip"));
            this.ceApagarArquivoLocalAposEnvio.UseVisualStyleBackColor = true;
            // 
            // cbAtualizadorVM
            // 
            this.cbAtualizadorVM.AutoSize = true;
            this.cbAtualizadorVM.Location = new System.Drawing.Point(150, 26);
            this.cbAtualizadorVM.Name = "cbAtualizadorVM";
            this.cbAtualizadorVM.Size = new System.Drawing.Size(97, 17);
            this.cbAtualizadorVM.TabIndex = 49;
            this.cbAtualizadorVM.Text = "Atualizador VM";
            this.toolTipController1.SetToolTip(this.cbAtualizadorVM, "Caso marcado, não fará validação de encerrar e iniciar processos do tryerp e do" +
        " obsarix");
            this.cbAtualizadorVM.UseVisualStyleBackColor = true;
            this.cbAtualizadorVM.CheckedChanged += new System.EventHandler(this.cbAtualizadorVM_CheckedChanged);
            // 
            // lVersaoOnline
            // 
            this.lVersaoOnline.AutoSize = true;
            this.lVersaoOnline.Location = new System.Drawing.Point(7, 124);
            this.lVersaoOnline.Name = "lVersaoOnline";
            this.lVersaoOnline.Size = new System.Drawing.Size(0, 13);
            this.lVersaoOnline.TabIndex = 9;
            // 
            // lVersaoDisponivel
            // 
            this.lVersaoDisponivel.AutoSize = true;
            this.lVersaoDisponivel.Location = new System.Drawing.Point(7, 101);
            this.lVersaoDisponivel.Name = "lVersaoDisponivel";
            this.lVersaoDisponivel.Size = new System.Drawing.Size(0, 13);
            this.lVersaoDisponivel.TabIndex = 8;
            // 
            // button_CarregaArquivoAtt
            // 
            this.button_CarregaArquivoAtt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_CarregaArquivoAtt.ImageOptions.Image")));
            this.button_CarregaArquivoAtt.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.button_CarregaArquivoAtt.Location = new System.Drawing.Point(691, 18);
            this.button_CarregaArquivoAtt.Name = "button_CarregaArquivoAtt";
            this.button_CarregaArquivoAtt.Size = new System.Drawing.Size(67, 59);
            this.button_CarregaArquivoAtt.TabIndex = 6;
            this.button_CarregaArquivoAtt.ToolTip = "Carregar arquivo de atualização";
            this.button_CarregaArquivoAtt.ToolTipController = this.toolTipController1;
            this.button_CarregaArquivoAtt.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.button_CarregaArquivoAtt.Click += new System.EventHandler(this.Button_CarregaArquivoAtt_Click);
            // 
            // lVersao
            // 
            this.lVersao.AutoSize = true;
            this.lVersao.Location = new System.Drawing.Point(536, 6);
            this.lVersao.Name = "lVersao";
            this.lVersao.Size = new System.Drawing.Size(76, 13);
            this.lVersao.TabIndex = 5;
            this.lVersao.Text = "numeroVersao";
            // 
            // button_IniciarAtualizacao
            // 
            this.button_IniciarAtualizacao.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_IniciarAtualizacao.ImageOptions.Image")));
            this.button_IniciarAtualizacao.Location = new System.Drawing.Point(7, 41);
            this.button_IniciarAtualizacao.Name = "button_IniciarAtualizacao";
            this.button_IniciarAtualizacao.Size = new System.Drawing.Size(97, 53);
            this.button_IniciarAtualizacao.TabIndex = 1;
            this.button_IniciarAtualizacao.Text = "Iniciar\r\nAtualização";
            this.button_IniciarAtualizacao.Click += new System.EventHandler(this.Button_IniciarAtualizacao_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.AutoScroll = true;
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(798, 573);
            this.xtraTabPage2.Text = "Configurações";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl7);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.panelControl3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(798, 573);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.pcGDrive);
            this.groupControl7.Controls.Add(this.cbMetodoSincronizacao);
            this.groupControl7.Controls.Add(this.label14);
            this.groupControl7.Controls.Add(this.cbSincronizarBackupFTP);
            this.groupControl7.Controls.Add(this.pcFTP);
            this.groupControl7.Location = new System.Drawing.Point(12, 513);
            this.groupControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(774, 48);
            this.groupControl7.TabIndex = 3;
            this.groupControl7.Text = "Sincronizar Backup";
            // 
            // pcGDrive
            // 
            this.pcGDrive.Controls.Add(this.ceApagarArquivoLocalAposEnvio);
            this.pcGDrive.Controls.Add(this.label35);
            this.pcGDrive.Controls.Add(this.seQtdeBkpsNuvem);
            this.pcGDrive.Controls.Add(this.sbSolicitarToken);
            this.pcGDrive.Controls.Add(this.tbSecretID);
            this.pcGDrive.Controls.Add(this.tbClientID);
            this.pcGDrive.Controls.Add(this.label34);
            this.pcGDrive.Controls.Add(this.label33);
            this.pcGDrive.Controls.Add(this.label32);
            this.pcGDrive.Location = new System.Drawing.Point(12, 77);
            this.pcGDrive.Name = "pcGDrive";
            this.pcGDrive.Size = new System.Drawing.Size(756, 61);
            this.pcGDrive.TabIndex = 39;
            this.pcGDrive.Visible = false;
            // 
            // seQtdeBkpsNuvem
            // 
            this.seQtdeBkpsNuvem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seQtdeBkpsNuvem.Location = new System.Drawing.Point(468, 7);
            this.seQtdeBkpsNuvem.Name = "seQtdeBkpsNuvem";
            this.seQtdeBkpsNuvem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seQtdeBkpsNuvem.Properties.EditFormat.FormatString = "N0";
            this.seQtdeBkpsNuvem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seQtdeBkpsNuvem.Properties.Mask.EditMask = "n0";
            this.seQtdeBkpsNuvem.Properties.MaxLength = 5;
            this.seQtdeBkpsNuvem.Size = new System.Drawing.Size(117, 20);
            this.seQtdeBkpsNuvem.TabIndex = 2;
            // 
            // sbSolicitarToken
            // 
            this.sbSolicitarToken.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbSolicitarToken.ImageOptions.SvgImage")));
            this.sbSolicitarToken.Location = new System.Drawing.Point(606, 5);
            this.sbSolicitarToken.Name = "sbSolicitarToken";
            this.sbSolicitarToken.Size = new System.Drawing.Size(145, 50);
            this.sbSolicitarToken.TabIndex = 3;
            this.sbSolicitarToken.Text = "Solicitar Token";
            this.sbSolicitarToken.Click += new System.EventHandler(this.sbSolicitarToken_Click);
            // 
            // tbSecretID
            // 
            this.tbSecretID.Location = new System.Drawing.Point(60, 33);
            this.tbSecretID.Name = "tbSecretID";
            this.tbSecretID.Size = new System.Drawing.Size(271, 21);
            this.tbSecretID.TabIndex = 1;
            // 
            // tbClientID
            // 
            this.tbClientID.Location = new System.Drawing.Point(60, 6);
            this.tbClientID.Name = "tbClientID";
            this.tbClientID.Size = new System.Drawing.Size(271, 21);
            this.tbClientID.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 36);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(52, 13);
            this.label34.TabIndex = 42;
            this.label34.Text = "Secret ID";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 9);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 13);
            this.label33.TabIndex = 41;
            this.label33.Text = "Client ID";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(0, 13);
            this.label32.TabIndex = 40;
            // 
            // cbMetodoSincronizacao
            // 
            this.cbMetodoSincronizacao.Location = new System.Drawing.Point(316, 25);
            this.cbMetodoSincronizacao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbMetodoSincronizacao.Name = "cbMetodoSincronizacao";
            this.cbMetodoSincronizacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMetodoSincronizacao.Properties.Items.AddRange(new object[] {
            "FTP",
            "SFTP",
            "S3",
            "SCP",
            "WebDav",
            "GDrive"});
            this.cbMetodoSincronizacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMetodoSincronizacao.Size = new System.Drawing.Size(153, 20);
            this.cbMetodoSincronizacao.TabIndex = 0;
            this.cbMetodoSincronizacao.SelectedIndexChanged += new System.EventHandler(this.cbMetodoSincronizacao_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(184, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(126, 13);
            this.label14.TabIndex = 33;
            this.label14.Text = "Método de Sincronizaçao";
            // 
            // cbSincronizarBackupFTP
            // 
            this.cbSincronizarBackupFTP.AutoSize = true;
            this.cbSincronizarBackupFTP.Location = new System.Drawing.Point(12, 26);
            this.cbSincronizarBackupFTP.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbSincronizarBackupFTP.Name = "cbSincronizarBackupFTP";
            this.cbSincronizarBackupFTP.Size = new System.Drawing.Size(166, 17);
            this.cbSincronizarBackupFTP.TabIndex = 1;
            this.cbSincronizarBackupFTP.Text = "Sincronizar Backup na Nuvem";
            this.cbSincronizarBackupFTP.UseVisualStyleBackColor = true;

            // 
            // pcFTP
            // 
            this.pcFTP.Controls.Add(this.tbHostSincronizacao);
            this.pcFTP.Controls.Add(this.tbSenhaSincronizacao);
            this.pcFTP.Controls.Add(this.label15);
            this.pcFTP.Controls.Add(this.label16);
            this.pcFTP.Controls.Add(this.tbUsuarioSincronizacao);
            this.pcFTP.Controls.Add(this.label13);
            this.pcFTP.Location = new System.Drawing.Point(12, 50);
            this.pcFTP.Name = "pcFTP";
            this.pcFTP.Size = new System.Drawing.Size(756, 60);
            this.pcFTP.TabIndex = 40;
            // 
            // tbHostSincronizacao
            // 
            this.tbHostSincronizacao.Location = new System.Drawing.Point(60, 8);
            this.tbHostSincronizacao.Name = "tbHostSincronizacao";
            this.tbHostSincronizacao.Size = new System.Drawing.Size(375, 21);
            this.tbHostSincronizacao.TabIndex = 0;
            // 
            // tbSenhaSincronizacao
            // 
            this.tbSenhaSincronizacao.Location = new System.Drawing.Point(255, 33);
            this.tbSenhaSincronizacao.Name = "tbSenhaSincronizacao";
            this.tbSenhaSincronizacao.PasswordChar = '*';
            this.tbSenhaSincronizacao.Size = new System.Drawing.Size(180, 21);
            this.tbSenhaSincronizacao.TabIndex = 37;
            this.tbSenhaSincronizacao.UseSystemPasswordChar = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 36;
            this.label15.Text = "Usuário";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(221, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 38;
            this.label16.Text = "Senha";
            // 
            // tbUsuarioSincronizacao
            // 
            this.tbUsuarioSincronizacao.Location = new System.Drawing.Point(60, 33);
            this.tbUsuarioSincronizacao.Name = "tbUsuarioSincronizacao";
            this.tbUsuarioSincronizacao.Size = new System.Drawing.Size(154, 21);
            this.tbUsuarioSincronizacao.TabIndex = 35;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 32;
            this.label13.Text = "Host";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cbRemoveDevExpAntigos);
            this.groupControl2.Controls.Add(this.cbTransferirDevExFiles);
            this.groupControl2.Controls.Add(this.cbBaixar32Bits);
            this.groupControl2.Controls.Add(this.cbAtualizadorVM);
            this.groupControl2.Controls.Add(this.seIntervaloBackup);
            this.groupControl2.Controls.Add(this.label31);
            this.groupControl2.Controls.Add(this.cbeTipoPeriodoBackup);
            this.groupControl2.Controls.Add(this.label30);
            this.groupControl2.Controls.Add(this.seQtdeBkps);
            this.groupControl2.Controls.Add(this.cbBackupRapido);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.cbSempreNovoBackup);
            this.groupControl2.Controls.Add(this.cbNaoMinimizarTaskBar);
            this.groupControl2.Location = new System.Drawing.Point(12, 375);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(773, 134);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Opções";
            // 
            // cbRemoveDevExpAntigos
            // 
            this.cbRemoveDevExpAntigos.AutoSize = true;
            this.cbRemoveDevExpAntigos.Location = new System.Drawing.Point(534, 26);
            this.cbRemoveDevExpAntigos.Name = "cbRemoveDevExpAntigos";
            this.cbRemoveDevExpAntigos.Size = new System.Drawing.Size(238, 17);
            this.cbRemoveDevExpAntigos.TabIndex = 52;
            this.cbRemoveDevExpAntigos.Text = "Deletar Arquivos DevEx. Versoes Anteriores";
            this.cbRemoveDevExpAntigos.UseVisualStyleBackColor = true;
            // 
            // cbTransferirDevExFiles
            // 
            this.cbTransferirDevExFiles.AutoSize = true;
            this.cbTransferirDevExFiles.Location = new System.Drawing.Point(372, 26);
            this.cbTransferirDevExFiles.Name = "cbTransferirDevExFiles";
            this.cbTransferirDevExFiles.Size = new System.Drawing.Size(156, 17);
            this.cbTransferirDevExFiles.TabIndex = 51;
            this.cbTransferirDevExFiles.Text = "Transferir Arquivos DevEx.";
            this.cbTransferirDevExFiles.UseVisualStyleBackColor = true;
            // 
            // cbBaixar32Bits
            // 
            this.cbBaixar32Bits.AutoSize = true;
            this.cbBaixar32Bits.Location = new System.Drawing.Point(253, 26);
            this.cbBaixar32Bits.Name = "cbBaixar32Bits";
            this.cbBaixar32Bits.Size = new System.Drawing.Size(113, 17);
            this.cbBaixar32Bits.TabIndex = 50;
            this.cbBaixar32Bits.Text = "Baixar versão x86";
            this.cbBaixar32Bits.UseVisualStyleBackColor = true;
            // 
            // seIntervaloBackup
            // 
            this.seIntervaloBackup.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seIntervaloBackup.Location = new System.Drawing.Point(186, 107);
            this.seIntervaloBackup.Name = "seIntervaloBackup";
            this.seIntervaloBackup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seIntervaloBackup.Properties.EditFormat.FormatString = "N0";
            this.seIntervaloBackup.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seIntervaloBackup.Properties.Mask.EditMask = "n0";
            this.seIntervaloBackup.Properties.MaxLength = 5;
            this.seIntervaloBackup.Size = new System.Drawing.Size(67, 20);
            this.seIntervaloBackup.TabIndex = 48;
            // 
            // cbeTipoPeriodoBackup
            // 
            this.cbeTipoPeriodoBackup.Location = new System.Drawing.Point(12, 107);
            this.cbeTipoPeriodoBackup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTipoPeriodoBackup.Name = "cbeTipoPeriodoBackup";
            this.cbeTipoPeriodoBackup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTipoPeriodoBackup.Properties.Items.AddRange(new object[] {
            "Minutos",
            "Horas",
            "Dias"});
            this.cbeTipoPeriodoBackup.Properties.NullText = "Selecione o Período";
            this.cbeTipoPeriodoBackup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTipoPeriodoBackup.Size = new System.Drawing.Size(153, 20);
            this.cbeTipoPeriodoBackup.TabIndex = 5;
            // 
            // seQtdeBkps
            // 
            this.seQtdeBkps.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seQtdeBkps.Location = new System.Drawing.Point(480, 69);
            this.seQtdeBkps.Name = "seQtdeBkps";
            this.seQtdeBkps.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seQtdeBkps.Properties.EditFormat.FormatString = "N0";
            this.seQtdeBkps.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
