using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDefaultConfigIdentity
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeDefaultConfigIdentity ie, FormatData formatData, TextDecoderContext context)
		{
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDefaultConfigIdentity ie)
		{
			string text = string.Empty;
			text = String.Format("{0}", ie.DefaultConfigIdentity);
			return text;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDefaultConfigIdentity ie)
		{
			return "DefaultConfigIdentity";
		}
		
#endregion Methods - Public
	}
}
