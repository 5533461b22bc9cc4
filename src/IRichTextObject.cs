/*
 * Describes an object that can sit in rich text: it reports a type ID, writes its element to a
 * binary stream, reads one back, and creates fresh instances.
 */
using System.Windows;
using System.IO;

namespace System.Windows.Controls
{
	#region IRichTextObject Interface
	public interface IRichTextObject
	{
		short					GetTypeID();
		bool					IsFocusable { get; }
		void					Serialize(FrameworkElement InElement, BinaryWriter InTarget);
		FrameworkElement		Deserialize(bool InIgnoreWarnings, BinaryReader InSource);
		FrameworkElement		CreateInstance();
	}
	#endregion

}
