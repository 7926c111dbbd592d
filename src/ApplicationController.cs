using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace atualizadorNFeBasico
{
    /// <summary>
    /// Roda o formulário principal como aplicação de instância única.
    /// </summary>
    public class ApplicationController : WindowsFormsApplicationBase
    {
        public ApplicationController(Form formPrincipal)
        {
            IsSingleInstance = true;
            MainForm = formPrincipal;
        }
    }
}
