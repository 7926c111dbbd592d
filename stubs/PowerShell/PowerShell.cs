// Stand-in for System.Management.Automation (PowerShell host): Invoke appends the commands to a log (POWERSHELL_STANDIN_LOG, default powershell.log beside the exe) and returns no objects; of what they ask, only Start-Service is carried out, on the services stand-in (System.ServiceProcess). Nothing is written to the error stream.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text.RegularExpressions;

namespace System.Management.Automation
{
    public class PSArgumentException : ArgumentException
    {
    }

    public class PSPropertyInfo
    {
        public object Value { get; }
    }

    public class PSObject
    {
        public Dictionary<string, PSPropertyInfo> Properties { get; } = new Dictionary<string, PSPropertyInfo>();
    }

    public class ErrorRecord
    {
        public Exception Exception { get; }
    }

    public sealed class PSDataStreams
    {
        public Collection<ErrorRecord> Error { get; } = new Collection<ErrorRecord>();
    }

    // Statements are joined with "; ", the commands of one statement with " | ".
    public sealed class PSCommand
    {
        internal readonly List<string> instrucoes = new List<string> { "" };

        internal void Acrescenta(string texto, string separador)
        {
            int i = instrucoes.Count - 1;
            instrucoes[i] += (instrucoes[i] == "" ? "" : separador) + texto;
        }

        public void Clear()
        {
            instrucoes.Clear();
            instrucoes.Add("");
        }

        public override string ToString() => string.Join("; ", instrucoes);
    }

    public sealed class PowerShell : IDisposable
    {
        PowerShell() { }

        public static PowerShell Create() => new PowerShell();

        public PSCommand Commands { get; } = new PSCommand();

        public PSDataStreams Streams { get; } = new PSDataStreams();

        public bool HadErrors => Streams.Error.Count > 0;

        public PowerShell AddScript(string script)
        {
            Commands.Acrescenta(script, " | ");
            return this;
        }

        public PowerShell AddCommand(string cmdlet)
        {
            Commands.Acrescenta(cmdlet, " | ");
            return this;
        }

        public PowerShell AddParameter(string parameterName, object value)
        {
            // The value becomes quoted text, so arrays, switches and script blocks reach the log
            // as strings; PowerShell binds the object itself.
            Commands.Acrescenta("-" + parameterName + " '" + Convert.ToString(value).Replace("'", "''") + "'", " ");
            return this;
        }

        public PowerShell AddStatement()
        {
            Commands.instrucoes.Add("");
            return this;
        }

        public Collection<PSObject> Invoke()
        {
            // Only a statement that is exactly Start-Service with one -Name, as AddCommand and
            // AddParameter build it, is acted on: AddCommand("Start-Service").AddParameter("Name",
            // "a'b") gives Start-Service -Name 'a''b' and starts a'b. A Start-Service inside a
            // script, a pipe or with other parameters is only logged.
            foreach (Match servico in Commands.instrucoes.Select(i => Regex.Match(i, "^Start-Service -Name '((?:[^']|'')*)'$")).Where(m => m.Success))
            {
                try
                {
                    new ServiceController(servico.Groups[1].Value.Replace("''", "'")).Start();
                }
                catch (InvalidOperationException)
                {
                    // As in PowerShell, a service that is missing, already running or fails to start is no terminating error.
                }
            }
            return Registro.Anota(Commands.ToString());
        }

        public void Dispose() { }
    }

    static class Registro
    {
        internal static Collection<PSObject> Anota(string comandos)
        {
            string arquivo = Environment.GetEnvironmentVariable("POWERSHELL_STANDIN_LOG") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "powershell.log");
            File.AppendAllText(arquivo, comandos + Environment.NewLine);
            return new Collection<PSObject>();
        }
    }
}

namespace System.Management.Automation.Runspaces
{
    public class PSSnapInException : Exception
    {
    }

    public sealed class RunspaceConfiguration
    {
        public static RunspaceConfiguration Create() => new RunspaceConfiguration();
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace() => new Runspace();

        public static Runspace CreateRunspace(RunspaceConfiguration runspaceConfiguration) => new Runspace();
    }

    public class Runspace : IDisposable
    {
        public void Open() { }

        public void Close() { }

        public Pipeline CreatePipeline() => new Pipeline();

        public void Dispose() { }
    }

    public sealed class CommandCollection
    {
        internal readonly List<string> scripts = new List<string>();

        public void AddScript(string scriptContents) => scripts.Add(scriptContents);
    }

    public class Pipeline
    {
        public CommandCollection Commands { get; } = new CommandCollection();

        public Collection<PSObject> Invoke() => Registro.Anota(string.Join(" | ", Commands.scripts));
    }
}
