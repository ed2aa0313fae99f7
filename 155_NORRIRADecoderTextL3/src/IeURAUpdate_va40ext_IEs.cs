using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeURAUpdate_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeURAUpdate_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.OptionalloggedMeasAvailable != null)
			{
				formatData.BeginIE("loggedMeasAvailable: true", ie.OptionalloggedMeasAvailable.GetValueText());
				ie.OptionalloggedMeasAvailable.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalloggedANRResultsAvailable != null)
			{
				formatData.BeginIE("loggedANRResultsAvailable: true", ie.OptionalloggedANRResultsAvailable.GetValueText());
				ie.OptionalloggedANRResultsAvailable.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeURAUpdate_va40ext_IEs ie)
        {
            StringBuilder sb = new StringBuilder();
            return sb.ToString();
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeURAUpdate_va40ext_IEs ie)
        {
            return @"URAUpdate_va40ext_IEs";
        }
	}
}
