using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    /// <summary>
    /// Internal type that declares no members.
    /// </summary>
    class RichTextScript
    {
    }
}
