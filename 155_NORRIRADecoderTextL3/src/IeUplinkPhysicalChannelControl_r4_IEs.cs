namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Framework;
	
	using NORRIRA.Decoder.Text.SharedUtility;
	
	/// <summary>	
	/// Generated code. 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkPhysicalChannelControl_r4_IEs
	{
        /// <summary> 
        /// Formats an UplinkPhysicalChannelControl_r4_IEs object. 
        /// 
        /// 10.2.52.2 UPLINK PHYSICAL CHANNEL CONTROL
        /// 10.2.52.2.1 UPLINK PHYSICAL CHANNEL CONTROL r4 extensions
        /// This is used to make changes on the physical layer in the UL when the connection is already established
        /// </summary>
        /// <param name="ie">The ie to decode.</param>
        /// <param name="formatData">The data to format the result with.</param>
        /// <param name="context">The handler context.</param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r4_IEs ie, FormatData formatData, TextDecoderContext context )
		{
			if (ie.OptionalccTrCH_PowerControlInfo != null)
			{
				formatData.BeginIE("ccTrCH-PowerControlInfo", IeCCTrCH_PowerControlInfo_r4.GetValueText(ie.OptionalccTrCH_PowerControlInfo));
				IeCCTrCH_PowerControlInfo_r4.FormatIE(ie.OptionalccTrCH_PowerControlInfo, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalspecialBurstScheduling != null)
			{
				formatData.BeginIE("specialBurstScheduling", IeSpecialBurstScheduling.GetValueText(ie.OptionalspecialBurstScheduling));
				IeSpecialBurstScheduling.FormatIE(ie.OptionalspecialBurstScheduling, formatData, context);
				formatData.EndIE();
			}
			string tddOption = string.Empty; 
			if (ie._choice_2 == 0)
			{
				tddOption = "tdd384";
			}
			else if (ie._choice_2 == 1)
			{
				tddOption = "tdd128";
			}
			else
			{
				tddOption = "ERROR Unknown choice";
			}
			formatData.AddField("tddOption", tddOption);
			if (ie.Optionaltdd384 != null)
			{
				if (ie.Optionaltdd384.OptionaltimingAdvance != null)
				{
					formatData.BeginIE("timingAdvance", IeUL_TimingAdvanceControl_r4.GetValueText(ie.Optionaltdd384.OptionaltimingAdvance));
					IeUL_TimingAdvanceControl_r4.FormatIE(ie.Optionaltdd384.OptionaltimingAdvance, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd384.Optionalalpha != null)
				{
					formatData.BeginIE("alpha", IeAlpha.GetValueText(ie.Optionaltdd384.Optionalalpha));
					IeAlpha.FormatIE(ie.Optionaltdd384.Optionalalpha, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd384.Optionalprach_ConstantValue != null)
				{
					formatData.BeginIE("prach-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd384.Optionalprach_ConstantValue));
					IeConstantValueTdd.FormatIE(ie.Optionaltdd384.Optionalprach_ConstantValue, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd384.Optionalpusch_ConstantValue != null)
				{
					formatData.BeginIE("pusch-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionaltdd384.Optionalpusch_ConstantValue));
					IeConstantValueTdd.FormatIE(ie.Optionaltdd384.Optionalpusch_ConstantValue, formatData, context);
					formatData.EndIE();
				}
				if (ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD != null)
				{
					formatData.BeginIE("openLoopPowerControl-IPDL-TDD", IeOpenLoopPowerControl_IPDL_TDD_r4.GetValueText(ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD));
					IeOpenLoopPowerControl_IPDL_TDD_r4.FormatIE(ie.Optionaltdd384.OptionalopenLoopPowerControl_IPDL_TDD, formatData, context);
					formatData.EndIE();
				}
			}
			if (ie.Optionaltdd128 != null)
			{
				if (ie.Optionaltdd128.Optionalul_SynchronisationParameters != null)
				{
					formatData.BeginIE("ul-SynchronisationParameters", IeUL_SynchronisationParameters_r4.GetValueText(ie.Optionaltdd128.Optionalul_SynchronisationParameters));
					IeUL_SynchronisationParameters_r4.FormatIE(ie.Optionaltdd128.Optionalul_SynchronisationParameters, formatData, context);
					formatData.EndIE();
				}
			}
        }
        

        /// <summary>
        /// Get the value text for the generated string.
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        /// <returns>The value text.</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r4_IEs ie)
        {
        	return string.Empty;           
        }
        
        /// <summary> 
        /// Get the name for this ie. 
        /// </summary>
        /// <param name="ie">The ie to get the value text for.</param>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r4_IEs ie )
        {
        	return "UplinkPhysicalChannelControl_r4_IEs";
        }
       
	}	
}
