// Stand-in for the display's WiFi module (a device, not rebuilt here): it listens on
// 127.0.0.1:10000, reads the frames that vfdTCP sends, prints a line for each, answers the
// address request with the address the connection reached it at, and appends firmware chunks
// to firmware.img beside this program.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WiFiModule
{
    static class Program
    {
        static readonly string image = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "firmware.img");
        static readonly object fileLock = new object();

        static void Main()
        {
            File.WriteAllBytes(image, new byte[0]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 10000);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:10000, firmware image " + image);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        // Serves one connection until the form closes it.
        static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        int first = stream.ReadByte();
                        if (first < 0) return;
                        if (first == 'A') Credentials(stream);
                        else if (first == 'S') Command(client, stream);
                        else if (first == 0xA5) Firmware(stream);
                        else Console.WriteLine("unknown byte 0x" + first.ToString("X2"));
                    }
                }
                catch (EndOfStreamException) { }
                catch (IOException) { }
            }
        }

        static byte[] Read(Stream stream, int count)
        {
            byte[] data = new byte[count];
            for (int got = 0; got < count; )
            {
                int n = stream.Read(data, got, count - got);
                if (n <= 0) throw new EndOfStreamException();
                got += n;
            }
            return data;
        }

        // "AT+AP=<name>,<password>" CR LF; the 'A' is already read.
        static void Credentials(Stream stream)
        {
            MemoryStream line = new MemoryStream();
            for (int b; (b = stream.ReadByte()) != '\n'; )
            {
                if (b < 0) throw new EndOfStreamException();
                line.WriteByte((byte)b);
            }
            string text = Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r');
            string[] np = text.Substring("T+AP=".Length).Split(new char[] { ',' }, 2);
            Console.WriteLine("AT+AP: name " + np[0] + ", password " + (np.Length > 1 ? np[1] : ""));
        }

        // 'S', cmd, n, then n bytes ending in CR LF; the 'S' is already read.
        static void Command(TcpClient client, Stream stream)
        {
            byte[] head = Read(stream, 2);
            byte[] body = Read(stream, head[1]);
            if (head[0] == 'z')
            {
                if (body[0] == 1)
                {
                    IPAddress reached = ((IPEndPoint)client.Client.LocalEndPoint).Address;
                    stream.Write(reached.GetAddressBytes(), 0, 4);
                    Console.WriteLine("address request: answered " + reached);
                }
                else Console.WriteLine("address request " + body[0] + ": stops");
            }
            else if (head[0] == 1 && head[1] == 8)
            {
                Console.WriteLine(string.Format("date and time: 20{0:X2}-{1:X2}-{2:X2} {3:X2}:{4:X2}:{5:X2}",
                    body[0], body[1], body[2], body[3], body[4], body[5]));
            }
            else Console.WriteLine("command " + head[0] + ", value " + body[0]);
        }

        // 0xA5, 0x5A, length high, length low, payload; the 0xA5 is already read.
        static void Firmware(Stream stream)
        {
            byte[] head = Read(stream, 3);
            byte[] payload = Read(stream, head[1] << 8 | head[2]);
            lock (fileLock)
            {
                using (FileStream fs = new FileStream(image, FileMode.Append)) fs.Write(payload, 0, payload.Length);
                Console.WriteLine("firmware chunk of " + payload.Length + " bytes: image holds " + new FileInfo(image).Length);
            }
        }
    }
}
