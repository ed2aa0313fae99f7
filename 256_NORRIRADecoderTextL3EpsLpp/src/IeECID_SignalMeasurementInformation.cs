using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeECID_SignalMeasurementInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_SignalMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie.OptionalprimaryCellMeasuredResults != null) {
                formatData.BeginIE(gnga8s.qfuvok("", 16706) /* OptionalprimaryCellMeasuredResults */, ie.OptionalprimaryCellMeasuredResults.GetValueText());
                ie.OptionalprimaryCellMeasuredResults.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE(gnga8s.qfuvok("", 59173) /* measuredResultsList */, ie.measuredResultsList.GetValueText());
            ie.measuredResultsList.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalExtension != null) {
                ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_SignalMeasurementInformation ie)
        {
		    return string.Empty;
		}

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_SignalMeasurementInformation ie)
        {
			return gnga8s.qfuvok("", 13592);
		}
	}
}
