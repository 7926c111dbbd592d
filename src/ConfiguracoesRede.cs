/*
 * Prepares a Windows machine so other stations can reach a client's folder and SQL Server
 * instance. It grants Everyone modify rights on the folder and publishes it with net share,
 * enables the TCP and named-pipe protocols and IP entries of the instance, starts SQL Browser,
 * adds firewall rules and enables discovery and file-sharing rule groups. Each static method works
 * on its own, mostly by building command text and running it through an in-process PowerShell
 * instance. State travels in ClienteAtualizador: caminhoCliente, instaciaSQL and
 * nomePastaClienteRede, which CompartilhaPasta may rename. Most failures become null or false, but
 * ConfigCompartilhamento rethrows and ObterIPLocal throws.
 */
using System;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Net;
using System.Net.Sockets;

namespace atualizadorNFeBasico
{
    class ConfiguracoesRede
    {
        /// <summary>
        /// Aplica o compartilhamento de rede na pasta do cliente
        /// </summary>
        /// <param name="empresa">Informações do cliente que contém o caminho da pasta compartilhada</param>
        internal static string CompartilhaPasta(ClienteAtualizador empresa)
        {
            // A missing folder returns null before any permission or share change is attempted.
            if (!System.IO.Directory.Exists(empresa.caminhoCliente)) { return null; }

            try
            {
                // The rule uses the World SID rather than a group name, so it resolves to Everyone
                // whatever the system language is. ObjectInherit plus ContainerInherit with
                // PropagationFlags.None applies it to the folder, its files and its subfolders.
                System.Security.AccessControl.DirectorySecurity sec = System.IO.Directory.GetAccessControl(empresa.caminhoCliente);
                System.Security.Principal.SecurityIdentifier everyone = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null);
                sec.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(everyone, System.Security.AccessControl.FileSystemRights.Modify | System.Security.AccessControl.FileSystemRights.Synchronize, System.Security.AccessControl.InheritanceFlags.ObjectInherit |
                                                                                                            System.Security.AccessControl.InheritanceFlags.ContainerInherit, System.Security.AccessControl.PropagationFlags.None,
                                                                                                 System.Security.AccessControl.AccessControlType.Allow));
                System.IO.Directory.SetAccessControl(empresa.caminhoCliente, sec);
            }
            catch (Exception)
            {
                // Any failure while reading or writing the ACL ends here with null, so no share is
                // attempted.
                return null;
            }


            // verifica se pasta ja compartilhada
            string pCompartilhada = PastaCompartilhada(empresa);

            // PastaCompartilhada appends a backslash to the share path, so this match only
            // succeeds when caminhoCliente ends with exactly one backslash. When it matches, the
            // folder is already shared under the expected name and only the folder name is
            // returned.
            if (pCompartilhada == empresa.caminhoCliente)
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(empresa.caminhoCliente);
                return di.Name;
            }

            // The expected share name exists but points to another folder, so a new name is built
            // from the folder and its grandparent. For caminhoCliente C:\A\B\C\ this gives C_B,
            // which is stored back into the client object and used by the later steps.
            if (pCompartilhada != null && pCompartilhada != empresa.caminhoCliente)
            {
                string nCliente = System.IO.Path.GetFileName(System.IO.Directory.GetParent(System.IO.Directory.GetParent(empresa.caminhoCliente).ToString()).ToString());
                empresa.nomePastaClienteRede = System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(empresa.caminhoCliente)) + "_" + nCliente;
            }

            RunspaceConfiguration runspaceConfiguration = RunspaceConfiguration.Create();
            using (Runspace runspace = RunspaceFactory.CreateRunspace(runspaceConfiguration))
            {
                // Drops the last character, the trailing backslash, so C:\A\B\C\ is passed to net
                // share as C:\A\B\C.
                string pathP = empresa.caminhoCliente.Substring(0, empresa.caminhoCliente.Length - 1);

                // The whole name=path pair becomes one single-quoted PowerShell literal, with
                // embedded quotes doubled so they cannot close it. Share X for C:\D'A gives net
                // share 'X=C:\D''A'.
                string com = "net share '" + (empresa.nomePastaClienteRede + "=" + pathP).Replace("'", "''") + "'";

                PowerShell PowerShellInstance = PowerShell.Create();
                try
                {
                    PowerShellInstance.AddScript(com);

                    // The output is only echoed to the console; success is decided by querying the
                    // shares again below.
                    System.Collections.ObjectModel.Collection<PSObject> invoke = PowerShellInstance.Invoke();

                    foreach (var item in invoke)
                    {
                        Console.WriteLine(item.ToString());
                    }

                }
                catch (Exception)
                {
                    return null;
                }
                finally
                {
                    PowerShellInstance.Dispose();
                }

                // verifica se criou o compartilhado.
                pCompartilhada = PastaCompartilhada(empresa);
                // Succeeds only if the share now registered under nomePastaClienteRede points to
                // this folder, and returns that share name.
                if (pCompartilhada == empresa.caminhoCliente)
                {
                    return empresa.nomePastaClienteRede;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Verifica se a pasta já tem um compartilhamento criado. Será utilizado para verificar se existe o compartilhado criado pelo sistema
        /// </summary>
        /// <param name="empresa">Informações do cliente que contém o nome do compartilhamento</param>
        /// <returns></returns>
        private static string PastaCompartilhada(ClienteAtualizador empresa)
        {
            // Opens a fresh runspace, lists every Win32_Share through WMI and returns the path of
            // the first share whose name equals nomePastaClienteRede, with a backslash appended.
            // It returns null when no share has that name. The name comparison is ordinal and
            // case-sensitive.
            Runspace runspace = RunspaceFactory.CreateRunspace();
            runspace.Open();
            Pipeline pipeline = runspace.CreatePipeline();
            pipeline.Commands.AddScript("get-wmiobject win32_share");
            Collection<PSObject> PSOutput = pipeline.Invoke();
            runspace.Close();
            foreach (var outputItem in PSOutput)
            {
                string name = outputItem.Properties["Name"].Value as string;
                string path = outputItem.Properties["Path"].Value as string;

                if (name == empresa.nomePastaClienteRede)
                {
                    return path + "\\";
                }
            }

            return null;
        }

        /// <summary>
        /// Verifica se ativa o protocolo 1433 e 1434
        /// </summary>
        internal static bool ConfigProtocoloSQL(ClienteAtualizador empresa)
        {
            // A client without an instance name gets false at once, before any command runs.
            if (empresa.instaciaSQL == null) { return false; }
            string instancia;
            // For SERVIDOR\SQLEXPRESS only SQLEXPRESS is kept, since the SMO and registry lookups
            // use the instance name alone.
            if (empresa.instaciaSQL.Contains("\\"))
            {
                instancia = empresa.instaciaSQL.Split('\\')[1];
            }
            else
            {
                // A name without a backslash is used as written. Only the exact text localhost is
                // mapped to MSSQLSERVER.
                instancia = empresa.instaciaSQL;
                // quando é a instância padrão
                if (instancia == "localhost") instancia = "MSSQLSERVER";
            }

            // The local machine name fills the ManagedComputer part of the SMO URIs below.
            string maquina = System.Environment.MachineName;

            // The bypass is scoped to the current process, so the machine-wide policy is left
            // unchanged.
            string comExecutionPolicy = "Set-ExecutionPolicy Bypass -scope Process -Force";

            string comRestrictedMOD = @"Import-Module ""sqlps""";

            // Creates the WMI ManagedComputer object in $wmi. The TCP and named-pipe scripts read
            // that variable, so this script must be invoked before them on the same instance.
            string comLoadAMO = @"$smo = 'Microsoft.SqlServer.Management.Smo.'
$wmi = new-object($smo + 'Wmi.ManagedComputer')";
            // Looks up the Tcp protocol of the instance through the SMO URI, sets IsEnabled and
            // commits it with Alter. The NP script below does the same for named pipes.
            string comChangeProtocolTCP = @"$uri = ""ManagedComputer[@Name = '" + maquina + @"'] / ServerInstance[@Name = '" + instancia + @"'] / ServerProtocol[@Name = 'Tcp']""
$Tcp = $wmi.GetSmoObject($uri)
$Tcp.IsEnabled = $true
$Tcp.Alter()
$Tcp";

            string comChangeProtocolNP = @"$uri = ""ManagedComputer[@Name = '" + maquina + @"'] / ServerInstance[@Name = '" + instancia + @"'] / ServerProtocol[@Name = 'Np']""
$Np = $wmi.GetSmoObject($uri)
$Np.IsEnabled = $true
$Np.Alter()
$Np";

            // Walks the SQL Server registry keys with MSSQL in their name and only continues for
            // keys whose default value is non-empty. Under the subkey containing the instance
            // name, it opens SuperSocketNetLib\tcp. If TCP is enabled there, it sets Enabled to 1
            // on every IP subkey that has an IpAddress value and outputs that address.
            string comChangeProtocolIPS = @"Get-ChildItem -Path 'HKLM:\SOFTWARE\Microsoft\Microsoft SQL Server' | Where-Object {$_.Name -like '*MSSQL*'} | foreach {
$props = Get-ItemProperty -path $_.PSPath;
try{
$InstanceName = $props.psobject.Properties[""(default)""].value;
}
catch{$InstanceName = """";}
if ($InstanceName.length -gt 0) {
foreach ($key in Get-ChildItem -path $_.pspath){
if ($key.name -like ""*" + instancia + @"*"")
{
Set-Location -path $key.pspath;
cd .\SuperSocketNetLib\tcp -ErrorAction SilentlyContinue;
$TCPKey = Get-Location;
if ($TCPKey -like '*SuperSocketNetLib*') {
$TCPProps = Get-ItemProperty $TCPKey;
$Enabled = $TCPProps.psobject.Properties[""enabled""].value;
if ($Enabled -eq 1){
foreach ($Key in gci $TCPKey) {
$IPprops = Get-ItemProperty $Key.pspath;
$IPAddress = $IPProps.psobject.Properties[""IpAddress""].Value;
if ($IPAddress -ne $null){
Set-Location $Key.pspath;
Set-ItemProperty -path. -name ""Enabled"" -value 1;
$IPAddress
}
}
}
}
}
}
}
}";

            // The six scripts run in sequence on this one instance and share its runspace. This
            // sharing lets variables set by one script, such as $wmi, be seen by later ones.
            using (PowerShell powerShellInstance = PowerShell.Create())
            {
                try
                {
                    Collection<PSObject> executionResults = powerShellInstance.AddScript(comExecutionPolicy).Invoke();
                    foreach (PSObject outputItem in executionResults)
                    {
                        FuncoesGerais.adicionarEvento(outputItem.ToString());
                    }

                    Collection<PSObject> executionResults2 = powerShellInstance.AddScript(comRestrictedMOD).Invoke();
                    foreach (PSObject outputItem in executionResults2)
                    {
                        FuncoesGerais.adicionarEvento(outputItem.ToString());
                    }

                    Collection<PSObject> executionResults3 = powerShellInstance.AddScript(comLoadAMO).Invoke();
                    foreach (PSObject outputItem in executionResults3)
                    {
                        FuncoesGerais.adicionarEvento(outputItem.ToString());
                    }

                    Collection<PSObject> executionResults4 = powerShellInstance.AddScript(comChangeProtocolTCP).Invoke();
                    foreach (PSObject outputItem in executionResults4)
                    {
                        FuncoesGerais.adicionarEvento(outputItem.ToString());
                    }

                    Collection<PSObject> executionResults5 = powerShellInstance.AddScript(comChangeProtocolNP).Invoke();
                    foreach (PSObject outputItem in executionResults5)
                    {
                        FuncoesGerais.adicionarEvento(outputItem.ToString());
                    }

                    Collection<PSObject> executionResults6 = powerShellInstance.AddScript(comChangeProtocolIPS).Invoke();
                    foreach (PSObject outputItem in executionResults6)
                    {
                        // Items from the registry script are checked for null before they are
                        // logged.
                        if (outputItem != null)
                            FuncoesGerais.adicionarEvento(outputItem.ToString());
                    }
                }
                catch (Exception)
                {
                    // A failure at any step returns false. Steps that already ran stay applied.
                    return false;
                }
                finally
                {
                    powerShellInstance.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// Configura o SA
        /// </summary>
        /// <param name="empresa"></param>
        /// <returns></returns>
        internal static bool ConfigSA(ClienteAtualizador empresa)
        {
            BancoDados bancoDados = new BancoDados();
            return bancoDados.ConfiguraSA(empresa);
        }

        /// <summary>
        /// Ativa o serviço SQL Browser
        /// </summary>
        /// <returns></returns>
        internal static bool AtivaSQLBrowser()
        {
            // SQL Browser answers UDP queries that map named instances to their ports, so named
            // instances can be reached from other stations.
            return OperacoesServicos.AtivaServico("SQLBrowser");
        }

        /// <summary>
        /// Aplica as regras de firewall na estação, SQLServer 2019\MSSQL15.SQLEXPRESS ou MSSQL14.SQLEXPRESS
        /// </summary>
        internal static bool AdicionaRegrasFirewall(ClienteAtualizador empresa)
        {
            string comFirewall1436Private = string.Empty;

            string comFirewall1436PrivateUDP = string.Empty;

            string comFirewallSQLPrivate2017 = string.Empty;

            string comFirewallSQLPrivate2014 = string.Empty;

            string comFirewallSQLPrivate2008 = string.Empty;

            string instancia;
            // Without a backslash the default instance MSSQLSERVER is assumed whatever the text
            // is. This differs from ConfigProtocoloSQL, which maps only localhost.
            if (empresa.instaciaSQL.Contains("\\"))
            {
                instancia = empresa.instaciaSQL.Split('\\')[1];
            }
            else
            {
                instancia = "MSSQLSERVER";
            }


            // A version value of 7 selects netsh syntax. Every other value uses the NetFirewall
            // cmdlets.
            if (OperacoesServicos.ObterVersaoWindows() == 7)
            {
                comFirewall1436Private = "netsh advfirewall firewall add rule name=\"drarazo - Porta 1436 TCP\" dir=in action=allow protocol=TCP localport=1436 profile=private";

                comFirewall1436PrivateUDP = "netsh advfirewall firewall add rule name=\"drarazo - Porta 1436 UDP\" dir=in action=allow protocol=UDP localport=1436 profile=private";

                // Program rules point at sqlservr.exe inside the version folder plus the instance.
                // With SQLEXPRESS this line gives C:\Program Files\Microsoft SQL
                // Server\MSSQL12.SQLEXPRESS\MSSQL\Binn\sqlservr.exe.
                comFirewallSQLPrivate2014 = "netsh advfirewall firewall add rule name=\"drarazo - Microsoft SQL Server 2014\" dir=in action=allow program=\"C:\\Program Files\\Microsoft SQL Server\\MSSQL12." + instancia + @"\MSSQL\Binn\sqlservr.exe"" enable=yes profile=private";

                comFirewallSQLPrivate2008 = "netsh advfirewall firewall add rule name=\"drarazo - Microsoft SQL Server 2008\" dir=in action=allow program=\"C:\\Program Files\\Microsoft SQL Server\\MSSQL10_50." + instancia + @"\MSSQL\Binn\sqlservr.exe"" enable=yes profile=private";
            }
            else
            {
                comFirewall1436Private = "New-NetFirewallRule -DisplayName \"drarazo - Porta 1436 TCP\" -Direction Inbound -LocalPort 1436 -Protocol TCP -Action Allow -Profile private";

                comFirewall1436PrivateUDP = "New-NetFirewallRule -DisplayName \"drarazo - Porta 1436 UDP\" -Direction Inbound -LocalPort 1436 -Protocol UDP -Action Allow -Profile private";

                comFirewallSQLPrivate2017 = "New-NetFirewallRule -DisplayName \"drarazo - Microsoft SQL Server 2017\" -Direction Inbound -Action Allow -Program \"C:\\Program Files\\Microsoft SQL Server\\MSSQL14." + instancia + @"\MSSQL\Binn\sqlservr.exe"" -Enable True -Profile private";

                comFirewallSQLPrivate2014 = "New-NetFirewallRule -DisplayName \"drarazo - Microsoft SQL Server 2014\" -Direction Inbound -Action Allow -Program \"C:\\Program Files\\Microsoft SQL Server\\MSSQL12."+ instancia + @"\MSSQL\Binn\sqlservr.exe"" -Enable True -Profile private";

                // On this branch the variable named for 2008 carries the rule named for 2019 under
                // the MSSQL15 folder.
                comFirewallSQLPrivate2008 = "New-NetFirewallRule -DisplayName \"drarazo - Microsoft SQL Server 2019\" -Direction Inbound -Action Allow -Program \"C:\\Program Files\\Microsoft SQL Server\\MSSQL15."+ instancia + @"\MSSQL\Binn\sqlservr.exe"" -Enable True -Profile private";
            }

            PowerShell PowerShellInstance = PowerShell.Create();
            try
            {
                // Commands are cleared between calls, so each Invoke runs only the single script
                // just added.
                PowerShellInstance.AddScript(comFirewall1436Private);
                PowerShellInstance.Invoke();
                PowerShellInstance.Commands.Clear();
                PowerShellInstance.AddScript(comFirewall1436PrivateUDP);
                PowerShellInstance.Invoke();
                PowerShellInstance.Commands.Clear();
                PowerShellInstance.AddScript(comFirewallSQLPrivate2017);
                PowerShellInstance.Invoke();
                PowerShellInstance.Commands.Clear();
                PowerShellInstance.AddScript(comFirewallSQLPrivate2014);
                PowerShellInstance.Invoke();
                PowerShellInstance.Commands.Clear();
                PowerShellInstance.AddScript(comFirewallSQLPrivate2008);
                PowerShellInstance.Invoke();

                // True is returned only when all five calls complete without throwing. Rules are
                // added for every version path, whether or not that version is installed.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                PowerShellInstance.Dispose();
            }
        }

        // 17/05/2022 correção de custumizada - configurar compartilhamento de rede nas estações desse cliente
        internal static bool ConfigCompartilhamento()
        {
            string comFirewallDescobertaPrivate = null;
            string comFirewallNetworkPrivate = null;
            string comFirewallCompartilhamentoPrivate = null;
            string comFirewallFilePrivate = null;

            // Each rule group is enabled under both its Portuguese and its English name, so the
            // commands match whichever display language the system uses.
            if (OperacoesServicos.ObterVersaoWindows() == 7)
            {
                comFirewallDescobertaPrivate = "netsh advfirewall firewall set rule group=\"Descoberta de Rede\" new enable=Yes";

                comFirewallNetworkPrivate = "netsh advfirewall firewall set rule group=\"Network Discovery\" new enable=Yes";

                comFirewallCompartilhamentoPrivate = "netsh advfirewall firewall set rule group=\"Compartilhamento de arquivo e impressora\" new enable=Yes";

                comFirewallFilePrivate = "netsh advfirewall firewall set rule group=\"File and Printer Sharing\" new enable=Yes";
            }
            else
            {
                // The cmdlet branch limits the change to the private profile, while the netsh
                // branch above sets no profile.
                comFirewallDescobertaPrivate = "Set-NetFirewallRule -DisplayGroup \"Descoberta de Rede\" -Enabled True -Profile private";

                comFirewallNetworkPrivate = "Set-NetFirewallRule -DisplayGroup \"Network Discovery\" -Enabled True -Profile private";

                comFirewallCompartilhamentoPrivate = "Set-NetFirewallRule -DisplayGroup \"Compartilhamento de arquivo e impressora\" -Enabled True -Profile private";

                comFirewallFilePrivate = "Set-NetFirewallRule -DisplayGroup \"File And Printer Sharing\" -Enabled True -Profile private";
            }

            PowerShell PowerShellInstance = PowerShell.Create();
            try
            {
                PowerShellInstance.AddScript(comFirewallDescobertaPrivate);
                PowerShellInstance.Invoke();
                PowerShellInstance.Commands.Clear();
                PowerShellInstance.AddScript(comFirewallNetworkPrivate);
                PowerShellInstance.Invoke();
                PowerShellInstance.Commands.Clear();
                PowerShellInstance.AddScript(comFirewallCompartilhamentoPrivate);
                PowerShellInstance.Invoke();
                PowerShellInstance.Commands.Clear();
                PowerShellInstance.AddScript(comFirewallFilePrivate);
                PowerShellInstance.Invoke();
            }
            catch (Exception)
            {
                // Unlike the other methods, errors here propagate to the caller, so a false return
                // never happens.
                throw;
            }
            finally
            {
                PowerShellInstance.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Obtem o IP da Máquina
        /// </summary>
        /// <returns></returns>
        public static string ObterIPLocal()
        {
            // Resolves the machine's own host name and returns the first IPv4 address in the order
            // DNS lists them, skipping IPv6 entries.
            IPHostEntry enderecos = Dns.GetHostEntry(Dns.GetHostName());

            foreach (IPAddress ip in enderecos.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }

            // A host with no IPv4 address raises an exception instead of returning null.
            throw new Exception("Não existem adaptadores IPv4 neste computador!");
        }
    }
}
