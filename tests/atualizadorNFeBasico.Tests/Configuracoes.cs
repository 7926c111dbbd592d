/*
 * Checks the current-version XML file: updateXmlVersao writes the whole list, updateValuesEmpresa
 * changes one field of one company, found by name, in the file, and getVersaoAtual reads it back.
 * The second test shows that a truncated file and a missing one both read as null.
 */
using System.IO;
using System.Linq;
using atualizadorNFeBasico;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class Configuracoes
    {
        [Fact]
        public void GravaLeEAlteraVersaoAtual()
        {
            string arquivo = Ambiente.ArquivoVersaoAtual;
            var configuracoes = new ClientesDisponiveisAtualizacao { versaoSistema = 7 };
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "EmpresaA", caminhoBackup = "/bkp/a/" });
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "EmpresaB", caminhoBackup = "/bkp/b/" });
            configuracoes.updateXmlVersao();

            // Only EmpresaB's path changes; EmpresaA keeps its own.
            configuracoes.updateValuesEmpresa("EmpresaB", "caminhoBackup", "/outro/");
            // A field never set before is written for EmpresaA only, so EmpresaB reads back null.
            configuracoes.updateValuesEmpresa("EmpresaA", "acessToken", "token");
            var lida = new ClientesDisponiveisAtualizacao().getVersaoAtual(arquivo);

            Assert.Equal(7, lida.versaoSistema);
            Assert.Equal(new[] { "/bkp/a/", "/outro/" }, lida.Empresas.Select(c => c.caminhoBackup));
            Assert.Equal(new[] { "token", null }, lida.Empresas.Select(c => c.acessToken));
        }

        [Fact]
        public void VersaoAtualAusenteOuQuebradoDevolveNull()
        {
            string quebrado = Path.GetTempFileName();
            File.WriteAllText(quebrado, "<ClientesDisponiveisAtualizacao><Empresas>");
            Assert.Null(new ClientesDisponiveisAtualizacao().getVersaoAtual(quebrado));
            Assert.Null(new ClientesDisponiveisAtualizacao().getVersaoAtual(quebrado + ".naoexiste"));
        }
    }
}
