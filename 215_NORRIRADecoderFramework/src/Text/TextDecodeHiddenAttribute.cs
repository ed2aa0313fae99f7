using System;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Marks any message property that should be hidden.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
	public sealed class TextDecodeHiddenAttribute : Attribute
	{
		public TextDecodeHiddenAttribute () { }
	}
}
