using System.Linq;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_MICHConfigurationInfo_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_v770ext ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string mode_String = string.Empty;
	        if(ie._choice_2 == 0 /*tdd384*/)
	        {
	            mode_String = "tdd384";
	        }
	        else if (ie._choice_2 == 1 /*tdd768*/)
	        {
	            mode_String = "tdd768";
	        }
	        else if (ie._choice_2 == 2 /*tdd128*/)
	        {
	            mode_String = "tdd128";
	        }
	        else
	        {
	            mode_String = "ERROR Unknown choice";
	        }
	        formatData.AddField("mode", mode_String);
            if(ie.Optionaltdd384midambleShiftAndBurstType != null)
            {
                formatData.BeginIE("midambleShiftAndBurstType", ie.Optionaltdd384midambleShiftAndBurstType.GetValueText());
                {
                    ie.Optionaltdd384midambleShiftAndBurstType.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
            if(ie.Optionaltdd768midambleShiftAndBurstType != null)
            {
                formatData.BeginIE("midambleShiftAndBurstType", ie.Optionaltdd768midambleShiftAndBurstType.GetValueText());
                {
                    ie.Optionaltdd768midambleShiftAndBurstType.FormatIE(formatData, context);
                }
                formatData.EndIE();
            }
            if(ie.Optionaltdd128 != null)
            {
                if(ie.Optionaltdd128.OptionalmbsfnSpecialTimeSlot.HasValue)
                {
                    string mbsfnSpecialTimeSlot_String = string.Empty;
                    mbsfnSpecialTimeSlot_String = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimeSlotLCR_extTable.Lookup(ie.Optionaltdd128.OptionalmbsfnSpecialTimeSlot.Value));
                    formatData.AddField("mbsfnSpecialTimeSlot", mbsfnSpecialTimeSlot_String);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_v770ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_v770ext ie)
        {
            return "MBMS_MICHConfigurationInfo_v770ext";
        }
    }
}
