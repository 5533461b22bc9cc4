/*
 * Declares a class with no members that is visible only inside its assembly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    class RichTextScript
    {
    }
}
