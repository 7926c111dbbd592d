/*
 * A fixed-layout control that shows the installed version and the latest stable and unstable
 * version numbers. The user picks one of those two or types another, and the button copies the
 * choices into read-only properties and closes the host form. The caller reads
 * ClicadoFazerDownload after the form closes: false means it was closed without choosing, and the
 * other properties then still hold their defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace atualizadorNFeBasico
{
    /// <summary>
    /// Tela de escolha da versão a baixar: estável, instável ou outra, e se atualiza as empresas após o download.
    /// </summary>
    public class ucSelecionarVersaoDownload : UserControl
    {
        public bool ClicadoFazerDownload { get; private set; }
        public VersoesDownload versaoSelecionada { get; private set; }
        public int versaoOutraSelecionada { get; private set; }
        public bool atualizarAposDownload { get; private set; }

        private readonly RadioButton rbEstavel = new RadioButton() { Location = new Point(12, 40), Width = 300, Checked = true };
        private readonly RadioButton rbInstavel = new RadioButton() { Location = new Point(12, 66), Width = 300 };
        private readonly RadioButton rbOutra = new RadioButton() { Location = new Point(12, 92), Width = 120, Text = "Outra versão:" };
        /// <summary>
        /// Minimum stays at NumericUpDown's default of 0; with this Maximum it bounds what the
        /// constructor may assign.
        /// </summary>
        private readonly NumericUpDown nudOutra = new NumericUpDown() { Location = new Point(135, 92), Width = 90, Maximum = 100000 };
        private readonly CheckBox cbAtualizarAposDownload = new CheckBox() { Location = new Point(12, 124), Width = 300, Text = "Atualizar as empresas após o download", Checked = true };
        private readonly Button btFazerDownload = new Button() { Location = new Point(12, 156), Width = 300, Height = 28, Text = "Fazer Download" };

        public ucSelecionarVersaoDownload(int versaoInstalada, int ultimaVersaoEstavel, int ultimaVersaoInstavel)
        {
            Size = new Size(330, 195);
            rbEstavel.Text = "Versão Estável (" + ultimaVersaoEstavel + ")";
            rbInstavel.Text = "Versão Instável (" + ultimaVersaoInstavel + ")";
            // Assigning a Value outside Minimum..Maximum throws, so the installed version is
            // clamped first: -3 shows as 0, and 250000 shows as 100000.
            nudOutra.Value = Math.Min(Math.Max(versaoInstalada, 0), 100000);
            btFazerDownload.Click += BtFazerDownload_Click;
            Controls.AddRange(new Control[] {
                new Label() { Location = new Point(12, 12), Width = 300, Text = "Versão instalada: " + versaoInstalada },
                rbEstavel, rbInstavel, rbOutra, nudOutra, cbAtualizarAposDownload, btFazerDownload });
        }

        private void BtFazerDownload_Click(object sender, EventArgs e)
        {
            // Stable wins over unstable, and Outra is the fallback when neither is checked.
            // versaoOutraSelecionada is copied either way, so it only means something for Outra.
            versaoSelecionada = rbEstavel.Checked ? VersoesDownload.Estavel : rbInstavel.Checked ? VersoesDownload.Instavel : VersoesDownload.Outra;
            versaoOutraSelecionada = (int)nudOutra.Value;
            atualizarAposDownload = cbAtualizarAposDownload.Checked;
            ClicadoFazerDownload = true;
            // With no host form nothing closes, but the properties have already been set.
            FindForm()?.Close();
        }
    }
}
