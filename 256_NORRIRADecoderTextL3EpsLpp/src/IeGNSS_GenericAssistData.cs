using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_GenericAssistData
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistData ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie._sequence_1 != null) {
                formatData.BeginArray(gnga8s.qfuvok("", 49109) /* _sequence_1 */, string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataElement item in ie._sequence_1) {
                    formatData.BeginArrayItem(string.Empty);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistData ie)
        {
		    return string.Empty;
		}

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistData ie)
        {
			return gnga8s.qfuvok("", 62935);
		}
	}
}
