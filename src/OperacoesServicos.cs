/*
 * Controls the local machine: it finds and ends processes by name prefix, checks for administrator
 * rights, reads the Windows release through WMI, and enables or restarts Windows services. Both
 * service methods end in TestarServico, so their result is the service's state after the work and
 * not the outcome of the commands. IniciaServidor starts the server executable from the company's
 * server folder and does not wait for it.
 */
using System;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.ServiceProcess;
using System.Diagnostics;
using System.Security.Principal;
using System.Management;

namespace atualizadorNFeBasico
{
    static class OperacoesServicos
    {
        /// <summary>
        /// Matching is by prefix, so a process name that only begins with name also counts; the
        /// search stops at the first match.
        /// </summary>
        public static bool ProcessoExistente(string name)
        {
            Process[] arrProcesses = Process.GetProcesses();
            foreach (Process p in arrProcesses)
            {
                if (p.ProcessName.StartsWith(name))
                { return true; }
            }
            return false;
        }

        /// <summary>
        /// Only the first matching process is ended. With caminho set, the process directory plus a
        /// trailing separator must equal caminho exactly, so "C:\Srv\" matches "C:\Srv\app.exe" but
        /// "C:\Srv" never does; only this branch waits for the exit.
        /// </summary>
        public static bool EncontrarEFinalizarProcesso(string name, string caminho="")
        {
            foreach (Process p in Process.GetProcesses())
            {
                if (p.ProcessName.StartsWith(name))
                {
                    if (!string.IsNullOrWhiteSpace(caminho))
                    {
                        string pathP = Path.GetDirectoryName(p.MainModule.FileName) + Path.DirectorySeparatorChar;
                        if(pathP == caminho)
                        {
                            p.Kill();
                            p.WaitForExit();
                            return true;
                        }
                    }
                    else
                    {
                        p.Kill();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// IsInRole reads the current token, so under UAC it is true only when the process runs
        /// elevated.
        /// </summary>
        public static bool ProcessoRodandoComoAdmin()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Splits the caption on spaces and dots and looks for a whole token: "Microsoft Windows
        /// 8.1 Pro" yields "8" and returns 8. A caption with none of 7, 8 or 10 gives -2, and no
        /// caption gives -1.
        /// </summary>
        public static int ObterVersaoWindows()
        {
            ManagementObjectSearcher objMOS = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
            ManagementObjectCollection objMOC = objMOS.Get();
            object OSName = objMOC.Cast<ManagementObject>().Select(x => x.GetPropertyValue("Caption")).FirstOrDefault();
            if (OSName != null)
            {
                string versaoWindows = OSName.ToString();

                if (versaoWindows.Split(' ', '.').Contains("7"))
                {
                    return 7;
                }
                else if (versaoWindows.Split(' ', '.').Contains("8"))
                {
                    return 8;
                }
                else if (versaoWindows.Split(' ', '.').Contains("10"))
                {
                    return 10;
                }
                else
                {
                    return -2;//Desconhecido
                }
            }

            return -1;//Não foi possivel obter
        }

        public static bool AtivaServico(string nomeServico)
        {
            PowerShell PowerShellInstance = PowerShell.Create();

            try
            {
                // Set-Service and Start-Service run as two statements in one Invoke, so the
                // startup type is set before the start. Errors that do not stop the pipeline are
                // not thrown, so the outcome is read through TestarServico.
                PowerShellInstance.AddCommand("Set-Service").AddParameter("Name", nomeServico).AddParameter("StartupType", "Automatic");
                PowerShellInstance.AddStatement().AddCommand("Start-Service").AddParameter("Name", nomeServico);

                // invoke execution on the pipeline (collecting output)
                PowerShellInstance.Invoke();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                PowerShellInstance.Dispose();
            }

            return TestarServico(nomeServico);
        }

        /// <summary>
        /// A stopped service skips Stop. Both waits have no timeout and block until the state is
        /// reached. Any exception, such as one from an unknown service name, returns false before
        /// the final check.
        /// </summary>
        public static bool ReiniciarServico(string nomeServico)
        {
            ServiceController service = new ServiceController(nomeServico);
            try
            {
                if (service.Status != ServiceControllerStatus.Stopped)
                    service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped);
                service.Start();
                service.WaitForStatus(ServiceControllerStatus.Running);
            }
            catch
            {
                return false;
            }
            finally
            {
                service.Dispose();
            }

            return TestarServico(nomeServico);


        }

        /// <summary>
        /// Only Running counts; StartPending or Paused give false.
        /// </summary>
        private static bool TestarServico(string nomeServico)
        {
            using (ServiceController serviceController = new ServiceController(nomeServico))
            {
                return (serviceController.Status == ServiceControllerStatus.Running);
            }
        }

        internal static void IniciaServidor(ClienteAtualizador empresa)
        {
            Process processoProcurarAtualizacao = new Process();
            ProcessStartInfo startInfoProcurarAtualizacao = new ProcessStartInfo();
            startInfoProcurarAtualizacao.WorkingDirectory = empresa.caminhoServidor;
            startInfoProcurarAtualizacao.FileName = Path.Combine(empresa.caminhoServidor, "ObsaRix.exe");


            processoProcurarAtualizacao.StartInfo = startInfoProcurarAtualizacao;
            processoProcurarAtualizacao.Start();
        }
    }
}
