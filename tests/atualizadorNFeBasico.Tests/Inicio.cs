/*
 * Checks that starting the program through its entry point opens a main window listing the
 * companies saved with updateXmlVersao just before. Program.Main runs by reflection with
 * /naominimizar on a thread of its own. The test polls Application.OpenForms until a visible
 * FPrincipal appears. It then reads that window's private configuracoesEmpresas on the window's
 * own thread and ends the message loop so the thread can be joined.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class Inicio
    {
        [Fact]
        public void ProgramaAbreAJanelaComAsEmpresasDoVersaoAtual()
        {
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "EmpresaA" });
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "EmpresaB" });
            configuracoes.updateXmlVersao();

            List<string> carregadas = null;
            var main = typeof(FPrincipal).Assembly.GetType("atualizadorNFeBasico.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Exception erro = null;
            // Exceptions from Main are caught into erro so they are checked after the join instead
            // of escaping the thread.
            var programa = new Thread(() => { try { main.Invoke(null, new object[] { new[] { "/naominimizar" } }); } catch (Exception ex) { erro = ex; } });
            // A Windows Forms message loop needs a single-threaded apartment.
            programa.SetApartmentState(ApartmentState.STA);
            programa.Start();
            // At most 600 polls 100 ms apart, about 60 seconds, stopping as soon as carregadas has
            // been filled.
            for (int i = 0; i < 600 && carregadas == null; i++)
            {
                Thread.Sleep(100);
                var janela = Application.OpenForms.OfType<FPrincipal>().FirstOrDefault(f => f.Visible);
                // Invoke runs the lambda on the window's thread. There the private field can be
                // read, and Application.Exit ends that thread's loop so Join at the end returns.
                janela?.Invoke(new Action(() =>
                {
                    var empresas = (ClientesDisponiveisAtualizacao)typeof(FPrincipal).GetField("configuracoesEmpresas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(janela);
                    carregadas = empresas.Empresas.Select(c => c.nomeEmpresaCpfCnpj).ToList();
                    Application.Exit();
                }));
            }
            Assert.True(programa.Join(30000));
            // Its window stays attached to FuncoesGerais' events, as a Janela's does until it is disposed.
            Janela.SoltarEventos();
            Assert.Null(erro);
            Assert.Equal(new[] { "EmpresaA", "EmpresaB" }, carregadas);
        }
    }
}
