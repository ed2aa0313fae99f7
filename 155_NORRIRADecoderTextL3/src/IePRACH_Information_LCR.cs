using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'PRACH_Information_LCR'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_Information_LCR
    {

        public static void FormatIE(this Messages.L3.IePRACH_Information_LCR ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeslot", IeTimeslotNumber_PRACH_LCR_r4.GetValueText(ie.timeslot));
            NORRIRA.Decoder.Text.L3.IeTimeslotNumber_PRACH_LCR_r4.FormatIE(ie.timeslot, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("prach-ChanCodes-list-LCR", IePRACH_ChanCodes_List_LCR.GetValueText(ie.prach_ChanCodes_list_LCR));
            NORRIRA.Decoder.Text.L3.IePRACH_ChanCodes_List_LCR.FormatIE(ie.prach_ChanCodes_list_LCR, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_LCR_r4.GetValueText(ie.midambleShiftAndBurstType));
            NORRIRA.Decoder.Text.L3.IeMidambleShiftAndBurstType_LCR_r4.FormatIE(ie.midambleShiftAndBurstType, formatData, context);
            formatData.EndIE();


            if (ie.Optionalfpach_Info != null)
            {
                formatData.BeginIE("fpach-Info", IeFPACH_Info_r4.GetValueText(ie.Optionalfpach_Info));
                NORRIRA.Decoder.Text.L3.IeFPACH_Info_r4.FormatIE(ie.Optionalfpach_Info, formatData, context);
                formatData.EndIE();

            }

        }

        public static string GetValueText(this Messages.L3.IePRACH_Information_LCR ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IePRACH_Information_LCR ie)
        {
            return "PRACH_Information_LCR";
        }

    }
}
