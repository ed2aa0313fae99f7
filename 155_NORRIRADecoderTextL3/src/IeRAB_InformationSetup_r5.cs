using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRAB_InformationSetup_r5
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
			formatData.BeginIE("rab-Info", IeRAB_Info.GetValueText(ie.rab_Info));
			IeRAB_Info.FormatIE(ie.rab_Info, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("rb-InformationSetupList", IeRB_InformationSetupList_r5.GetValueText(ie.rb_InformationSetupList));
			IeRB_InformationSetupList_r5.FormatIE(ie.rb_InformationSetupList, formatData, context);
			formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r5 ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup_r5 ie)
        {
            return "RAB_InformationSetup_r5";
        }
	}
}
