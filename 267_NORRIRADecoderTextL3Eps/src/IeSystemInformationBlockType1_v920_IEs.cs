using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3Eps
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeSystemInformationBlockType1_v920_IEs
{
	public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v920_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
	{
			if (ie.Optionalims_EmergencySupport_r9 != null)
			{
				formatData.BeginIE("ims_EmergencySupport_r9", IeDummyIE.GetValueText( ie.Optionalims_EmergencySupport_r9));
				IeDummyIE.FormatIE( ie.Optionalims_EmergencySupport_r9, formatData, context );
				formatData.EndIE();
			}
			if (ie.OptionalcellSelectionInfo_v920 != null)
			{
				formatData.BeginIE("cellSelectionInfo_v920", IeCellSelectionInfo_v920.GetValueText( ie.OptionalcellSelectionInfo_v920));
				IeCellSelectionInfo_v920.FormatIE( ie.OptionalcellSelectionInfo_v920, formatData, context );
				formatData.EndIE();
			}
			if (ie.OptionalnonCriticalExtension != null)
			{
				formatData.BeginIE("nonCriticalExtension", IeSystemInformationBlockType1_v1130_IEs.GetValueText( ie.OptionalnonCriticalExtension));
				IeSystemInformationBlockType1_v1130_IEs.FormatIE( ie.OptionalnonCriticalExtension, formatData, context );
				formatData.EndIE();
			}
	}

	public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v920_IEs ie)
	{
		return string.Empty;
	}

	public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v920_IEs ie)
	{
		return "SystemInformationBlockType1_v920_IEs";
	}

}

}
