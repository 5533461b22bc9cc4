/*
 * Defines text style values: combinable attribute flags, alignment, and vertical orientation,
 * whose masks span the low four bits.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace System.Windows.Controls
{
	[Flags]
	public enum TextAttributes : byte
	{
		None = 0,
		Sup = 1,
		Sub = 2,
		StrikeThrough = 4,
		Underlined = 8,
		/// <summary>
		/// Example: Sup | Underlined is 9, and 9 &amp; Mask stays 9.
		/// </summary>
		Mask = Sup | Sub | StrikeThrough | Underlined
	}

	public enum TextAlign : byte
	{
		Left = 2,
		Center = 1,
		/// <summary>
		/// Block is 0, so a TextAlign that is never set defaults to Block.
		/// </summary>
		Block = 0
	}


	public enum TextOrientation
	{
		VerticalTop= 1,
		VerticalCenter = 2,
		VerticalBottom = 3,
		VerticalMask = 15
	}

}
