// Stand-in for the Windows shell API wrapper: a file's thumbnail is the picture itself for image files, else a plain page with the file's extension.
using System;
using System.Drawing;
using System.IO;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellFile : IDisposable
    {
        private ShellFile(string path) { Thumbnail = new ShellThumbnail(path); }
        public static ShellFile FromFilePath(string path) => File.Exists(path) ? new ShellFile(path) : throw new FileNotFoundException(path);
        public ShellThumbnail Thumbnail { get; }
        /// <summary>
        /// Dispose does nothing here because the stub holds no native handle, unlike the library's
        /// shell object, which releases its shell item on Dispose.
        /// </summary>
        public void Dispose() { }
    }

    public class ShellThumbnail
    {
        private readonly string path;
        internal ShellThumbnail(string path) { this.path = path; }
        public Bitmap SmallBitmap => Make(16);
        public Bitmap MediumBitmap => Make(32);
        public Bitmap LargeBitmap => Make(96);
        public Bitmap ExtraLargeBitmap => Make(256);

        private Bitmap Make(int size)
        {
            var bmp = new Bitmap(size, size);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Image picture = null;
                try { picture = Image.FromFile(path); } catch (Exception) { }
                if (picture != null)
                    using (picture)
                    {
                        float scale = Math.Min((float)size / picture.Width, (float)size / picture.Height);
                        int w = (int)(picture.Width * scale), h = (int)(picture.Height * scale);
                        g.DrawImage(picture, (size - w) / 2, (size - h) / 2, w, h);
                        return bmp;
                    }
                g.DrawRectangle(Pens.Gray, size / 8, 0, size - size / 4 - 1, size - 1);
                string ext = Path.GetExtension(path).TrimStart('.').ToUpperInvariant();
                if (size >= 32 && ext.Length > 0)
                    using (var font = new Font(FontFamily.GenericSansSerif, size / 8f, GraphicsUnit.Pixel))
                    using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                        g.DrawString(ext, font, Brushes.DimGray, new RectangleF(0, 0, size, size), format);
            }
            return bmp;
        }
    }
}
