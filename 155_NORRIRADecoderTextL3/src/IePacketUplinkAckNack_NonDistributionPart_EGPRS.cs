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
	public static class IePacketUplinkAckNack_NonDistributionPart_EGPRS
	{
		/// <summary>
		/// Formatter for IePacketUplinkAckNack_NonDistributionPart_EGPRS.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAckNack_NonDistributionPart_EGPRS ie, FormatData formatData, TextDecoderContext context)
		{
			//SINGLETYPE: OptionalMSGESC
			if (ie.OptionalMSGESC != null)
			{
				formatData.BeginIE(IeEGPRSChannelCodingCommand.GetName(ie.OptionalMSGESC.eccc), IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalMSGESC.eccc));
				IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalMSGESC.eccc, formatData, context);
				formatData.EndIE();

				formatData.AddField("RESEGMENT", string.Format("({0}) {1}", ie.OptionalMSGESC.RESEGMENT, RESEGMENTTable.Lookup(ie.OptionalMSGESC.RESEGMENT)));
				formatData.AddField("PRE_EMPTIVE_TRANSMISSION", string.Format("({0}) {1}", ie.OptionalMSGESC.PRE_EMPTIVE_TRANSMISSION, PRE_EMPTIVE_TRANSMISSIONTable.Lookup(ie.OptionalMSGESC.PRE_EMPTIVE_TRANSMISSION)));
				formatData.AddField("PRR_RETRANSMISSION_REQUEST", string.Format("({0}) {1}", ie.OptionalMSGESC.PRR_RETRANSMISSION_REQUEST, PRR_RETRANSMISSION_REQUESTTable.Lookup(ie.OptionalMSGESC.PRR_RETRANSMISSION_REQUEST)));
				formatData.AddField("ARAC_RETRANSMISSION_REQUEST", string.Format("({0}) {1}", ie.OptionalMSGESC.ARAC_RETRANSMISSION_REQUEST, ARAC_RETRANSMISSION_REQUESTTable.Lookup(ie.OptionalMSGESC.ARAC_RETRANSMISSION_REQUEST)));
				if (ie.OptionalMSGESC.OptionalContentionResolutionTlli != null)
				{
					formatData.BeginIE("Contention Resolution TLLI", IeTlli.GetValueText(ie.OptionalMSGESC.OptionalContentionResolutionTlli));
					IeTlli.FormatIE(ie.OptionalMSGESC.OptionalContentionResolutionTlli, formatData, context);
					formatData.EndIE();
				}
				formatData.AddField("TBF_EST", string.Format("({0}) {1}", ie.OptionalMSGESC.TBF_EST, TBF_ESTTable.Lookup(ie.OptionalMSGESC.TBF_EST)));
				if (ie.OptionalMSGESC.OptionalTimingAdv != null)
				{
					formatData.BeginIE(IePacketTimingAdvance.GetName(ie.OptionalMSGESC.OptionalTimingAdv), IePacketTimingAdvance.GetValueText(ie.OptionalMSGESC.OptionalTimingAdv));
					IePacketTimingAdvance.FormatIE(ie.OptionalMSGESC.OptionalTimingAdv, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalMSGESC.Optionalxta != null)
				{
					IePacketExtendedTimingAdvance.FormatIE(ie.OptionalMSGESC.Optionalxta, formatData, context);
				}
				if (ie.OptionalMSGESC.OptionalPowerControlParam != null)
				{
					formatData.BeginIE(IePowerControlParameters.GetName(ie.OptionalMSGESC.OptionalPowerControlParam), IePowerControlParameters.GetValueText(ie.OptionalMSGESC.OptionalPowerControlParam));
					IePowerControlParameters.FormatIE(ie.OptionalMSGESC.OptionalPowerControlParam, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalMSGESC.OptionalExtBits != null)
				{
					formatData.BeginIE(IeExtensionBits.GetName(ie.OptionalMSGESC.OptionalExtBits), IeExtensionBits.GetValueText(ie.OptionalMSGESC.OptionalExtBits));
					IeExtensionBits.FormatIE(ie.OptionalMSGESC.OptionalExtBits, formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE(IeEgprsAckNackDescription.GetName(ie.OptionalMSGESC.ackNack), IeEgprsAckNackDescription.GetValueText(ie.OptionalMSGESC.ackNack));
				IeEgprsAckNackDescription.FormatIE(ie.OptionalMSGESC.ackNack, formatData, context);
				formatData.EndIE();
				if( ie.OptionalMSGESC.OptionalEXT2 != null && ie.OptionalMSGESC.OptionalEXT2.OptionalR5 != null ) {
					if( ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalCONTENTION != null ) {
						formatData.AddField( "CONTENTION_RESOLUTION Identifier Extension", ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalCONTENTION.CONTENTION_RESOLUTIONIdentifierextension );
					}
					if( ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalRB != null ) {
						formatData.AddField( "RB ID", ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalRB.RBId );
					}
				}

			} //OptionalMSGESC

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAckNack_NonDistributionPart_EGPRS ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketUplinkAckNack_NonDistributionPart_EGPRS ie)
		{
			return "Non-distribution Part";
		}

	} //IePacketUplinkAckNack_NonDistributionPart_EGPRS
} //NORRIRA.Decoder.Text.L3
