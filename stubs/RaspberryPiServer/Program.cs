// A stand-in for the program on the Raspberry Pi, not that program: it answers each request by
// sending back the bytes that it received.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace RaspberryPiServer {
    public static class Program {
        public static void Main(string[] args) {
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? Convert.ToInt32(args[0]) : 50001);

            listener.Start();
            Serve(listener);
        }

        /// <summary>
        /// Takes connections one after another until the process is stopped; each is echoed
        /// until the client closes it.
        /// </summary>
        public static void Serve(TcpListener listener) {
            byte[] buffer = new byte[4096];

            while (true) {
                using (TcpClient client = listener.AcceptTcpClient()) {
                    try {
                        NetworkStream stream = client.GetStream();
                        int count;

                        while ((count = stream.Read(buffer, 0, buffer.Length)) > 0) {
                            stream.Write(buffer, 0, count);
                            Console.WriteLine(Encoding.UTF8.GetString(buffer, 0, count));
                        }
                    }

                    // A client that reads less than it was sent resets the connection on close.
                    catch (IOException) { }
                }
            }
        }
    }
}
