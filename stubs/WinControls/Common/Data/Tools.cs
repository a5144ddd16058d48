// Stand-in for the maker's WinControls framework: id ranges, codes and text files.
using System.IO;
using System.Text;

namespace Microsoft.Common
{
    /// <summary>
    /// 数值工具
    /// </summary>
    public static class NumericTool
    {
        /// <summary>
        /// First id of the user's own range: the user id times the range size.
        /// </summary>
        public static long GetId(long _range, long _userId)
        {
            return _range * _userId;
        }
    }

    /// <summary>
    /// 通用工具
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// The text padded with leading zeros to the length.
        /// </summary>
        public static string ConvertToCode(string _value, int _length)
        {
            return (_value ?? "").PadLeft(_length, '0');
        }
    }

    /// <summary>
    /// 文件读写
    /// </summary>
    public static class IO
    {
        /// <summary>
        /// The whole text of the file (UTF-8 unless it has another byte-order mark).
        /// </summary>
        public static string ReadStrFromFile(string _path)
        {
            return File.ReadAllText(_path, Encoding.UTF8);
        }

        /// <summary>
        /// Writes the text as UTF-8, appending or replacing, with or without a byte-order mark.
        /// </summary>
        public static void WriteStrToFileForUTF8(string _path, string _text, bool _isAppend, bool _isWithBom)
        {
            using (StreamWriter writer = new StreamWriter(_path, _isAppend, new UTF8Encoding(_isWithBom)))
            {
                writer.Write(_text);
            }
        }
    }
}
