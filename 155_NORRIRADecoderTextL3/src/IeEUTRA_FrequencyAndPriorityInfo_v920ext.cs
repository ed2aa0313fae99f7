using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyAndPriorityInfo_v920ext
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfo_v920ext ie,
            FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalqqualMinEUTRA != null)
            {
                formatData.AddField("qqualMinEUTRA", ie.OptionalqqualMinEUTRA);
            }
            if (ie.OptionalthreshXhigh2 != null)
            {
                formatData.AddField("threshXhigh2", ie.OptionalthreshXhigh2);
            }
            if (ie.OptionalthreshXlow2 != null)
            {
                formatData.AddField("threshXlow2", ie.OptionalthreshXlow2);
            }
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfo_v920ext ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfo_v920ext ie)
        {
            return "EUTRA_FrequencyAndPriorityInfo_v920ext";
        }
    }
    //------------------------------------------------------------------------
}
