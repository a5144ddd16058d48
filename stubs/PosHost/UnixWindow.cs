// Stand-in for the point-of-sale program's top-level window: a Unix socket named after the title, as stubs/user32 finds it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace PosHost
{
    /// <summary>
    /// One message per connection: int32 Msg, int32 wParam, int64 dwData, int32 cbData, cbData bytes
    /// (a NUL-terminated UTF-8 string), answered by one int32. The program only sends WM_COPYDATA, so
    /// the handler gets dwData and the string. A connection closed before the header is FindWindow's probe.
    /// </summary>
    public class UnixWindow : IDisposable
    {
        private readonly Socket _socket;

        public string Path { get; private set; }

        public UnixWindow(string _title)
        {
            Path = GetPath(_title);
            UnixEndPoint endPoint = new UnixEndPoint(Path);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
            if (File.Exists(Path))
            {
                if (Probe(endPoint))
                {
                    throw new InvalidOperationException("窗口已存在: " + _title + " (" + Path + ")");
                }
                File.Delete(Path);
            }
            _socket = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
            _socket.Bind(endPoint);
            _socket.Listen(16);
        }

        /// <summary>
        /// Same rule as stubs/user32/user32.c: $USER32_WINDOW_DIR, else $XDG_RUNTIME_DIR, else /tmp,
        /// then user32-window-(hex of the title's UTF-8 bytes).sock.
        /// </summary>
        public static string GetPath(string _title)
        {
            string dir = Environment.GetEnvironmentVariable("USER32_WINDOW_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Environment.GetEnvironmentVariable("XDG_RUNTIME_DIR");
            }
            if (string.IsNullOrEmpty(dir))
            {
                dir = "/tmp";
            }
            StringBuilder hex = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(_title))
            {
                hex.Append(b.ToString("x2"));
            }
            return dir + "/user32-window-" + hex + ".sock";
        }

        private static bool Probe(UnixEndPoint _endPoint)
        {
            using (Socket probe = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified))
            {
                try
                {
                    probe.Connect(_endPoint);
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Waits up to the given time for a sender; false when none came.
        /// </summary>
        public bool Wait(int _milliseconds)
        {
            return _socket.Poll(_milliseconds * 1000, SelectMode.SelectRead);
        }

        /// <summary>
        /// Takes one message, lets the handler answer it and sends the answer back.
        /// </summary>
        public void Receive(Func<long, string, int> _handler)
        {
            using (Socket client = _socket.Accept())
            {
                byte[] header = Read(client, 20);
                if (header == null)
                {
                    return;
                }
                long type = BitConverter.ToInt64(header, 8);
                int length = BitConverter.ToInt32(header, 16);
                byte[] data = length > 0 ? Read(client, length) : new byte[0];
                if (data == null)
                {
                    return;
                }
                int end = Array.IndexOf(data, (byte)0);
                string payload = Encoding.UTF8.GetString(data, 0, end < 0 ? data.Length : end);
                int answer = _handler(type, payload);
                client.Send(BitConverter.GetBytes(answer));
            }
        }

        private static byte[] Read(Socket _client, int _length)
        {
            byte[] buffer = new byte[_length];
            int done = 0;
            while (done < _length)
            {
                int n = _client.Receive(buffer, done, _length - done, SocketFlags.None);
                if (n <= 0)
                {
                    return null;
                }
                done += n;
            }
            return buffer;
        }

        public void Dispose()
        {
            _socket.Close();
            if (File.Exists(Path))
            {
                File.Delete(Path);
            }
        }

        /// <summary>
        /// A sockaddr_un for Mono's sockets: family, then the path bytes and a NUL.
        /// </summary>
        private class UnixEndPoint : EndPoint
        {
            private readonly string _path;

            public UnixEndPoint(string _path)
            {
                this._path = _path;
            }

            public override AddressFamily AddressFamily
            {
                get { return AddressFamily.Unix; }
            }

            public override SocketAddress Serialize()
            {
                byte[] bytes = Encoding.UTF8.GetBytes(_path);
                SocketAddress address = new SocketAddress(AddressFamily.Unix, 2 + bytes.Length + 1);
                for (int i = 0; i < bytes.Length; i++)
                {
                    address[2 + i] = bytes[i];
                }
                return address;
            }

            public override EndPoint Create(SocketAddress _address)
            {
                byte[] bytes = new byte[Math.Max(0, _address.Size - 2)];
                int length = 0;
                while (length < bytes.Length && _address[2 + length] != 0)
                {
                    bytes[length] = _address[2 + length];
                    length++;
                }
                return new UnixEndPoint(Encoding.UTF8.GetString(bytes, 0, length));
            }
        }
    }
}
