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
	public static class IePacketDownlinkAssignment_AddressInfoPart
	{
		/// <summary>
		/// Formatter for IePacketDownlinkAssignment_AddressInfoPart.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_AddressInfoPart ie, FormatData formatData, TextDecoderContext context)
		{
			//SINGLETYPE: OptionalMSG_ESCAPE
			if (ie.OptionalMSG_ESCAPE != null)
			{
				formatData.AddField("MAC Mode", string.Format("({0}) {1}", ie.OptionalMSG_ESCAPE.MacMode, MacModeTable.Lookup(ie.OptionalMSG_ESCAPE.MacMode)));
				formatData.AddField("RLC Mode", string.Format("({0}) {1}", ie.OptionalMSG_ESCAPE.RlcMode, RlcModeTable.Lookup(ie.OptionalMSG_ESCAPE.RlcMode)));
				formatData.AddField("Control Ack", ie.OptionalMSG_ESCAPE.ControlAck);
				IeTimeslotAllocation.FormatIE(ie.OptionalMSG_ESCAPE.TS_Alloc, formatData, context);
				formatData.BeginIE(IePacketTimingAdvance.GetName(ie.OptionalMSG_ESCAPE.TimingAdv), IePacketTimingAdvance.GetValueText(ie.OptionalMSG_ESCAPE.TimingAdv));
				IePacketTimingAdvance.FormatIE(ie.OptionalMSG_ESCAPE.TimingAdv, formatData, context);
				formatData.EndIE();
				IeBtsPowerControlParamWrapper.FormatIE(ie.OptionalMSG_ESCAPE.BtsPwrCtrl, formatData, context);
				IePacketDownlinkAssignment_NonDistributionPartWrapper.FormatIE(ie.OptionalMSG_ESCAPE.nonDistPart, formatData, context);
			} //OptionalMSG_ESCAPE

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_AddressInfoPart ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_AddressInfoPart ie)
		{
			return "Address Information Part";
		}

	} //IePacketDownlinkAssignment_AddressInfoPart
} //NORRIRA.Decoder.Text.L3
