/*
 * Declares a callback that gets only the sender, with no event data.
 */
using System;

namespace System.Windows.Controls
{
    public delegate void NotificationHandler(Object sender);
}
