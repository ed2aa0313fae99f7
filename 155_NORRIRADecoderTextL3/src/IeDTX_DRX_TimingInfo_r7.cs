using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeDTX_DRX_TimingInfo_r7
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDTX_DRX_TimingInfo_r7 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDTX_DRX_TimingInfo_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			string _choice_2;
			if( ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDTX_DRX_TimingInfo_r7.timing_enum.continue_ )
			{
				_choice_2 = "continue" ;
			}
			else if( ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDTX_DRX_TimingInfo_r7.timing_enum.newTiming )
			{
				_choice_2 = "newTiming" ;
			}
			else
			{
				_choice_2 = "ERROR Unknown choice" ;
			}

			formatData.AddField("timing", _choice_2);
			if (ie.OptionalnewTiming != null)
			{
				formatData.BeginIE("newTiming", NORRIRA.Decoder.Text.L3.IeNewTiming.GetValueText(ie.OptionalnewTiming));
				NORRIRA.Decoder.Text.L3.IeNewTiming.FormatIE(ie.OptionalnewTiming, formatData, context);
				formatData.EndIE();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDTX_DRX_TimingInfo_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDTX_DRX_TimingInfo_r7 ie)
        {
            return "DTX_DRX_TimingInfo_r7";
        }



	}
}
