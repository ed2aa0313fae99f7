using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string modeSpecificInfo_String = string.Empty;
	        if(ie._choice_2 == 0 /*fdd*/)
	        {
	            modeSpecificInfo_String = "fdd";
	        }
	        else if (ie._choice_2 == 1 /*tdd*/)
	        {
	            modeSpecificInfo_String = "tdd";
	        }
	        else
	        {
	            modeSpecificInfo_String = "ERROR Unknown choice";
	        }
	        formatData.AddField("modeSpecificInfo", modeSpecificInfo_String);
            if(ie.OptionalfddloggedMeasInfoList != null)
            {
                formatData.BeginIE("loggedMeasInfoList", ie.OptionalfddloggedMeasInfoList.GetValueText());
                {
                    ie.OptionalfddloggedMeasInfoList.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
            if(ie.OptionaltddloggedMeasInfoList != null)
            {
                formatData.BeginIE("loggedMeasInfoList", ie.OptionaltddloggedMeasInfoList.GetValueText());
                {
                    ie.OptionaltddloggedMeasInfoList.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInfoList ie)
        {
            return "LoggedMeasInfoList";
        }
    }
}
