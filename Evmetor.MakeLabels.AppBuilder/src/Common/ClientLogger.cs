using System;
using System.IO;
using System.Windows.Forms;

namespace Evmetor.MakeLabels.AppBuilder.Common
{
    /// <summary>
    /// 客户端日志
    /// </summary>
    public static class ClientLogger
    {
        /// <summary>
        /// Appends the already formatted text, with the time, to ClientLog.txt beside the program; if
        /// the file cannot be written the text goes to the error output.
        /// </summary>
        public static void ErrorFormat(string _message)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ERROR " + _message + Environment.NewLine;
            try
            {
                File.AppendAllText(Path.Combine(Application.StartupPath, "ClientLog.txt"), line);
            }
            catch (IOException)
            {
                Console.Error.Write(line);
            }
            catch (UnauthorizedAccessException)
            {
                Console.Error.Write(line);
            }
        }
    }
}
