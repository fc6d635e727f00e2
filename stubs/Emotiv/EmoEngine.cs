// Stand-in for the headset SDK's engine: the headset and its SDK are not on this machine.
// It reads the headset's states as text lines, one state a line (the format is in README.md):
// from standard input after Connect, or from a TCP connection after RemoteConnect.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Emotiv
{
    public class EmoEngine
    {
        public delegate void EmoEngineConnectedEventHandler(object sender, EmoEngineEventArgs e);
        public delegate void EmoEngineDisconnectedEventHandler(object sender, EmoEngineEventArgs e);
        public delegate void UserAddedEventHandler(object sender, EmoEngineEventArgs e);
        public delegate void UserRemovedEventHandler(object sender, EmoEngineEventArgs e);
        public delegate void EmoStateUpdatedEventHandler(object sender, EmoStateUpdatedEventArgs e);
        public delegate void EmoEngineEmoStateUpdatedEventHandler(object sender, EmoStateUpdatedEventArgs e);
        public delegate void ExpressivEmoStateUpdatedEventHandler(object sender, EmoStateUpdatedEventArgs e);
        public delegate void AffectivEmoStateUpdatedEventHandler(object sender, EmoStateUpdatedEventArgs e);

        public event EmoEngineConnectedEventHandler EmoEngineConnected;
        public event EmoEngineDisconnectedEventHandler EmoEngineDisconnected;
        public event UserAddedEventHandler UserAdded;
        public event UserRemovedEventHandler UserRemoved;
        public event EmoStateUpdatedEventHandler EmoStateUpdated;
        public event EmoEngineEmoStateUpdatedEventHandler EmoEngineEmoStateUpdated;
        public event ExpressivEmoStateUpdatedEventHandler ExpressivEmoStateUpdated;
        public event AffectivEmoStateUpdatedEventHandler AffectivEmoStateUpdated;

        private static readonly EmoEngine instancia = new EmoEngine();

        /// <summary>
        /// Events wait here until ProcessEvents raises them on the caller's thread.
        /// </summary>
        private readonly Queue<Action> fila = new Queue<Action>();
        private readonly Stopwatch tempoConexao = new Stopwatch();
        private TextReader entrada;
        private TcpClient cliente;
        private bool lendoConsole;
        private int gyroX;
        private int gyroY;

        public static EmoEngine Instance
        {
            get { return instancia; }
        }

        /// <summary>
        /// The headset on this machine: its states are read from standard input.
        /// </summary>
        public void Connect()
        {
            Conectar(Console.In);
            // One thread reads standard input for the whole process; a new connection reuses it.
            if (!lendoConsole)
            {
                lendoConsole = true;
                IniciarLeitura(Console.In);
            }
        }

        /// <summary>
        /// The Control Panel or the composer: its states are read from a TCP connection.
        /// </summary>
        public void RemoteConnect(string ip, ushort porta)
        {
            try
            {
                cliente = new TcpClient(ip, porta);
            }
            catch (SocketException ex)
            {
                throw new EmoEngineException("Cannot connect to " + ip + ":" + porta + " (" + ex.Message + ")", ex.ErrorCode);
            }
            TextReader leitor = new StreamReader(cliente.GetStream());
            Conectar(leitor);
            IniciarLeitura(leitor);
        }

        public void Disconnect()
        {
            if (entrada == null)
            {
                throw new EmoEngineException("Not connected", 1);
            }
            entrada = null;
            if (cliente != null)
            {
                cliente.Close();
                cliente = null;
            }
            lock (fila)
            {
                // States that were not processed belong to the closed connection.
                fila.Clear();
            }
            Enfileirar(() => EmoEngineDisconnected?.Invoke(this, new EmoEngineEventArgs(0)));
        }

        /// <summary>
        /// Raises the queued events until the queue is empty or the time is over. A handler may
        /// call it again.
        /// </summary>
        public void ProcessEvents(int maxMilliseconds)
        {
            Stopwatch tempo = Stopwatch.StartNew();
            while (tempo.ElapsedMilliseconds <= maxMilliseconds)
            {
                Action evento;
                lock (fila)
                {
                    if (fila.Count == 0)
                    {
                        return;
                    }
                    evento = fila.Dequeue();
                }
                evento();
            }
        }

        public void HeadsetGyroRezero(uint userId)
        {
            lock (fila)
            {
                gyroX = 0;
                gyroY = 0;
            }
        }

        /// <summary>
        /// Returns the last gyro line's deltas once; later reads give zero until the next one.
        /// </summary>
        public void HeadsetGetGyroDelta(uint userId, ref int x, ref int y)
        {
            lock (fila)
            {
                x = gyroX;
                y = gyroY;
                gyroX = 0;
                gyroY = 0;
            }
        }

        /// <summary>
        /// No trained profile is kept by this stand-in, so the profile is empty.
        /// </summary>
        public Profile GetUserProfile(uint userId)
        {
            return new Profile(new byte[0]);
        }

        private void Conectar(TextReader leitor)
        {
            entrada = leitor;
            tempoConexao.Restart();
            Enfileirar(() => EmoEngineConnected?.Invoke(this, new EmoEngineEventArgs(0)));
            Enfileirar(() => UserAdded?.Invoke(this, new EmoEngineEventArgs(0)));
        }

        private void IniciarLeitura(TextReader leitor)
        {
            Thread leitura = new Thread(() => Ler(leitor));
            leitura.IsBackground = true;
            leitura.Start();
        }

        private void Ler(TextReader leitor)
        {
            try
            {
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    if (leitor == entrada)
                    {
                        ReceberEstado(linha);
                    }
                }
            }
            catch (IOException)
            {
                // The connection was closed by Disconnect.
            }
            catch (ObjectDisposedException)
            {
            }
            if (leitor == entrada)
            {
                Enfileirar(() => UserRemoved?.Invoke(this, new EmoEngineEventArgs(0)));
            }
        }

        private void ReceberEstado(string linha)
        {
            EmoState estado;
            try
            {
                estado = new EmoState(linha, (float)tempoConexao.Elapsed.TotalSeconds);
            }
            catch (FormatException)
            {
                Console.Error.WriteLine("Emotiv stand-in: line not understood: " + linha);
                return;
            }
            lock (fila)
            {
                if (estado.TemGyro)
                {
                    gyroX = estado.GyroX;
                    gyroY = estado.GyroY;
                }
            }
            EmoStateUpdatedEventArgs args = new EmoStateUpdatedEventArgs(0, estado);
            Enfileirar(() => EmoStateUpdated?.Invoke(this, args));
            Enfileirar(() => EmoEngineEmoStateUpdated?.Invoke(this, args));
            Enfileirar(() => ExpressivEmoStateUpdated?.Invoke(this, args));
            Enfileirar(() => AffectivEmoStateUpdated?.Invoke(this, args));
        }

        private void Enfileirar(Action evento)
        {
            lock (fila)
            {
                fila.Enqueue(evento);
            }
        }
    }

    public class EmoEngineEventArgs : EventArgs
    {
        public uint userId;

        public EmoEngineEventArgs(uint userId)
        {
            this.userId = userId;
        }
    }

    public class EmoStateUpdatedEventArgs : EmoEngineEventArgs
    {
        public EmoState emoState;

        public EmoStateUpdatedEventArgs(uint userId, EmoState emoState) : base(userId)
        {
            this.emoState = emoState;
        }
    }

    public class Profile
    {
        private byte[] dados;

        public Profile(byte[] dados)
        {
            this.dados = dados;
        }

        public byte[] GetBytes()
        {
            return dados;
        }
    }

    public class EmoEngineException : Exception
    {
        public int ErrorCode { get; private set; }

        public EmoEngineException(string message, int errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
