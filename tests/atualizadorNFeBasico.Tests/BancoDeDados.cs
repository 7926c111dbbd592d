/*
 * Checks database access on a fresh company database from the SQL fixture, both through the Entity
 * Framework context LanriLinEntities and through BancoDados.versaoBancoDados.
 */
using System;
using System.Linq;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class BancoDeDados : IClassFixture<ServidorSql>
    {
        private readonly ServidorSql servidor;

        public BancoDeDados(ServidorSql servidor)
        {
            this.servidor = servidor;
        }

        [Fact]
        public void EntityFrameworkGravaEAlteraEventoBackup()
        {
            var empresa = servidor.CriarEmpresa("BancoEF");
            int id;
            using (var contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
            {
                var evento = new EventosBackup { caminho = "/bkp/", idnFalha = false, mensagem = "feito", dataHora = new DateTime(2026, 12, 1, 10, 0, 0) };
                contexto.AddToEventosBackup(evento);
                contexto.SaveChanges();
                // SaveChanges fills in the generated id. Changing the tracked entity and saving
                // again updates that same row, which a second context then reads back with
                // idnFalha true.
                id = evento.id;
                evento.idnFalha = true;
                contexto.SaveChanges();
            }
            using (var contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
            {
                var lido = contexto.EventosBackup.Single(c => c.id == id);
                Assert.True(lido.idnFalha);
                Assert.Equal("feito", lido.mensagem);
            }
        }

        [Fact]
        public void VersaoDoBancoLidaPeloSmo()
        {
            var empresa = servidor.CriarEmpresa("BancoVersao");
            // A fresh company database reports version 1, while a database that does not exist
            // gives -1 rather than an exception.
            Assert.Equal(1, new BancoDados().versaoBancoDados(empresa));
            empresa.nomeBancoDados = "NaoExiste";
            Assert.Equal(-1, new BancoDados().versaoBancoDados(empresa));
        }
    }
}
