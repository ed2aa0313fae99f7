using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeVelocity
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeVelocity ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie.OptionalNormalScope != null) {
                string OptionalhorizontalWithVerticalVelocityAndUncertaintyChosenOption=string.Empty;
                if (ie.OptionalNormalScope._choice_2 == 0 /* OptionalhorizontalVelocity */) {
                    OptionalhorizontalWithVerticalVelocityAndUncertaintyChosenOption = gnga8s.qfuvok("", 48028);
                }
                else if (ie.OptionalNormalScope._choice_2 == 1 /* OptionalhorizontalWithVerticalVelocity */) {
                    OptionalhorizontalWithVerticalVelocityAndUncertaintyChosenOption = gnga8s.qfuvok("", 62255);
                }
                else if (ie.OptionalNormalScope._choice_2 == 2 /* OptionalhorizontalVelocityWithUncertainty */) {
                    OptionalhorizontalWithVerticalVelocityAndUncertaintyChosenOption = gnga8s.qfuvok("", 43347);
                }
                else if (ie.OptionalNormalScope._choice_2 == 3 /* OptionalhorizontalWithVerticalVelocityAndUncertainty */) {
                    OptionalhorizontalWithVerticalVelocityAndUncertaintyChosenOption = gnga8s.qfuvok("", 1207);
                }
                else {
                    OptionalhorizontalWithVerticalVelocityAndUncertaintyChosenOption = gnga8s.qfuvok("", 11127);
                }
                formatData.AddField(gnga8s.qfuvok("", 56594), OptionalhorizontalWithVerticalVelocityAndUncertaintyChosenOption);
                if (ie.OptionalNormalScope.OptionalhorizontalVelocity != null) {
                    formatData.BeginIE(gnga8s.qfuvok("", 48028) /* OptionalhorizontalVelocity */, ie.OptionalNormalScope.OptionalhorizontalVelocity.GetValueText());
                    ie.OptionalNormalScope.OptionalhorizontalVelocity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalhorizontalWithVerticalVelocity != null) {
                    formatData.BeginIE(gnga8s.qfuvok("", 62255) /* OptionalhorizontalWithVerticalVelocity */, ie.OptionalNormalScope.OptionalhorizontalWithVerticalVelocity.GetValueText());
                    ie.OptionalNormalScope.OptionalhorizontalWithVerticalVelocity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalhorizontalVelocityWithUncertainty != null) {
                    formatData.BeginIE(gnga8s.qfuvok("", 43347) /* OptionalhorizontalVelocityWithUncertainty */, ie.OptionalNormalScope.OptionalhorizontalVelocityWithUncertainty.GetValueText());
                    ie.OptionalNormalScope.OptionalhorizontalVelocityWithUncertainty.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.OptionalhorizontalWithVerticalVelocityAndUncertainty != null) {
                    formatData.BeginIE(gnga8s.qfuvok("", 1207) /* OptionalhorizontalWithVerticalVelocityAndUncertainty */, ie.OptionalNormalScope.OptionalhorizontalWithVerticalVelocityAndUncertainty.GetValueText());
                    ie.OptionalNormalScope.OptionalhorizontalWithVerticalVelocityAndUncertainty.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalExtendedScope != null) {
                formatData.AddField(gnga8s.qfuvok("", 13179), gnga8s.qfuvok("", 11127));
                formatData.BeginIE(ie.OptionalExtendedScope.NumberOfExtendedBytes.GetName(), ie.OptionalExtendedScope.NumberOfExtendedBytes.GetValueText());
                ie.OptionalExtendedScope.NumberOfExtendedBytes.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeVelocity ie)
        {
		    return string.Empty;
		}

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeVelocity ie)
        {
			return gnga8s.qfuvok("", 56594);
		}
	}
}
