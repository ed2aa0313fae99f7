namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	/// <summary>
	/// IE Variable bitmap containing information about variable length of frequency ranges
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFrequencyList_VariableBitmap
	{
		
		/// <summary>
		/// Formats the message as a human readable ASN. object
		/// </summary>
		/// <param name="ie">The message to format</param>
		/// <param name="formatData">FormatData object</param>
		/// <param name="context">Context information for the text decoder</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_VariableBitmap ie, FormatData formatData, TextDecoderContext context)
		{
			StringBuilder sb= new StringBuilder();
			
			if (ie.ChannelNumbers != null)
			{
				foreach (ushort item in ie.ChannelNumbers)
				{
					sb.Append(string.Format("{0} ", item));
				}
			}
			string value = sb.ToString();
			// IE: Variable bitmap
			if (ie.ChannelNumbers != null)
			{
				formatData.BeginArray("Channels", (Object)value);
				formatData.EndArray();
			}
		}
		
		/// <summary>
		/// Returns the symbolic value representation for the specified message.
		/// </summary>
		/// <param name="ie">The message in question</param>
		/// <returns>The symbolic value for the specified message, or an empty string if none exist</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_VariableBitmap ie)
		{
			// There is no certain symbolic value text related to this message
			return string.Empty;
		}
		
		/// <summary>
		/// Returns the text representation of the specified message type.
		/// </summary>
		/// <param name="ie">The message in question</param>
		/// <returns>The name of the message in question</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyList_VariableBitmap ie)
		{
			return "Variable bitmap";
		}
	}
}
