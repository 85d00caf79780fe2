using System;
using System.Net.Sockets;
using System.Text;

namespace SpyClassLibrary {
    public class SpyClass : IDisposable {
        private TcpClient client = new TcpClient();
        private byte[] buffer;

        /// <summary>
        /// A failed connect is not thrown; it leaves IsConnect false for the caller to check.
        /// The length is the size of the receive buffer.
        /// </summary>
        public SpyClass(string host, int port, int length) {
            buffer = new byte[length];

            try {
                client.Connect(host, port);
            }

            catch (SocketException) { }
        }

        public bool IsConnect {
            get {
                return client.Connected;
            }
        }

        public void Send(string request) {
            byte[] bytes = Encoding.UTF8.GetBytes(request);

            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// One read only, so a reply longer than the buffer is cut at its length.
        /// </summary>
        public string Receive() {
            int count = client.GetStream().Read(buffer, 0, buffer.Length);

            return Encoding.UTF8.GetString(buffer, 0, count);
        }

        public void Dispose() {
            client.Close();
        }
    }
}
