// Stand-in for the climate unit, a device that is not rebuilt here. It listens on 127.0.0.1
// port 2211; for each connection it reads the request up to '@', prints it, and answers
// "&temperature&humidity&serial" from its command line:
//   ClimateUnit.exe SERIAL TEMP HUMD [TEMP HUMD ...]
// The pairs are answered in turn, the last one repeated.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ClimateUnit
{
    public class Unit
    {
        public const int Port = 2211;
        private readonly string[] args;
        private int answered = 0;

        public Unit(string[] args)
        {
            this.args = args;
        }

        /// <summary>
        /// Reads one request up to '@', answers it with the next reading and returns the request.
        /// </summary>
        public string Answer(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            StringBuilder request = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                request.Append((char)b);
                if (b == '@')
                {
                    break;
                }
            }
            int pair = Math.Min(answered++, (args.Length - 1) / 2 - 1);
            byte[] reply = Encoding.ASCII.GetBytes("&" + args[1 + 2 * pair] + "&" + args[2 + 2 * pair] + "&" + args[0]);
            stream.Write(reply, 0, reply.Length);
            return request.ToString();
        }

        static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: ClimateUnit.exe SERIAL TEMP HUMD [TEMP HUMD ...]");
                return;
            }
            Unit unit = new Unit(args);
            TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Console.WriteLine("Climate unit stand-in on 127.0.0.1:" + Port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine(unit.Answer(client));
                }
            }
        }
    }
}
