using System;
using System.IO;
using System.Text;

namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.Common
{
    /// <summary>
    /// INI 文件读取
    /// </summary>
    public class SIIniFile
    {
        /// <summary>
        /// The value of _key in [_section] of the INI file (UTF-8; names compared ignoring case),
        /// or _default when the file, the section or the key is missing.
        /// </summary>
        public static string GetLocalSysParam(string _section, string _key, string _default, string _iniPath)
        {
            if (!File.Exists(_iniPath))
            {
                return _default;
            }
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(_iniPath, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), _section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (inSection && eq > 0 && !line.StartsWith(";")
                    && string.Equals(line.Substring(0, eq).Trim(), _key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return _default;
        }
    }
}
