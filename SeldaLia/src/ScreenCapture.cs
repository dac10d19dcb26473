using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace ScreenShot
{
    /// <summary>
    /// Captures a window of this program from the screen and saves images.
    /// </summary>
    public class ScreenCapture
    {
        /// <summary>
        /// The screen area of the window whose handle is given.
        /// </summary>
        public Image CaptureWindow(IntPtr handle)
        {
            Control window = Control.FromHandle(handle);
            Rectangle bounds = window.RectangleToScreen(window.ClientRectangle);
            Bitmap image = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics graphics = Graphics.FromImage(image))
                graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            return image;
        }

        /// <summary>
        /// Saves the image in the format given; a JPEG at the quality given (%).
        /// </summary>
        public void SaveFile(Image image, string filename, ImageFormat format, int quality)
        {
            ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.FormatID == format.Guid);
            if (format.Equals(ImageFormat.Jpeg) && codec != null)
            {
                EncoderParameters parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                image.Save(filename, codec, parameters);
            }
            else
                image.Save(filename, format);
        }
    }
}
