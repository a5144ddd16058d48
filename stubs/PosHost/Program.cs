// Stand-in for the shop's point-of-sale program: owns the window 登录-示例门店 and answers the label tool's WM_COPYDATA messages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PosHost
{
    /// <summary>
    /// mono PosHost.exe (--ini Label_UserInfo.ini | --txt TxtPath) [--store templates.json] [--idle seconds]
    /// Orders come from orders.json beside the exe; templates are kept in --store (default
    /// templates.json beside the exe). Stops on Ctrl+C, on kill (leaving a socket file that no
    /// longer accepts, which the next start replaces) or after --idle seconds without a message.
    /// </summary>
    public static class Program
    {
        private static volatile bool m_stop;

        public static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i]] = args[i + 1];
            }
            if (args.Length % 2 != 0 || (!options.ContainsKey("--ini") && !options.ContainsKey("--txt")))
            {
                Console.Error.WriteLine("usage: mono PosHost.exe (--ini Label_UserInfo.ini | --txt TxtPath) [--store templates.json] [--idle seconds]");
                return 2;
            }
            string home = AppDomain.CurrentDomain.BaseDirectory;
            string txtPath = options.ContainsKey("--txt") ? options["--txt"] : ReadTxtPath(options["--ini"]);
            string storeFile = options.ContainsKey("--store") ? options["--store"] : Path.Combine(home, "templates.json");
            string title = "登录-示例门店";
            int idle = options.ContainsKey("--idle") ? int.Parse(options["--idle"]) : 0;

            Directory.CreateDirectory(txtPath);
            MessageHandler handler = new MessageHandler(txtPath, new OrderBook(Path.Combine(home, "orders.json")), new TemplateStore(storeFile));
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                m_stop = true;
            };
            UnixWindow window;
            try
            {
                window = new UnixWindow(title);
            }
            catch (InvalidOperationException exc)
            {
                Console.Error.WriteLine("PosHost: " + exc.Message);
                return 1;
            }
            using (window)
            {
                Console.WriteLine("PosHost: window {0} at {1}, replies in {2}", title, window.Path, txtPath);
                DateTime last = DateTime.Now;
                while (!m_stop)
                {
                    if (window.Wait(1000))
                    {
                        window.Receive(handler.Handle);
                        last = DateTime.Now;
                    }
                    else if (idle > 0 && (DateTime.Now - last).TotalSeconds >= idle)
                    {
                        break;
                    }
                }
            }
            Console.WriteLine("PosHost: stopped");
            return 0;
        }

        /// <summary>
        /// [UserInfo] TxtPath of the tool's ini; a relative folder is taken from the ini's folder,
        /// where the tool runs.
        /// </summary>
        private static string ReadTxtPath(string _iniFile)
        {
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(_iniFile, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                {
                    inSection = string.Equals(line, "[UserInfo]", StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && line.Contains("="))
                {
                    string key = line.Substring(0, line.IndexOf('=')).Trim();
                    if (string.Equals(key, "TxtPath", StringComparison.OrdinalIgnoreCase))
                    {
                        string value = line.Substring(line.IndexOf('=') + 1).Trim();
                        return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(_iniFile)), value);
                    }
                }
            }
            throw new InvalidDataException("no [UserInfo] TxtPath in " + _iniFile);
        }
    }
}
