using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace atualizadorNFeBasico.Tests
{
    /// <summary>
    /// Opens FPrincipal on its own UI thread with the given settings written to versaoAtual.xml (none: the file as it is), calls its private
    /// members there, and answers the message boxes they show (Mono's MessageBoxForm), keeping their texts.
    /// </summary>
    public sealed class Janela : IDisposable
    {
        private const BindingFlags Membros = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        public FPrincipal Form;
        public readonly List<string> Mensagens = new List<string>();
        /// <summary>Answers for the next message boxes, in order; without one a box gets its default button.</summary>
        public readonly Queue<DialogResult> Respostas = new Queue<DialogResult>();
        /// <summary>Texts for the next file dialogs (the file name) and text prompts (FuncoesGerais.InputBoxJustificativa), in order.</summary>
        public readonly Queue<string> Textos = new Queue<string>();
        private readonly Thread ui;

        public Janela(ClientesDisponiveisAtualizacao configuracoes)
        {
            configuracoes?.updateXmlVersao();
            FuncoesGerais.eventos.Clear();
            var aberta = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new FPrincipal { naoMinimizarAoIniciar = true };
                // Mono's WindowsFormsSynchronizationContext posts (BackgroundWorker's progress and completion) to a
                // control made on the first UI thread of the process; each window here has a thread of its own.
                var postagens = new Control();
                postagens.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", Membros).SetValue(null, postagens);
                Form.Shown += (s, e) => aberta.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            aberta.WaitOne();
        }

        /// <summary>Calls a member of the form on its UI thread and waits for it, answering message boxes meanwhile.</summary>
        public object Chamar(string metodo, params object[] argumentos)
        {
            MethodInfo m = typeof(FPrincipal).GetMethods(Membros).First(c => c.Name == metodo && c.GetParameters().Length == argumentos.Length);
            IAsyncResult chamada = Form.BeginInvoke(new Func<object>(() => m.Invoke(Form, argumentos)));
            while (!chamada.AsyncWaitHandle.WaitOne(200))
                Form.Invoke(new Action(ResponderMensagens));
            return Form.EndInvoke(chamada);
        }

        /// <summary>Waits until the condition holds, answering message boxes meanwhile.</summary>
        public void Esperar(Func<bool> pronto, int segundos = 120)
        {
            for (DateTime limite = DateTime.Now.AddSeconds(segundos); !pronto(); Thread.Sleep(200))
            {
                if (DateTime.Now > limite) throw new TimeoutException();
                Form.Invoke(new Action(ResponderMensagens));
            }
            Form.Invoke(new Action(ResponderMensagens));
            // An answered box ends its own message loop; the caller goes on once it has.
            while ((bool)Form.Invoke(new Func<bool>(() => Application.OpenForms.Cast<Form>().Any(c => c.GetType().Name == "MessageBoxForm"))))
                Thread.Sleep(50);
        }

        public T Campo<T>(string nome)
        {
            return (T)Form.Invoke(new Func<object>(() => typeof(FPrincipal).GetField(nome, Membros).GetValue(Form)));
        }

        public void Executar(Action<FPrincipal> acao)
        {
            Form.Invoke(new Action(() => acao(Form)));
        }

        private void ResponderMensagens()
        {
            foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(c => c.GetType().Name == "MessageBoxForm").ToList())
            {
                Mensagens.Add((string)caixa.GetType().GetField("msgbox_text", Membros).GetValue(caixa));
                var botoes = (Button[])caixa.GetType().GetField("buttons", Membros).GetValue(caixa);
                // Mono's buttons set the box's result when clicked and keep DialogResult.None themselves: found by their text.
                string resposta = Respostas.Count > 0 ? Respostas.Dequeue().ToString() : null;
                botoes.First(b => b != null && (resposta == null || b.Text == resposta)).PerformClick();
            }
            foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(c => c.GetType().Name == "DialogForm" && Textos.Count > 0).ToList())
            {
                var dialogo = (FileDialog)caixa.GetType().GetField("owner", Membros).GetValue(caixa);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Membros).GetValue(dialogo)).Text = Textos.Dequeue();
                ((Button)typeof(FileDialog).GetField("openSaveButton", Membros).GetValue(dialogo)).PerformClick();
            }
            foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(c => c.GetType() == typeof(DevExpress.XtraEditors.XtraForm) && Textos.Count > 0).ToList())
            {
                caixa.Controls.OfType<TextBox>().Single().Text = Textos.Dequeue();
                caixa.Controls.OfType<Button>().Single().PerformClick();
            }
        }

        public void Dispose()
        {
            Form.Invoke(new Action(Application.ExitThread));
            // Now and then Mono loses the quit of a window that has just closed a message box: its thread, a
            // background one, is then left to end with the process.
            ui.Join(10000);
            SoltarEventos();
        }

        /// <summary>Detaches the forms opened so far from FuncoesGerais' static events (each form adds its handlers).</summary>
        public static void SoltarEventos()
        {
            foreach (FieldInfo evento in typeof(FuncoesGerais).GetFields(Membros).Where(c => typeof(Delegate).IsAssignableFrom(c.FieldType)))
                evento.SetValue(null, null);
        }
    }
}
