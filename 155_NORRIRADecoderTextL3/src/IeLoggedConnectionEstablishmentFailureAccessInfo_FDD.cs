using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedConnectionEstablishmentFailureAccessInfo_FDD
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureAccessInfo_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
			formatData.AddField("numberOfRRCMsgTransmitted", ie.numberOfRRCMsgTransmitted);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureAccessInfo_FDD ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedConnectionEstablishmentFailureAccessInfo_FDD ie)
        {
            return "LoggedConnectionEstablishmentFailureAccessInfo_FDD";
        }
	}
}
