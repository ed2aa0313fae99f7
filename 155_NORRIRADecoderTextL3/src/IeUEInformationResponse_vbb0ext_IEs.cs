using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUEInformationResponse_vbb0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUEInformationResponse_vbb0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.OptionalconnectionEstablishmentFailureReport != null)
			{
				formatData.BeginIE("connectionEstablishmentFailureReport", ie.OptionalconnectionEstablishmentFailureReport.GetValueText());
				ie.OptionalconnectionEstablishmentFailureReport.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUEInformationResponse_vbb0ext_IEs ie)
        {
            StringBuilder sb = new StringBuilder();
            return sb.ToString();
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUEInformationResponse_vbb0ext_IEs ie)
        {
            return @"UEInformationResponse_vbb0ext_IEs";
        }
	}
}
