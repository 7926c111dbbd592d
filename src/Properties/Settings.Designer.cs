namespace atualizadorNFeBasico.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\TryERP\\Cliente\\")]
        public string caminhoCliente {
            get {
                return ((string)(this["caminhoCliente"]));
            }
            set {
                this["caminhoCliente"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\TryERP\\Servidor\\")]
        public string caminhoServidor {
            get {
                return ((string)(this["caminhoServidor"]));
            }
            set {
                this["caminhoServidor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\TryERP\\Backup\\")]
        public string caminhoBackup {
            get {
                return ((string)(this["caminhoBackup"]));
            }
            set {
                this["caminhoBackup"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\TryERP\\BancoDados\\")]
        public string caminhoBancoDados {
            get {
                return ((string)(this["caminhoBancoDados"]));
            }
            set {
                this["caminhoBancoDados"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LanriLin")]
        public string nomeBancoDados {
            get {
                return ((string)(this["nomeBancoDados"]));
            }
            set {
                this["nomeBancoDados"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string instanciaServidorBanco {
            get {
                return ((string)(this["instanciaServidorBanco"]));
            }
            set {
                this["instanciaServidorBanco"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool windowsAuthentication {
            get {
                return ((bool)(this["windowsAuthentication"]));
            }
            set {
                this["windowsAuthentication"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sa")]
        public string usuarioBanco {
            get {
                return ((string)(this["usuarioBanco"]));
            }
            set {
                this["usuarioBanco"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string senhaBanco {
            get {
                return ((string)(this["senhaBanco"]));
            }
            set {
                this["senhaBanco"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool naoMinimizarParaTaskBar {
            get {
                return ((bool)(this["naoMinimizarParaTaskBar"]));
            }
            set {
                this["naoMinimizarParaTaskBar"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ServidorAtivo {
            get {
                return ((bool)(this["ServidorAtivo"]));
            }
            set {
                this["ServidorAtivo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clienteNomeRede {
            get {
                return ((string)(this["clienteNomeRede"]));
            }
            set {
                this["clienteNomeRede"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1433")]
        public int portaSQL {
            get {
                return ((int)(this["portaSQL"]));
            }
            set {
                this["portaSQL"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool realizarBackupAutomatico {
            get {
                return ((bool)(this["realizarBackupAutomatico"]));
            }
            set {
                this["realizarBackupAutomatico"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool atualizarSistemaAutomaticamente {
            get {
                return ((bool)(this["atualizarSistemaAutomaticamente"]));
            }
            set {
                this["atualizarSistemaAutomaticamente"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool sempreSalvarNovoBackup {
            get {
                return ((bool)(this["sempreSalvarNovoBackup"]));
            }
            set {
                this["sempreSalvarNovoBackup"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string copiarBackupPara {
            get {
                return ((string)(this["copiarBackupPara"]));
            }
            set {
                this["copiarBackupPara"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool idnSincronizarBackupNuvem {
            get {
                return ((bool)(this["idnSincronizarBackupNuvem"]));
            }
            set {
                this["idnSincronizarBackupNuvem"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string metodoSincronizacao {
            get {
                return ((string)(this["metodoSincronizacao"]));
            }
            set {
                this["metodoSincronizacao"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string hostSincronizacao {
            get {
                return ((string)(this["hostSincronizacao"]));
            }
            set {
                this["hostSincronizacao"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string usuarioSincronizacao {
            get {
                return ((string)(this["usuarioSincronizacao"]));
            }
            set {
                this["usuarioSincronizacao"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string senhaSincronizacao {
            get {
                return ((string)(this["senhaSincronizacao"]));
            }
            set {
                this["senhaSincronizacao"] = value;
            }
        }
    }
}
