using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FraseForm.Tests
{
    /// <summary>
    /// What the tests share: the main window made as Program makes it, its private parts, the
    /// database, the message loop and the modal boxes. The headset engine is one per process, so
    /// the test command runs every test in a process of its own, on a database loaded anew.
    /// </summary>
    static class Ajuda
    {
        private const BindingFlags PRIVADO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static frmPrincipal NovoPrincipal()
        {
            frmPrincipal principal = new frmPrincipal();
            principal.Show();
            return principal;
        }

        public static T Campo<T>(object objeto, string nome)
        {
            return (T)objeto.GetType().GetField(nome, PRIVADO).GetValue(objeto);
        }

        public static string Texto(frmPrincipal principal)
        {
            return Campo<TextBox>(principal, "txtbFrases").Text;
        }

        public static Button Botao(frmPrincipal principal, int indice)
        {
            return Campo<Button[]>(principal, "arrayBtn")[indice];
        }

        public static object Consultar(string sql)
        {
            DBConnect db = new DBConnect();
            MySqlDataReader leitor = db.selectQuery(sql);
            object valor = leitor.Read() ? leitor[0] : null;
            leitor.Close();
            db.CloseConnection();
            return valor;
        }

        public static long Contar(string tabela)
        {
            return Convert.ToInt64(Consultar("select count(*) from " + tabela));
        }

        public static void Executar(string sql)
        {
            new DBConnect().executarQuery(sql);
        }

        /// <summary>
        /// Runs the message loop, as Application.Run does, until the condition holds or the
        /// time is over.
        /// </summary>
        public static bool Esperar(Func<bool> condicao, int milissegundos = 5000)
        {
            DateTime limite = DateTime.Now.AddMilliseconds(milissegundos);
            while (!condicao())
            {
                if (DateTime.Now > limite)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// When a window whose type name ends with the given name opens (a modal one included),
        /// the action runs on it. An exception of the action comes back from Falha.
        /// </summary>
        public static void AoAbrir(string tipo, Action<Form> acao)
        {
            System.Windows.Forms.Timer relogio = new System.Windows.Forms.Timer();
            relogio.Interval = 100;
            relogio.Tick += (sender, e) =>
            {
                foreach (Form janela in Application.OpenForms)
                {
                    if (janela.GetType().Name.EndsWith(tipo) && janela.Visible)
                    {
                        relogio.Stop();
                        try
                        {
                            acao(janela);
                        }
                        catch (Exception ex)
                        {
                            Falha = ex;
                            janela.Close();
                        }
                        return;
                    }
                }
            };
            relogio.Start();
        }

        public static Exception Falha;

        /// <summary>
        /// Answers the next message box, and keeps its text (Mono's MessageBoxForm holds it) in
        /// Mensagem.
        /// </summary>
        public static void Responder(DialogResult resposta)
        {
            AoAbrir("MessageBoxForm", caixa =>
            {
                Mensagem = Campo<string>(caixa, "msgbox_text");
                caixa.DialogResult = resposta;
            });
        }

        /// <summary>
        /// EmoSDK writes one line to expLog.log for every headset state it handles.
        /// </summary>
        public static int EstadosRecebidos()
        {
            using (StreamReader leitor = new StreamReader(new FileStream("expLog.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return leitor.ReadToEnd().Split('\n').Length - 1;
            }
        }

        public static string Mensagem;
    }

    /// <summary>
    /// Plays the headset's Control Panel on 127.0.0.1:3008: it takes the form's connection and
    /// sends it the headset's states, one a line.
    /// </summary>
    class PainelControle : IDisposable
    {
        private TcpListener ouvinte = new TcpListener(IPAddress.Loopback, 3008);
        private TcpClient cliente;
        private StreamWriter saida;

        public PainelControle()
        {
            ouvinte.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            ouvinte.Start();
        }

        /// <summary>
        /// Connects the form through Conexão > Conectar Control Panel and waits until the engine's
        /// Connected event has started its scan count.
        /// </summary>
        public void Conectar(frmPrincipal principal)
        {
            principal.btnConexao(Ajuda.Campo<ToolStripMenuItem>(principal, "tsMenuConControlPanel"), EventArgs.Empty);
            cliente = ouvinte.AcceptTcpClient();
            saida = new StreamWriter(cliente.GetStream());
            saida.AutoFlush = true;
            Ajuda.Esperar(() => principal.getControladorTempo().getContagemLiberada());
        }

        /// <summary>
        /// Sends one state and runs the message loop until the form has handled it.
        /// </summary>
        public void Enviar(string linha)
        {
            int recebidos = Ajuda.EstadosRecebidos();
            saida.WriteLine(linha);
            Ajuda.Esperar(() => Ajuda.EstadosRecebidos() > recebidos);
        }

        public void Dispose()
        {
            if (cliente != null)
            {
                cliente.Close();
            }
            ouvinte.Stop();
        }
    }
}
