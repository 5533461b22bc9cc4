/*
 * Uses xUnit to test the resource loader and the rich text restriction types: images and text must
 * carry the whole icon, entries must sort each value sequence into its own private list, and
 * restrictions must keep entries in the order given. Private lists are read by field name through
 * reflection, so renaming those fields breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Xunit;
using Color = System.Windows.Media.Color;
using FontFamily = System.Windows.Media.FontFamily;
using Stretch = System.Windows.Media.Stretch;

public class RichTextEditTests
{
    /// <summary>
    /// Read once when the class initializes; if Blank.png is missing from the output directory,
    /// every test here fails.
    /// </summary>
    private static readonly byte[] m_Blank = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Blank.png"));

    private static List<T> Held<T>(object InOwner, string InField)
    {
        // GetField returns null for an unknown name, so a renamed field shows up as a
        // NullReferenceException rather than a failed assertion.
        return (List<T>)InOwner.GetType().GetField(InField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(InOwner);
    }

    [Fact]
    public void LoadImageCreatesFixedSizeImagesFedWithTheWholeIcon()
    {
        ImageSource hSource = ResourceManager.LoadImage("Blank.png", 24, 32);
        Image hImage = hSource.CreateImage();

        Assert.Equal(24, hImage.Width);
        Assert.Equal(32, hImage.Height);
        Assert.Equal(HorizontalAlignment.Left, hImage.HorizontalAlignment);
        Assert.Equal(VerticalAlignment.Top, hImage.VerticalAlignment);
        Assert.Equal(Stretch.Fill, hImage.Stretch);
        Assert.Equal(m_Blank, ((BitmapImage)hImage.Source).Data);
        // A second image from the same source must still get every byte, since SetSource reads
        // only from the stream's current position to its end.
        Assert.Equal(m_Blank, ((BitmapImage)hSource.CreateImage().Source).Data);
    }

    [Fact]
    public void LoadTextDecodesTheWholeResourceAsUtf8()
    {
        // LoadText takes the full resource name while LoadImage takes only the file name; the
        // embedded resource must match Blank.png byte for byte.
        Assert.Equal(Encoding.UTF8.GetString(m_Blank), ResourceManager.LoadText("RichTextEdit.Icons.Blank.png"));
    }

    [Fact]
    public void EntrySortsEachSequenceIntoItsList()
    {
        Color hRed = Color.FromArgb(255, 255, 0, 0);
        ColorRange hDark = new ColorRange(Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 9, 9, 9));
        RichTextRestrictionEntry hEntry = new RichTextRestrictionEntry(RichTextRestrictionEntry.Type.Excluding,
            new[] { new FontWeight() }, new[] { new FontStretch(), new FontStretch() }, new[] { new FontFamily("Arial") },
            new[] { new SizeRange(8, 10) }, new List<double> { 12, 14 }, new[] { hRed },
            new[] { hDark }, new[] { new FontStyle() });

        Assert.Single(Held<FontWeight>(hEntry, "m_Weights"));
        Assert.Equal(2, Held<FontStretch>(hEntry, "m_Stretches").Count);
        Assert.Equal("Arial", Assert.Single(Held<FontFamily>(hEntry, "m_Families")).Source);
        // Single sizes become zero-width ranges after the given ranges, so 12 and 14 become 12 to
        // 12 and 14 to 14, following 8 to 10.
        Assert.Equal(new[] { new SizeRange(8, 10), new SizeRange(12, 12), new SizeRange(14, 14) }, Held<SizeRange>(hEntry, "m_Sizes"));
        // In the same way, a lone colour becomes a range from itself to itself, placed before the
        // ranges passed after it.
        Assert.Equal(new[] { new ColorRange(hRed, hRed), hDark }, Held<ColorRange>(hEntry, "m_Colors"));
        Assert.Single(Held<FontStyle>(hEntry, "m_Styles"));
    }

    [Fact]
    public void EntryRejectsAValueThatIsNoSequence()
    {
        // 12.0 is a plain double, not a sequence, so the constructor must throw, and its message
        // is compared exactly.
        InvalidCastException hError = Assert.Throws<InvalidCastException>(() => new RichTextRestrictionEntry(RichTextRestrictionEntry.Type.Including, new[] { 10.0 }, 12.0));

        Assert.Equal("At least one value is not an valid enumeration.", hError.Message);
    }

    [Fact]
    public void RestrictionKeepsEntriesInTheOrderGiven()
    {
        RichTextRestrictionEntry hFirst = new RichTextRestrictionEntry(RichTextRestrictionEntry.Type.Including);
        RichTextRestrictionEntry hSecond = new RichTextRestrictionEntry(RichTextRestrictionEntry.Type.Excluding);
        RichTextRestriction hOneByOne = new RichTextRestriction(hFirst, hSecond);
        // Sequences of entries are flattened in argument order, so the array's entry comes before
        // the list's.
        RichTextRestriction hSequences = new RichTextRestriction(new[] { hSecond }, new List<RichTextRestrictionEntry> { hFirst });

        // AddEntry appends after the entries given to the constructor.
        hOneByOne.AddEntry(new[] { hFirst });
        Assert.Equal(new[] { hFirst, hSecond, hFirst }, Held<RichTextRestrictionEntry>(hOneByOne, "m_Entries"));
        Assert.Equal(new[] { hSecond, hFirst }, Held<RichTextRestrictionEntry>(hSequences, "m_Entries"));
    }
}
