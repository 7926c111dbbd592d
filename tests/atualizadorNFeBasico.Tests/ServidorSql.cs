/*
 * Launches SqlServer.exe under mono as a child process on a free loopback port, with its data in a
 * unique temp folder, and waits for its first output line before any test runs. CriarEmpresa
 * writes a renamed copy of LanriLin.sql into that folder and runs it through the same executable
 * in script mode against the running server. It then returns a ClienteAtualizador that points at
 * the new database, with the sa password encrypted the way the application reads it. Dispose kills
 * the server and waits for it to exit, leaving the data folder on disk.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with a new data folder, for the tests of one class.
    /// </summary>
    public sealed class ServidorSql : IDisposable
    {
        public const string SenhaSa = "Senha@123";
        public readonly int Porta = Ambiente.PortaLivre();
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
        private readonly Process processo;

        public ServidorSql()
        {
            processo = Process.Start(new ProcessStartInfo("mono", $"SqlServer.exe {Porta} \"{Pasta}\" {SenhaSa}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            // ReadLine blocks until the server writes its first line, so the constructor returns
            // only once the server reports it is listening; any other first line fails the
            // fixture.
            Assert.StartsWith("SQL Server stand-in listening", processo.StandardOutput.ReadLine());
        }

        /// <summary>Creates the database from LanriLin.sql under another name and returns a company that uses it.</summary>
        public ClienteAtualizador CriarEmpresa(string nomeBanco)
        {
            string script = Path.Combine(Pasta, nomeBanco + ".sql");
            // Every occurrence of LanriLin in the script is replaced, so nomeBanco "BancoCerto"
            // yields a database named BancoCerto; distinct names keep the tests that share one
            // server apart.
            File.WriteAllText(script, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanriLin.sql")).Replace("LanriLin", nomeBanco));
            var carga = Process.Start(new ProcessStartInfo("mono", $"SqlServer.exe script {Porta} {SenhaSa} \"{script}\"")
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            carga.WaitForExit();
            // A non-zero exit code from the script run fails the test before any company is
            // returned.
            Assert.Equal(0, carga.ExitCode);
            return new ClienteAtualizador
            {
                nomeEmpresaCpfCnpj = nomeBanco,
                nomeBancoDados = nomeBanco,
                instaciaSQL = "127.0.0.1," + Porta,
                usuarioBD = "sa",
                senhaBD = OperacoesArquivos.EncryptString(SenhaSa, OperacoesArquivos.codChave)
            };
        }

        public void Dispose()
        {
            processo.Kill();
            processo.WaitForExit();
        }
    }
}
