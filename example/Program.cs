/*
 * Loads an icon as a 24 by 24 image and prints its size, layout settings and the number of bytes
 * its bitmap received. It then builds one restriction that includes two font families and two
 * sizes, and one that excludes a single colour, printing the values each was given.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Color = System.Windows.Media.Color;
using FontFamily = System.Windows.Media.FontFamily;

class Program
{
    static void Main()
    {
        Image hImage = ResourceManager.LoadImage("Blank.png", 24, 24).CreateImage();

        Console.WriteLine("Image {0}x{1}, stretch {2}, aligned {3}/{4}, {5} bytes reached its bitmap",
            hImage.Width, hImage.Height, hImage.Stretch, hImage.HorizontalAlignment, hImage.VerticalAlignment, ((BitmapImage)hImage.Source).Data.Length);

        FontFamily[] arrFamilies = { new FontFamily("Arial"), new FontFamily("Verdana") };
        double[] arrSizes = { 10, 12 };
        RichTextRestriction hIncluding = new RichTextRestriction(new RichTextRestrictionEntry(RichTextRestrictionEntry.Type.Including, arrFamilies, arrSizes));

        Console.WriteLine("Restriction including families {0}, {1} and sizes {2}, {3}", arrFamilies[0].Source, arrFamilies[1].Source, arrSizes[0], arrSizes[1]);

        Color[] arrColors = { Color.FromArgb(255, 255, 0, 0) };
        RichTextRestriction hExcluding = new RichTextRestriction(new RichTextRestrictionEntry(RichTextRestrictionEntry.Type.Excluding, arrColors));

        // X2 writes each channel as two hex digits in alpha, red, green, blue order, so opaque red
        // prints as #FFFF0000.
        Console.WriteLine("Restriction excluding colour #{0:X2}{1:X2}{2:X2}{3:X2}", arrColors[0].A, arrColors[0].R, arrColors[0].G, arrColors[0].B);
    }
}
