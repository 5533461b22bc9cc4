/*
 * Defines font-attribute restrictions for rich text: size and color ranges, restriction entries
 * that collect allowed or excluded font values, and a container that gathers those entries. An
 * entry's constructor sorts mixed argument collections by their runtime element type into
 * per-attribute lists through the Add methods. Single sizes and colors are stored as ranges whose
 * Min equals Max, so each attribute is held in one shape.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public struct SizeRange
    {
        /// <summary>
        /// Min and Max are stored exactly as given; nothing here orders them or checks that Min is
        /// not above Max.
        /// </summary>
        internal double Min, Max;
        public SizeRange(double InMin, double InMax) { Min = InMin; Max = InMax; }
    }
    public struct ColorRange
    {
        /// <summary>
        /// Holds two colors as bounds; a single color is stored with both bounds equal.
        /// </summary>
        internal System.Windows.Media.Color Min, Max;
        public ColorRange(System.Windows.Media.Color InMin, System.Windows.Media.Color InMax) { Min = InMin; Max = InMax; }
    }
    public class RichTextRestrictionEntry
    {
        /// <summary>
        /// Tags the entry as listing values to include or values to exclude; the lists below are
        /// filled the same way for both.
        /// </summary>
        public enum Type
        {
            Including,
            Excluding
        }
        public RichTextRestrictionEntry(Type InType, params object[] InValues)
        {
            m_Type = InType;
            // Each argument must itself be a collection. A bare double, Color or FontWeight fails
            // every test and reaches the throw, as does a null argument, because "is" is false for
            // null. Elements added before the throw stay in the lists.
            foreach (object Entry in InValues)
            {
                // Tests run in this order and the first match wins, so each argument lands in
                // exactly one list.
                if (Entry is IEnumerable<System.Windows.FontWeight>) AddWeight(Entry as IEnumerable<System.Windows.FontWeight>);
                else if (Entry is IEnumerable<System.Windows.FontStretch>) AddStretch(Entry as IEnumerable<System.Windows.FontStretch>);
                else if (Entry is IEnumerable<System.Windows.Media.FontFamily>) AddFamily(Entry as IEnumerable<System.Windows.Media.FontFamily>);
                else if (Entry is IEnumerable<SizeRange>) AddSizeRange(Entry as IEnumerable<SizeRange>);
                else if (Entry is IEnumerable<double>) AddSize(Entry as IEnumerable<double>);
                else if (Entry is IEnumerable<System.Windows.Media.Color>) AddColor(Entry as IEnumerable<System.Windows.Media.Color>);
                else if (Entry is IEnumerable<ColorRange>) AddColorRange(Entry as IEnumerable<ColorRange>);
                else if (Entry is IEnumerable<System.Windows.FontStyle>) AddStyle(Entry as IEnumerable<System.Windows.FontStyle>);
                else throw new InvalidCastException("At least one value is not an valid enumeration.");
            }
        }

        /// <summary>
        /// The params overloads only cast their array to IEnumerable and forward it to the matching
        /// collection overload.
        /// </summary>
        public void AddWeight(IEnumerable<System.Windows.FontWeight> InWeight) { m_Weights.AddRange(InWeight); }
        public void AddWeight(params System.Windows.FontWeight[] InWeight) { AddWeight((IEnumerable<System.Windows.FontWeight>)InWeight); }
        public void AddStyle(IEnumerable<System.Windows.FontStyle> InStyle) { m_Styles.AddRange(InStyle); }
        public void AddStyle(params System.Windows.FontStyle[] InStyle) { AddStyle((IEnumerable<System.Windows.FontStyle>)InStyle); }
        public void AddFamily(IEnumerable<System.Windows.Media.FontFamily> InFamily) { m_Families.AddRange(InFamily); }
        public void AddFamily(params System.Windows.Media.FontFamily[] InFamily) { AddFamily((IEnumerable<System.Windows.Media.FontFamily>)InFamily); }
        /// <summary>
        /// Each size becomes a zero-width range. For example, 12 is stored as SizeRange(12, 12).
        /// The input is copied into a List first so that it is enumerated only once.
        /// </summary>
        public void AddSize(IEnumerable<double> InSize) { List<double> Source = new List<double>(InSize); for (int i = 0; i < Source.Count; ++i) AddSizeRange(new SizeRange(Source[i], Source[i])); }
        public void AddSize(params double[] InSize) { AddSize((IEnumerable<double>)InSize); }
        public void AddSizeRange(IEnumerable<SizeRange> InRange) { m_Sizes.AddRange(InRange); }
        public void AddSizeRange(params SizeRange[] InRange) { AddSizeRange((IEnumerable<SizeRange>)InRange); }
        /// <summary>
        /// Uses the same widening as AddSize: one color c is stored as ColorRange(c, c) in
        /// m_Colors.
        /// </summary>
        public void AddColor(IEnumerable<System.Windows.Media.Color> InColor) { List<System.Windows.Media.Color> Source = new List<System.Windows.Media.Color>(InColor); for (int i = 0; i < Source.Count; ++i) AddColorRange(new ColorRange(Source[i], Source[i])); }
        public void AddColor(params System.Windows.Media.Color[] InColor) { AddColor((IEnumerable<System.Windows.Media.Color>)InColor); }
        public void AddColorRange(IEnumerable<ColorRange> InColorRange) { m_Colors.AddRange(InColorRange); }
        public void AddColorRange(params ColorRange[] InColorRange) { AddColorRange((IEnumerable<ColorRange>)InColorRange); }
        public void AddStretch(IEnumerable<System.Windows.FontStretch> InStretch) { m_Stretches.AddRange(InStretch); }
        public void AddStretch(params System.Windows.FontStretch[] InStretch) { AddStretch((IEnumerable<System.Windows.FontStretch>)InStretch); }

        private Type m_Type;
        /// <summary>
        /// Holds both explicit color ranges and widened single colors, in the order they were
        /// added, with duplicates kept.
        /// </summary>
        private List<ColorRange> m_Colors = new List<ColorRange>();
        /// <summary>
        /// Sizes and size ranges share this list, so an exact size and a range are told apart only
        /// by whether Min equals Max.
        /// </summary>
        private List<SizeRange> m_Sizes = new List<SizeRange>();
        private List<FontStretch> m_Stretches = new List<FontStretch>();
        private List<FontWeight> m_Weights = new List<FontWeight>();
        private List<FontStyle> m_Styles = new List<FontStyle>();
        private List<FontFamily> m_Families = new List<FontFamily>();
    }
    public class RichTextRestriction
    {
        /// <summary>
        /// Flattens several entry collections into one list in argument order; entries repeated
        /// across collections are kept more than once.
        /// </summary>
        public RichTextRestriction(params IEnumerable<RichTextRestrictionEntry>[] InEntries) { foreach (IEnumerable<RichTextRestrictionEntry> Entry in InEntries) m_Entries.AddRange(Entry); }
        public RichTextRestriction(params RichTextRestrictionEntry[] InEntries) { m_Entries.AddRange(InEntries); }
        /// <summary>
        /// Appends after any existing entries and does not remove duplicates.
        /// </summary>
        public void AddEntry(IEnumerable<RichTextRestrictionEntry> InEntry) { m_Entries.AddRange(InEntry); }

        private List<RichTextRestrictionEntry> m_Entries = new List<RichTextRestrictionEntry>();
    }
}
