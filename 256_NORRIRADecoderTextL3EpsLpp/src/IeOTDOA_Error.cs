using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeOTDOA_Error
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_Error ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie.OptionalNormalScope != null) {
                string OptionaltargetDeviceErrorCausesChosenOption=string.Empty;
                if (ie.OptionalNormalScope._choice_2 == 0 /* OptionallocationServerErrorCauses */) {
                    OptionaltargetDeviceErrorCausesChosenOption = gnga8s.qfuvok("", 19359);
                }
                else if (ie.OptionalNormalScope._choice_2 == 1 /* OptionaltargetDeviceErrorCauses */) {
                    OptionaltargetDeviceErrorCausesChosenOption = gnga8s.qfuvok("", 62504);
                }
                else {
                    OptionaltargetDeviceErrorCausesChosenOption = gnga8s.qfuvok("", 11127);
                }
                formatData.AddField(gnga8s.qfuvok("", 16223), OptionaltargetDeviceErrorCausesChosenOption);
                if (ie.OptionalNormalScope.OptionallocationServerErrorCauses != null) {
                    formatData.BeginIE(gnga8s.qfuvok("", 19359) /* OptionallocationServerErrorCauses */, ie.OptionalNormalScope.OptionallocationServerErrorCauses.GetValueText());
                    ie.OptionalNormalScope.OptionallocationServerErrorCauses.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionaltargetDeviceErrorCauses != null) {
                    formatData.BeginIE(gnga8s.qfuvok("", 62504) /* OptionaltargetDeviceErrorCauses */, ie.OptionalNormalScope.OptionaltargetDeviceErrorCauses.GetValueText());
                    ie.OptionalNormalScope.OptionaltargetDeviceErrorCauses.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalExtendedScope != null) {
                formatData.AddField(gnga8s.qfuvok("", 19760), gnga8s.qfuvok("", 11127));
                formatData.BeginIE(ie.OptionalExtendedScope.NumberOfExtendedBytes.GetName(), ie.OptionalExtendedScope.NumberOfExtendedBytes.GetValueText());
                ie.OptionalExtendedScope.NumberOfExtendedBytes.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_Error ie)
        {
		    return string.Empty;
		}

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_Error ie)
        {
			return gnga8s.qfuvok("", 55177);
		}
	}
}
