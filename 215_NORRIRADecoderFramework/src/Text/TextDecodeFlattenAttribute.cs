using System;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Flattens message properties.
	/// </summary>
	/// <remarks>
	/// Normally SST will wrap all sub-messages in an information element.  With this attribute
	/// this does not happen, which 'flattens' the item.
	/// </remarks>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class TextDecodeFlattenAttribute : Attribute
	{
		public TextDecodeFlattenAttribute () { }
	}
}
