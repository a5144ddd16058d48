// Stand-in for the electronic-shelf-label server: HTTP on 127.0.0.1, records each request body and answers success.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace EslServer
{
    /// <summary>
    /// mono EslServer.exe --port N --record FOLDER [--idle seconds]
    /// Each request's body goes to FOLDER/request-0001.txt, -0002.txt, …, and one line
    /// "0001 POST /path content-type bytes" to FOLDER/requests.log; the answer is
    /// {"success":true,"message":"ok"}. Stops on SIGTERM/SIGINT or after --idle seconds without a request.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            string record = null;
            int idle = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port":
                        port = int.Parse(args[i + 1]);
                        break;
                    case "--record":
                        record = args[i + 1];
                        break;
                    case "--idle":
                        idle = int.Parse(args[i + 1]);
                        break;
                }
            }
            if (port <= 0 || record == null)
            {
                Console.Error.WriteLine("usage: mono EslServer.exe --port N --record FOLDER [--idle seconds]");
                return 2;
            }
            Directory.CreateDirectory(record);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("EslServer: listening on http://127.0.0.1:{0}/, recording into {1}", port, record);
            int count = 0;
            while (true)
            {
                IAsyncResult pending = listener.BeginGetContext(null, null);
                if (!pending.AsyncWaitHandle.WaitOne(idle > 0 ? idle * 1000 : -1))
                {
                    break;
                }
                HttpListenerContext context = listener.EndGetContext(pending);
                count++;
                Record(context.Request, record, count);
                byte[] answer = Encoding.UTF8.GetBytes("{\"success\":true,\"message\":\"ok\"}");
                context.Response.StatusCode = 200;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
            listener.Stop();
            Console.WriteLine("EslServer: stopped");
            return 0;
        }

        private static void Record(HttpListenerRequest _request, string _folder, int _count)
        {
            string name = _count.ToString("0000");
            byte[] body;
            using (MemoryStream buffer = new MemoryStream())
            {
                _request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            File.WriteAllBytes(Path.Combine(_folder, "request-" + name + ".txt"), body);
            File.AppendAllText(Path.Combine(_folder, "requests.log"),
                string.Format("{0} {1} {2} {3} {4}\n", name, _request.HttpMethod, _request.Url.AbsolutePath, _request.ContentType, body.Length), new UTF8Encoding(false));
            Console.WriteLine("EslServer: {0} {1} {2} ({3} bytes)", name, _request.HttpMethod, _request.Url.AbsolutePath, body.Length);
        }
    }
}
