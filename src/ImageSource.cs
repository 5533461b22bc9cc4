/*
 * Holds its own copy of image bytes with a fixed display size, so one source can give many Image
 * controls, each decoding those bytes afresh.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;

namespace System.Windows.Controls
{
    public class ImageSource 
    {
        private MemoryStream	Source = new MemoryStream();
        private int	Width;
        private int	Height;

        public ImageSource(Stream	InStream, int	InWidth, int	InHeight)
        {
            // Sizes the buffer to the whole input and then reads straight into it from the input's
            // current position.
            this.Source.SetLength(InStream.Length);
            InStream.Read(this.Source.GetBuffer(), 0, (int)InStream.Length);

            this.Width = InWidth;
            this.Height = InHeight;
        }

        /// <summary>
        /// Each call builds a new Image that is pinned top-left and stretched to fill Width by
        /// Height, and it decodes the shared stored bytes.
        /// </summary>
        public Image CreateImage()
        {
            Image hRes = new Image();

            hRes.HorizontalAlignment = HorizontalAlignment.Left;
            hRes.VerticalAlignment = VerticalAlignment.Top;
            hRes.Width = this.Width;
            hRes.Height = this.Height;
            hRes.Stretch = Stretch.Fill;

            BitmapImage hInnerImage = new BitmapImage();

            // Rewinds so every SetSource decodes the bitmap from the start.
            this.Source.Position = 0L;
            hInnerImage.SetSource(this.Source);
            hRes.Source = hInnerImage;
            return (hRes);
        }
    }
}
