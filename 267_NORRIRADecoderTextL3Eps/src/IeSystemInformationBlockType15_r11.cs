using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeSystemInformationBlockType15_r11
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType15_r11 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
			if (ie.Optionalmbms_SAI_IntraFreq_r11 != null)
			{
				formatData.BeginIE("mbms_SAI_IntraFreq_r11", IeMBMS_SAI_List_r11.GetValueText( ie.Optionalmbms_SAI_IntraFreq_r11));
				IeMBMS_SAI_List_r11.FormatIE( ie.Optionalmbms_SAI_IntraFreq_r11, formatData, context );
				formatData.EndIE();
			}
			if (ie.Optionalmbms_SAI_InterFreqList_r11 != null)
			{
				formatData.BeginIE("mbms_SAI_InterFreqList_r11", IeMBMS_SAI_InterFreqList_r11.GetValueText( ie.Optionalmbms_SAI_InterFreqList_r11));
				IeMBMS_SAI_InterFreqList_r11.FormatIE( ie.Optionalmbms_SAI_InterFreqList_r11, formatData, context );
				formatData.EndIE();
			}
			if ( ie.OptionallateNonCriticalExtension != null )
			{
				formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText( ie.OptionallateNonCriticalExtension.lateNonCriticalExtension ));
				IeAsn1PerDynamicOctetString.FormatIE( ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context );
				formatData.EndIE();
			}
			if ( ie.OptionalExtension != null )
			{
				if ( ie.OptionalExtension.OptionalVersionBlock16 != null && ie.OptionalExtension.OptionalVersionBlock16.Optionalmbms_SAI_InterFreqList_v1140 != null )
				{
					formatData.BeginIE("mbms_SAI_InterFreqList_v1140", IeMBMS_SAI_InterFreqList_v1140.GetValueText( ie.OptionalExtension.OptionalVersionBlock16.Optionalmbms_SAI_InterFreqList_v1140));
					IeMBMS_SAI_InterFreqList_v1140.FormatIE( ie.OptionalExtension.OptionalVersionBlock16.Optionalmbms_SAI_InterFreqList_v1140, formatData, context );
					formatData.EndIE();
				}
				IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
			}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType15_r11 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType15_r11 ie)
	{
		return "SystemInformationBlockType15_r11";
	}

}

}
