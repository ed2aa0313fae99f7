namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;

	// Begin generated code

	/// <summary>
	/// IE description formatting.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeExtendedChannelRequestDescription_TbfElement
	{
		/// <summary>
		/// Formats the IE.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <param name="formatData">The formatting data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription_TbfElement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePfi.GetName(ie.pfi), NORRIRA.Decoder.Text.L3.IePfi.GetValueText(ie.pfi));
			ie.pfi.FormatIE(formatData, context);
			formatData.EndIE();
			formatData.AddField("Radio Priority", string.Format("Radio Priority {0}  (1 = Highest, 4 = Lowest)", (ie.RadioPriority + 1)));
			formatData.AddField("RLC_MODE", string.Format("({0}) {1}", ie.RLC_MODE, NORRIRA.Decoder.Text.L3.Tables.RlcModeTable.Lookup(ie.RLC_MODE)));
			if (ie.OptionalLLC_PDU_TYPE != null)
			{

				formatData.AddField("LLC_PDU_TYPE", string.Format("({0}) {1}", ie.OptionalLLC_PDU_TYPE.LLC_PDU_TYPE, NORRIRA.Decoder.Text.L3.Tables.LLC_PDU_TYPETable.Lookup(ie.OptionalLLC_PDU_TYPE.LLC_PDU_TYPE)));
			}
		}
		
		/// <summary>
		/// Gets the description text.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The description text.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription_TbfElement ie)
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Gets the IE name.
		/// </summary>
		/// <param name="ie">The IE.</param>
		/// <returns>The IE name.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtendedChannelRequestDescription_TbfElement ie)
		{
			return "ExtendedChannelRequestDescription_TbfElement";
		}
	}

	// End generated code
}
