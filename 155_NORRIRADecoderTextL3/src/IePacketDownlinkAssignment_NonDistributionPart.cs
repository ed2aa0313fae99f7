namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePacketDownlinkAssignment_NonDistributionPart
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_NonDistributionPart ie, FormatData formatData, TextDecoderContext context )
		{ 
			IeFrequencyParametersWrapper.FormatIE(ie.FreqParam, formatData, context);
			if (ie.Optionaltfi != null)
			{
				formatData.BeginIE(IeDownlinkTfi.GetName(ie.Optionaltfi), IeDownlinkTfi.GetValueText(ie.Optionaltfi));
				IeDownlinkTfi.FormatIE(ie.Optionaltfi, formatData, context);
				formatData.EndIE();
			}
			
			if (ie.OptionalPowerControlParam != null)
			{
				formatData.BeginIE(IePowerControlParameters.GetName(ie.OptionalPowerControlParam), IePowerControlParameters.GetValueText(ie.OptionalPowerControlParam));
				IePowerControlParameters.FormatIE(ie.OptionalPowerControlParam, formatData, context);
				formatData.EndIE();
			}
			
			if (ie.OptionalTbfStartTime != null)
			{
				formatData.BeginIE(@"TBF Starting Time", IeStartingFrameNumberDescription.GetValueText(ie.OptionalTbfStartTime));
				IeStartingFrameNumberDescription.FormatIE(ie.OptionalTbfStartTime, formatData, context);
				formatData.EndIE();
			}
			
			if (ie.OptionalR99 != null)
			{
				if (ie.OptionalR99.OptionalEGPRS != null)
				{
					formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalR99.OptionalEGPRS.windowSize), IeEgprsWindowSize.GetValueText(ie.OptionalR99.OptionalEGPRS.windowSize));
					IeEgprsWindowSize.FormatIE(ie.OptionalR99.OptionalEGPRS.windowSize, formatData, context);
					formatData.EndIE();
					formatData.AddField(@"Link Quality Measurement Mode", string.Format("({0}) {1}", ie.OptionalR99.OptionalEGPRS.linkQualityMeasurementMode, NORRIRA.Decoder.Text.L3.Tables.LinkQualityMeasModeTable.Lookup(ie.OptionalR99.OptionalEGPRS.linkQualityMeasurementMode)));
					if (ie.OptionalR99.OptionalEGPRS.OptionalEGPRS_BEP != null)
					{
						formatData.AddField(@"BEP Period 2", ie.OptionalR99.OptionalEGPRS.OptionalEGPRS_BEP.bepPeriod2);
					}
					
				}
				
				if (ie.OptionalR99.Optionalxta != null)
				{
					IePacketExtendedTimingAdvance.FormatIE(ie.OptionalR99.Optionalxta, formatData, context);
				}
				
				if (ie.OptionalR99.OptionalcompactReducedMA != null)
				{
					formatData.BeginIE(IeCompactReducedMobileAllocation.GetName(ie.OptionalR99.OptionalcompactReducedMA), IeCompactReducedMobileAllocation.GetValueText(ie.OptionalR99.OptionalcompactReducedMA));
					IeCompactReducedMobileAllocation.FormatIE(ie.OptionalR99.OptionalcompactReducedMA, formatData, context);
					formatData.EndIE();
				}
				
				if (ie.OptionalR99.OptionalR5 != null)
				{
					if (ie.OptionalR99.OptionalR5.OptionalRBID != null)
					{
						formatData.AddField(@"RB ID", ie.OptionalR99.OptionalR5.OptionalRBID.RB_Id);
						
						if (ie.OptionalR99.OptionalR5.OptionalRBID.Optionalext != null)
						{
							formatData.BeginIE(IeG_RNTI_extension.GetName(ie.OptionalR99.OptionalR5.OptionalRBID.Optionalext), IeG_RNTI_extension.GetValueText(ie.OptionalR99.OptionalR5.OptionalRBID.Optionalext));
							IeG_RNTI_extension.FormatIE(ie.OptionalR99.OptionalR5.OptionalRBID.Optionalext, formatData, context);
							formatData.EndIE();
						}
						
						if (ie.OptionalR99.OptionalR5.OptionalRBID.OptionalUL_TS != null)
						{
							formatData.AddField(@"Uplink Control Timeslot", ie.OptionalR99.OptionalR5.OptionalRBID.OptionalUL_TS.uplinkControlTimeslot);
						}
						
						if (ie.OptionalR99.OptionalR5.OptionalRBID.OptionalHFN_LSB != null)
						{
							formatData.AddField(@"HFN_LSB", ie.OptionalR99.OptionalR5.OptionalRBID.OptionalHFN_LSB.HFN_LSB);
						}
						
						if (ie.OptionalR99.OptionalR5.OptionalRBID.OptionalEXT != null)
						{
							if (ie.OptionalR99.OptionalR5.OptionalRBID.OptionalEXT.OptionalR6 != null)
							{
								if (ie.OptionalR99.OptionalR5.OptionalRBID.OptionalEXT.OptionalR6.Optionalpfi != null)
								{
									formatData.BeginIE(IePfi.GetName(ie.OptionalR99.OptionalR5.OptionalRBID.OptionalEXT.OptionalR6.Optionalpfi), IePfi.GetValueText(ie.OptionalR99.OptionalR5.OptionalRBID.OptionalEXT.OptionalR6.Optionalpfi));
									IePfi.FormatIE(ie.OptionalR99.OptionalR5.OptionalRBID.OptionalEXT.OptionalR6.Optionalpfi, formatData, context);
									formatData.EndIE();
								}
								
							}
							
						}
						
					}
					
				}
				
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_NonDistributionPart ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketDownlinkAssignment_NonDistributionPart ie)
		{
			return "Non-distribution Part";
		}

	}
}
