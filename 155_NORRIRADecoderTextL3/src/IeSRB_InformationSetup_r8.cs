using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeSRB_InformationSetup_r8
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSRB_InformationSetup_r8 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r8 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalrb_Identity != null)
			{
				formatData.BeginIE("rb-Identity", NORRIRA.Decoder.Text.L3.IeRB_Identity.GetValueText(ie.Optionalrb_Identity));
				NORRIRA.Decoder.Text.L3.IeRB_Identity.FormatIE(ie.Optionalrb_Identity, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE("rlc-InfoChoice", NORRIRA.Decoder.Text.L3.IeRLC_InfoChoice_r7.GetValueText(ie.rlc_InfoChoice));
			NORRIRA.Decoder.Text.L3.IeRLC_InfoChoice_r7.FormatIE(ie.rlc_InfoChoice, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("rb-MappingInfo", NORRIRA.Decoder.Text.L3.IeRB_MappingInfo_r8.GetValueText(ie.rb_MappingInfo));
			NORRIRA.Decoder.Text.L3.IeRB_MappingInfo_r8.FormatIE(ie.rb_MappingInfo, formatData, context);
			formatData.EndIE();
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r8 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup_r8 ie)
        {
            return "SRB_InformationSetup_r8";
        }



	}
}
