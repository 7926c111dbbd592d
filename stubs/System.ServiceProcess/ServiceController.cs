// Stand-in for System.ServiceProcess (Windows service manager): services listed in a table file (SERVICOS_STANDIN_FILE, default servicos.txt beside the exe); Start runs the service's command, Stop ends it.
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus { Stopped = 1, Running = 4, Paused = 7 }

    // A table line is "service name<TAB>display name<TAB>command".
    // The command runs through /bin/sh from the table's folder; its pid is kept in <service name>.pid there.
    // A running service stopped with SIGSTOP reads as Paused, and Continue sends SIGCONT.
    public class ServiceController : Component
    {
        string name, displayName;

        public ServiceController() { MachineName = "."; }

        public ServiceController(string name) : this() { this.name = name; }

        /// <summary>
        /// MachineName is only stored and shown in messages. Every action here works on the local
        /// system, whatever machine it names.
        /// </summary>
        public string MachineName { get; set; }

        public string ServiceName { get => Entry()[0]; set => name = value; }

        public string DisplayName { get => Entry()[1]; set => displayName = value; }

        /// <summary>
        /// Each read checks /proc afresh, where the library's ServiceController caches the status
        /// until Refresh is called.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                try
                {
                    string stat = File.ReadAllText("/proc/" + File.ReadAllText(PidFile).Trim() + "/stat");
                    char state = stat.Substring(stat.LastIndexOf(')') + 1).Trim()[0];
                    return state == 'Z' || state == 'X' ? ServiceControllerStatus.Stopped : state == 'T' ? ServiceControllerStatus.Paused : ServiceControllerStatus.Running;
                }
                catch (IOException)
                {
                    return ServiceControllerStatus.Stopped;
                }
            }
        }

        public static ServiceController[] GetServices()
        {
            return Table().Select(f => new ServiceController(f[0])).ToArray();
        }

        /// <summary>
        /// The library's Start only asks the service manager to start the service and returns. This
        /// one waits up to 500 ms and throws if the command has already exited by then.
        /// </summary>
        public void Start()
        {
            if (Status != ServiceControllerStatus.Stopped)
                throw new InvalidOperationException($"Cannot start service {ServiceName} on computer '{MachineName}': an instance of the service is already running.");
            string comando = "exec " + Entry()[2];
            var inicio = new ProcessStartInfo("/bin/sh", "-c \"" + comando.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
            inicio.UseShellExecute = false;
            inicio.WorkingDirectory = Path.GetDirectoryName(PidFile);
            Process processo = Process.Start(inicio);
            File.WriteAllText(PidFile, processo.Id.ToString());
            if (processo.WaitForExit(500))
                throw new InvalidOperationException($"Cannot start service {ServiceName} on computer '{MachineName}': its command ended with code {processo.ExitCode}.");
        }

        public void Stop()
        {
            if (Status == ServiceControllerStatus.Stopped)
                throw new InvalidOperationException($"Cannot stop service {ServiceName} on computer '{MachineName}': the service has not been started.");
            // Stop ends the process at once through Process.Kill, instead of sending a stop
            // request the service could handle.
            Process.GetProcessById(Pid).Kill();
        }

        public void Continue()
        {
            if (Status == ServiceControllerStatus.Stopped)
                throw new InvalidOperationException($"Cannot resume service {ServiceName} on computer '{MachineName}': the service has not been started.");
            kill(Pid, 18); // SIGCONT
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
                Thread.Sleep(250);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            for (DateTime limite = DateTime.Now + timeout; Status != desiredStatus; Thread.Sleep(250))
                if (DateTime.Now > limite)
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
        }

        [DllImport("libc")]
        static extern int kill(int pid, int sig);

        static string TableFile => Environment.GetEnvironmentVariable("SERVICOS_STANDIN_FILE") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servicos.txt");

        static string[][] Table()
        {
            if (!File.Exists(TableFile))
                return new string[0][];
            return File.ReadAllLines(TableFile).Select(l => l.Split('\t')).Where(f => f.Length == 3).ToArray();
        }

        // The service is looked up by its name, or by its display name when only that was given.
        string[] Entry()
        {
            bool porNome = !string.IsNullOrEmpty(name);
            return Table().FirstOrDefault(f => string.Equals(porNome ? f[0] : f[1], porNome ? name : displayName, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException($"Service {(porNome ? name : displayName)} was not found on computer '{MachineName}'.");
        }

        string PidFile => Path.Combine(Path.GetDirectoryName(Path.GetFullPath(TableFile)), Entry()[0] + ".pid");

        int Pid => int.Parse(File.ReadAllText(PidFile).Trim());
    }
}
