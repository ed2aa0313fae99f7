using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQoS
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeQoS ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie.OptionalhorizontalAccuracy != null) {
                formatData.BeginIE(gnga8s.qfuvok("", 59384) /* OptionalhorizontalAccuracy */, ie.OptionalhorizontalAccuracy.GetValueText());
                ie.OptionalhorizontalAccuracy.FormatIE(formatData, context);
                formatData.EndIE();
            }
            {
                string booleanText=string.Empty;
                if (ie.verticalCoordinateRequest == 0) {
                    booleanText = gnga8s.qfuvok("", 32859);
                }
                else {
                    booleanText = gnga8s.qfuvok("", 16130);
                }
                formatData.AddField(gnga8s.qfuvok("", 31403) /* verticalCoordinateRequest */, booleanText);
            }
            if (ie.OptionalverticalAccuracy != null) {
                formatData.BeginIE(gnga8s.qfuvok("", 55419) /* OptionalverticalAccuracy */, ie.OptionalverticalAccuracy.GetValueText());
                ie.OptionalverticalAccuracy.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalresponseTime != null) {
                formatData.BeginIE(gnga8s.qfuvok("", 40021) /* OptionalresponseTime */, ie.OptionalresponseTime.GetValueText());
                ie.OptionalresponseTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            {
                string booleanText=string.Empty;
                if (ie.velocityRequest == 0) {
                    booleanText = gnga8s.qfuvok("", 32859);
                }
                else {
                    booleanText = gnga8s.qfuvok("", 16130);
                }
                formatData.AddField(gnga8s.qfuvok("", 54921) /* velocityRequest */, booleanText);
            }
            if (ie.OptionalExtension != null) {
                ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeQoS ie)
        {
		    return string.Empty;
		}

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeQoS ie)
        {
			return gnga8s.qfuvok("", 29838);
		}
	}
}
