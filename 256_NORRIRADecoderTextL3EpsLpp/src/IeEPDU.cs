using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEPDU
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.BeginIE(gnga8s.qfuvok("", 61594) /* ePDU_Identifier */, ie.ePDU_Identifier.GetValueText());
            ie.ePDU_Identifier.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(gnga8s.qfuvok("", 35886) /* ePDU_Body */, ie.ePDU_Body.GetValueText());
            ie.ePDU_Body.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU ie)
        {
		    return string.Empty;
		}

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU ie)
        {
			return gnga8s.qfuvok("", 52079);
		}
	}
}
