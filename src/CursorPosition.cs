/*
 * Names the two ends, Start and End, where a cursor can sit.
 */
namespace System.Windows.Controls
{
    public enum CursorPosition
    {
        Start,
        End
    }
}
