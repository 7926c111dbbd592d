using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace atualizadorNFeBasico.Tests
{
    /// <summary>
    /// The program keeps versaoAtual.xml beside the running executable, which under dotnet test is the test host.
    /// </summary>
    static class Ambiente
    {
        public static string ArquivoVersaoAtual => Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "versaoAtual.xml");
    }
}
