// Stand-in for the Silverlight runtime that hosts this library, which can't be had on this machine:
// only the types and members that the library, its example and its tests call. It renders nothing
// and decodes nothing.
using System.IO;

namespace System.Windows
{
    public enum HorizontalAlignment
    {
        Left
    }

    public enum VerticalAlignment
    {
        Top
    }

    public struct FontWeight
    {
    }

    public struct FontStretch
    {
    }

    public struct FontStyle
    {
    }

    public class FrameworkElement
    {
        public double Width { get; set; }
        public double Height { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
    }
}

namespace System.Windows.Media
{
    public enum Stretch
    {
        Fill
    }

    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte InA, byte InR, byte InG, byte InB)
        {
            return new Color { A = InA, R = InR, G = InG, B = InB };
        }
    }

    public class FontFamily
    {
        public FontFamily(string InFamilyName)
        {
            this.Source = InFamilyName;
        }

        public string Source { get; private set; }
    }

    public abstract class ImageSource
    {
    }
}

namespace System.Windows.Media.Imaging
{
    public class BitmapImage : ImageSource
    {
        /// <summary>
        /// The bytes that the last SetSource read, as a decoder would have taken them.
        /// </summary>
        public byte[] Data { get; private set; }

        /// <summary>
        /// Reads the stream from where it stands to its end.
        /// </summary>
        public void SetSource(Stream InStreamSource)
        {
            MemoryStream hRead = new MemoryStream();

            InStreamSource.CopyTo(hRead);
            this.Data = hRead.ToArray();
        }
    }
}

namespace System.Windows.Controls
{
    public class Image : FrameworkElement
    {
        public System.Windows.Media.Stretch Stretch { get; set; }
        public System.Windows.Media.ImageSource Source { get; set; }
    }
}
