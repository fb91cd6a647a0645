using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Splash window: the image in a borderless window, centred over the given area, closed by a
/// timer after the given time.
/// </summary>
internal class SplashScreen : Form
{
    private readonly Timer timer;

    public SplashScreen(Size size, Point location, Bitmap image, int ms)
    {
        FormBorderStyle = FormBorderStyle.None;
        StartPosition = FormStartPosition.Manual;
        ShowInTaskbar = false;
        TopMost = true;
        BackgroundImage = image;
        ClientSize = image.Size;
        Location = new Point(location.X + (size.Width - image.Width) / 2, location.Y + (size.Height - image.Height) / 2);
        timer = new Timer { Interval = ms };
        timer.Tick += (sender, e) =>
        {
            timer.Dispose();
            Close();
        };
        Show();
        timer.Start();
    }

    /// <summary>
    /// Writes the text onto the image, at its lower left corner.
    /// </summary>
    public static void DrawVersionText(Bitmap image, string text)
    {
        using (Graphics graphics = Graphics.FromImage(image))
        using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
        {
            graphics.DrawString(text, font, Brushes.Black, 4f, image.Height - font.Height - 4f);
        }
    }
}
