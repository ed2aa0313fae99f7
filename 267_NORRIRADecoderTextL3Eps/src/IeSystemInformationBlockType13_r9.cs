using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeSystemInformationBlockType13_r9
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType13_r9 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
			formatData.BeginIE("mbsfn_AreaInfoList_r9", IeMBSFN_AreaInfoList_r9.GetValueText( ie.mbsfn_AreaInfoList_r9));
			IeMBSFN_AreaInfoList_r9.FormatIE( ie.mbsfn_AreaInfoList_r9, formatData, context );
			formatData.EndIE();
			formatData.BeginIE("notificationConfig_r9", IeMBMS_NotificationConfig_r9.GetValueText( ie.notificationConfig_r9));
			IeMBMS_NotificationConfig_r9.FormatIE( ie.notificationConfig_r9, formatData, context );
			formatData.EndIE();
			if ( ie.OptionallateNonCriticalExtension != null )
			{
				formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText( ie.OptionallateNonCriticalExtension.lateNonCriticalExtension ));
				IeAsn1PerDynamicOctetString.FormatIE( ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context );
				formatData.EndIE();
			}
			if ( ie.OptionalExtension != null )
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
			}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType13_r9 ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType13_r9 ie)
	{
		return "SystemInformationBlockType13_r9";
	}

}

}
