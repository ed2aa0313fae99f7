using System;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Applies a specific format to a message property.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
	public sealed class TextDecodeValueFormatterAttribute : Attribute
	{
		private const string DefaultFormatString = "{0}";

		private string format = "{0}";
		
		public TextDecodeValueFormatterAttribute (string format)
		{
			this.format = format;
		}
		
		public string Format
		{
			get { return format; }
		}
	}
}
