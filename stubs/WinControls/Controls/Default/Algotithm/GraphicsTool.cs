// Stand-in for the maker's WinControls framework: GraphicsTool, the icon helper of the form captions.
using System.Drawing;
using System.IO;

namespace Microsoft.WinControls.Default.Algotithm
{
    public static class GraphicsTool
    {
        /// <summary>
        /// A copy of the icon in which every pixel of its background colour (the colour of the
        /// top-left pixel) is transparent.
        /// </summary>
        public static Icon GetTransparentBackgroundImage(Icon _icon)
        {
            using (Bitmap bmp = _icon.ToBitmap())
            {
                Color back = bmp.GetPixel(0, 0);
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        if (bmp.GetPixel(x, y).ToArgb() == back.ToArgb())
                        {
                            bmp.SetPixel(x, y, Color.Transparent);
                        }
                    }
                }
                return ToIcon(bmp);
            }
        }

        /// <summary>
        /// Writes the bitmap as a one-image 32-bit .ico and loads it back as an Icon.
        /// </summary>
        private static Icon ToIcon(Bitmap _bmp)
        {
            int w = _bmp.Width;
            int h = _bmp.Height;
            int maskStride = (w + 31) / 32 * 4;
            int imageSize = 40 + w * h * 4 + maskStride * h;
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write((short)0);
            bw.Write((short)1);
            bw.Write((short)1);
            bw.Write((byte)(w >= 256 ? 0 : w));
            bw.Write((byte)(h >= 256 ? 0 : h));
            bw.Write((byte)0);
            bw.Write((byte)0);
            bw.Write((short)1);
            bw.Write((short)32);
            bw.Write(imageSize);
            bw.Write(22);
            bw.Write(40);
            bw.Write(w);
            bw.Write(h * 2);
            bw.Write((short)1);
            bw.Write((short)32);
            bw.Write(0);
            bw.Write(w * h * 4 + maskStride * h);
            bw.Write(0);
            bw.Write(0);
            bw.Write(0);
            bw.Write(0);
            for (int y = h - 1; y >= 0; y--)
            {
                for (int x = 0; x < w; x++)
                {
                    Color c = _bmp.GetPixel(x, y);
                    bw.Write(c.B);
                    bw.Write(c.G);
                    bw.Write(c.R);
                    bw.Write(c.A);
                }
            }
            for (int y = h - 1; y >= 0; y--)
            {
                byte[] row = new byte[maskStride];
                for (int x = 0; x < w; x++)
                {
                    if (_bmp.GetPixel(x, y).A == 0)
                    {
                        row[x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
                bw.Write(row);
            }
            bw.Flush();
            ms.Position = 0;
            return new Icon(ms);
        }
    }
}
