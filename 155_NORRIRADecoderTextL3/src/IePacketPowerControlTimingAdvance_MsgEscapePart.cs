namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using System.CodeDom.Compiler;

    //////////////////////// TEXT FORMATTING ////////////////////////
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePacketPowerControlTimingAdvance_MsgEscapePart
	{
		/// <summary>
		/// Formatter for IePacketPowerControlTimingAdvance_MsgEscapePart.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketPowerControlTimingAdvance_MsgEscapePart ie, FormatData formatData, TextDecoderContext context)
		{
			//SINGLETYPE: OptionalGlobalPC
			if (ie.OptionalGlobalPC != null)
			{
				formatData.BeginIE(IeGlobalPowerControlParameters.GetName(ie.OptionalGlobalPC), IeGlobalPowerControlParameters.GetValueText(ie.OptionalGlobalPC));
				IeGlobalPowerControlParameters.FormatIE(ie.OptionalGlobalPC, formatData, context);
				formatData.EndIE();
			} //OptionalGlobalPC

			//SINGLETYPE: OptionalBOTH
			if (ie.OptionalBOTH != null)
			{
				formatData.BeginIE(IeGlobalPacketTimingAdvance.GetName(ie.OptionalBOTH.TA), IeGlobalPacketTimingAdvance.GetValueText(ie.OptionalBOTH.TA));
				IeGlobalPacketTimingAdvance.FormatIE(ie.OptionalBOTH.TA, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IePowerControlParameters.GetName(ie.OptionalBOTH.PC), IePowerControlParameters.GetValueText(ie.OptionalBOTH.PC));
				IePowerControlParameters.FormatIE(ie.OptionalBOTH.PC, formatData, context);
				formatData.EndIE();

			} //OptionalBOTH

			//SINGLETYPE: OptionalEITHER
			if (ie.OptionalEITHER != null)
			{
				//SINGLETYPE: OptionalTA
				if (ie.OptionalEITHER.OptionalTA != null)
				{
					formatData.BeginIE(IeGlobalPacketTimingAdvance.GetName(ie.OptionalEITHER.OptionalTA), IeGlobalPacketTimingAdvance.GetValueText(ie.OptionalEITHER.OptionalTA));
					IeGlobalPacketTimingAdvance.FormatIE(ie.OptionalEITHER.OptionalTA, formatData, context);
					formatData.EndIE();
				} //OptionalTA

				//SINGLETYPE: OptionalPC
				if (ie.OptionalEITHER.OptionalPC != null)
				{
					formatData.BeginIE(IePowerControlParameters.GetName(ie.OptionalEITHER.OptionalPC), IePowerControlParameters.GetValueText(ie.OptionalEITHER.OptionalPC));
					IePowerControlParameters.FormatIE(ie.OptionalEITHER.OptionalPC, formatData, context);
					formatData.EndIE();
				} //OptionalPC

			} //OptionalEITHER

			if (ie.OptionalMORE1 != null && ie.OptionalMORE1.OptionalR99 != null && ie.OptionalMORE1.OptionalR99.Optionalxta != null)
			{
				IePacketExtendedTimingAdvance.FormatIE(ie.OptionalMORE1.OptionalR99.Optionalxta, formatData, context);
			}
		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketPowerControlTimingAdvance_MsgEscapePart ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketPowerControlTimingAdvance_MsgEscapePart ie)
		{
			return "Message Escape Part";
		}

	} //IePacketPowerControlTimingAdvance_MsgEscapePart
} //NORRIRA.Decoder.Text.L3
