using System.Net;
using System.Net.Sockets;

namespace atualizadorNFeBasico
{
    /// <summary>
    /// Envia datagramas UDP ao endereço e porta informados em Client.
    /// </summary>
    public class UDPSocket
    {
        private readonly Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { EnableBroadcast = true };

        public void Client(IPAddress endereco, int porta)
        {
            socket.Connect(endereco, porta);
        }

        public void Send(byte[] dados)
        {
            socket.Send(dados);
            socket.Close();
        }
    }
}
