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
	/// Provides Text File formatting operations for the ReestabUE_Identity Information Element.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeReestabUE_Identity
	{
		#region Methods

		/// <summary>
		/// Formats the specified Text File format.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeReestabUE_Identity ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(gnga8s.qfuvok("", 1901), IeC_RNTI.GetValueText(ie.c_RNTI));
			IeC_RNTI.FormatIE(ie.c_RNTI, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(gnga8s.qfuvok("", 60409), IePhysCellId.GetValueText(ie.physCellId));
			IePhysCellId.FormatIE(ie.physCellId, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(gnga8s.qfuvok("", 8485), IeShortMAC_I.GetValueText(ie.shortMAC_I));
			IeShortMAC_I.FormatIE(ie.shortMAC_I, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Retrieves the value from the specified byte array as a string.
		/// </summary>
		/// <param name="ie">The Information Element to retrieve the value from.</param>
		/// <returns>Value as a string.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeReestabUE_Identity ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Obtains the name of the information element.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <returns>Name of the Information Element.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeReestabUE_Identity ie)
		{
			return gnga8s.qfuvok("", 15023);
		}
		#endregion
	}
}
