namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultipleTbfDownlinkAssignment_NonDistributionPart
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_NonDistributionPart ie, FormatData formatData, TextDecoderContext context )
		{ 
			if (ie.OptionalfreqParam != null)
			{
				formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalfreqParam), IeFrequencyParameters.GetValueText(ie.OptionalfreqParam));
				IeFrequencyParameters.FormatIE(ie.OptionalfreqParam, formatData, context);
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
				formatData.BeginIE(IeStartingFrameNumberDescription.GetName(ie.OptionalTbfStartTime), IeStartingFrameNumberDescription.GetValueText(ie.OptionalTbfStartTime));
				IeStartingFrameNumberDescription.FormatIE(ie.OptionalTbfStartTime, formatData, context);
				formatData.EndIE();
			}
			
			if (ie.OptionalEGPRS != null)
			{
				if (ie.OptionalEGPRS.OptionalegprsWindowSize != null)
				{
					formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalEGPRS.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalEGPRS.OptionalegprsWindowSize));
					IeEgprsWindowSize.FormatIE(ie.OptionalEGPRS.OptionalegprsWindowSize, formatData, context);
					formatData.EndIE();
				}
				
				formatData.AddField(@"LINK_QUALITY_MEASUREMENT_MODE", string.Format("({0}) {1}", ie.OptionalEGPRS.LINK_QUALITY_MEASUREMENT_MODE, NORRIRA.Decoder.Text.L3.Tables.LinkQualityMeasModeTable.Lookup(ie.OptionalEGPRS.LINK_QUALITY_MEASUREMENT_MODE)));
			}
	
			if (ie.OptionalBEP2 != null)
			{
				formatData.AddField(@"BEP_PERIOD2", ie.OptionalBEP2.BEP_PERIOD2);
			}	
			if (ie.OptionalXTA != null)
			{
				formatData.AddField(@"Packet Extended Timing Advance", ie.OptionalXTA.PacketExtendedTimingAdvance);
			}
	
			if (ie.OptionalUL_TS != null)
			{
				formatData.AddField(@"Uplink Control Timeslot", ie.OptionalUL_TS.uplinkControlTimeslot);
			}	
			string MultipleDownlinkTbfAssignmentArray_ElementText = string.Empty;
			if (ie.MultipleDownlinkTbfAssignmentArray != null)
			{
				formatData.BeginArray(@"MultipleDownlinkTbfAssignmentArray", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_NonDistributionPart.MultipleDownlinkTbfAssignmentArrayElement MultipleDownlinkTbfAssignmentArray_Element in ie.MultipleDownlinkTbfAssignmentArray)
				{
					formatData.BeginArrayItem(MultipleDownlinkTbfAssignmentArray_ElementText);
					formatData.AddField(@"TIMESLOT_ALLOCATION", MultipleDownlinkTbfAssignmentArray_Element.TIMESLOT_ALLOCATION);
					
		
					string DownlinkTbfAssignmentArray_ElementText = string.Empty;
					if (MultipleDownlinkTbfAssignmentArray_Element.DownlinkTbfAssignmentArray != null)
					{
						formatData.BeginArray(@"DownlinkTbfAssignmentArray", string.Empty);
						foreach (NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct DownlinkTbfAssignmentArray_Element in MultipleDownlinkTbfAssignmentArray_Element.DownlinkTbfAssignmentArray)
						{
							formatData.BeginArrayItem(DownlinkTbfAssignmentArray_ElementText);
							formatData.BeginIE(IeDownlinkTbfAssignmentStruct.GetName(DownlinkTbfAssignmentArray_Element), IeDownlinkTbfAssignmentStruct.GetValueText(DownlinkTbfAssignmentArray_Element));
							IeDownlinkTbfAssignmentStruct.FormatIE(DownlinkTbfAssignmentArray_Element, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
					
					formatData.EndArrayItem();
				}	
				formatData.EndArray();
			}	
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_NonDistributionPart ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfDownlinkAssignment_NonDistributionPart ie)
		{
			return "Multiple TBF Downlink Assignment - NonDistribution Part";
		}

	}
}
