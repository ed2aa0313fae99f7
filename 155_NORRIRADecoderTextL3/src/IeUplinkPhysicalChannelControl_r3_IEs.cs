using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkPhysicalChannelControl_r3_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r3_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
			IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
			formatData.EndIE();
			if(ie.OptionalccTrCH_PowerControlInfo != null) {	//Optional
				formatData.BeginIE("ccTrCH-PowerControlInfo", IeCCTrCH_PowerControlInfo.GetValueText(ie.OptionalccTrCH_PowerControlInfo));
				IeCCTrCH_PowerControlInfo.FormatIE(ie.OptionalccTrCH_PowerControlInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionaltimingAdvance != null) {	//Optional
				formatData.BeginIE("timingAdvance", IeUL_TimingAdvanceControl.GetValueText(ie.OptionaltimingAdvance));
				IeUL_TimingAdvanceControl.FormatIE(ie.OptionaltimingAdvance, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalalpha != null) {	//Optional
				formatData.BeginIE("alpha", IeAlpha.GetValueText(ie.Optionalalpha));
				IeAlpha.FormatIE(ie.Optionalalpha, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalspecialBurstScheduling != null) {	//Optional
				formatData.BeginIE("specialBurstScheduling", IeSpecialBurstScheduling.GetValueText(ie.OptionalspecialBurstScheduling));
				IeSpecialBurstScheduling.FormatIE(ie.OptionalspecialBurstScheduling, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalprach_ConstantValue != null) {	//Optional
				formatData.BeginIE("prach-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionalprach_ConstantValue));
				IeConstantValueTdd.FormatIE(ie.Optionalprach_ConstantValue, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalpusch_ConstantValue != null) {	//Optional
				formatData.BeginIE("pusch-ConstantValue", IeConstantValueTdd.GetValueText(ie.Optionalpusch_ConstantValue));
				IeConstantValueTdd.FormatIE(ie.Optionalpusch_ConstantValue, formatData, context);
				formatData.EndIE();
			};

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r3_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_r3_IEs ie)
		{
			return "UplinkPhysicalChannelControl_r3_IEs";
		}		
	}
}
