namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;

	using System.Linq;
	using System.Text;

	/// <summary>
	/// Provides Text File formatting operations for the RegisteredMME Information Element.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRegisteredMME
	{
		#region Methods

		/// <summary>
		/// Formats the specified Text File format.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRegisteredMME ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.Optionalplmn_Identity != null)
			{
				formatData.BeginIE(gnga8s.qfuvok("", 9959), IePLMN_Identity.GetValueText(ie.Optionalplmn_Identity));
				IePLMN_Identity.FormatIE(ie.Optionalplmn_Identity, formatData, context);
				formatData.EndIE();
			} 
			StringBuilder arrayStringBuilder2 = new StringBuilder();
			if(ie._BitStringArray_mmegi != null)
			{
				foreach(byte bitString in ie._BitStringArray_mmegi)
				{
					arrayStringBuilder2.Append(string.Format(gnga8s.qfuvok("", 29093), bitString));
				}
			}
			string messageStringBuilder1 = arrayStringBuilder2.ToString();
			string str = string.Empty;
			if (ie._BitStringArray_mmegi != null)
			{
				formatData.BeginArray(gnga8s.qfuvok("", 46323), messageStringBuilder1);
				foreach(byte bitString in ie._BitStringArray_mmegi)
				{
					str = string.Format(gnga8s.qfuvok("", 29093), bitString);
					formatData.BeginArrayItem(str);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.BeginIE(gnga8s.qfuvok("", 39037), IeMMEC.GetValueText(ie.mmec));
			IeMMEC.FormatIE(ie.mmec, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Retrieves the value from the specified byte array as a string.
		/// </summary>
		/// <param name="ie">The Information Element to retrieve the value from.</param>
		/// <returns>Value as a string.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRegisteredMME ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Obtains the name of the information element.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <returns>Name of the Information Element.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRegisteredMME ie)
		{
			return gnga8s.qfuvok("", 64340);
		}
		#endregion
	}
}
