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
	/// Provides Text File formatting operations for the RRCConnectionReestablishment_v8a0_IEs Information Element.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionReestablishment_v8a0_IEs
	{
		#region Methods

		/// <summary>
		/// Formats the specified Text File format.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishment_v8a0_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionallateNonCriticalExtension != null)
			{
				formatData.BeginIE(gnga8s.qfuvok("", 7210), IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
				IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
				formatData.EndIE();
			} 
		}

		/// <summary>
		/// Retrieves the value from the specified byte array as a string.
		/// </summary>
		/// <param name="ie">The Information Element to retrieve the value from.</param>
		/// <returns>Value as a string.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishment_v8a0_IEs ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Obtains the name of the information element.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <returns>Name of the Information Element.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishment_v8a0_IEs ie)
		{
			return gnga8s.qfuvok("", 16801);
		}
		#endregion
	}
}
