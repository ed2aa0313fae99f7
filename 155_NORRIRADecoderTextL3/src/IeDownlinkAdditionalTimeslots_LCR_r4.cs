using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkAdditionalTimeslots_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string tmpValue = string.Empty;
            
            if (ie._choice_2 == 0)
            {
                tmpValue = "sameAsLast";
            }
            else if (ie._choice_2 == 1)
            {
                tmpValue = "newParameters";
            }
            else
            {
                tmpValue = "ERROR Unknown choice";
            }

            formatData.AddField("parameters", tmpValue);
            
            if (ie.OptionalsameAsLasttimeslotNumber != null)
            {
                formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.OptionalsameAsLasttimeslotNumber));
                IeTimeslotNumber_LCR_r4.FormatIE(ie.OptionalsameAsLasttimeslotNumber, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.OptionalnewParameters != null)
            {
                formatData.BeginIE("individualTimeslotInfo", IeIndividualTimeslotInfo_LCR_r4.GetValueText(ie.OptionalnewParameters.individualTimeslotInfo));
                IeIndividualTimeslotInfo_LCR_r4.FormatIE(ie.OptionalnewParameters.individualTimeslotInfo, formatData, context);
                formatData.EndIE();
                
                formatData.BeginIE("dl-TS-ChannelisationCodesShort", IeDL_TS_ChannelisationCodesShort.GetValueText(ie.OptionalnewParameters.dl_TS_ChannelisationCodesShort));
                IeDL_TS_ChannelisationCodesShort.FormatIE(ie.OptionalnewParameters.dl_TS_ChannelisationCodesShort, formatData, context);
                formatData.EndIE();
                
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots_LCR_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDownlinkAdditionalTimeslots_LCR_r4 ie)
        {
            return "DownlinkAdditionalTimeslots_LCR_r4";
        }
    }
}
