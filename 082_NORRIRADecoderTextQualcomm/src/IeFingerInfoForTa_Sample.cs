using System;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeFingerInfoForTa_Sample
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoForTa_Sample ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("PathEnr", ie.PathEnr);
            formatData.AddField("PnPosPath", ie.PnPosPath);
            formatData.AddField("PrimScPath_Idx", ie.PrimScPath_Idx);
            formatData.AddField("SecScPath_Idx", ie.SecScPath_Idx);

            string SecScCode_IdxValue = string.Empty;
            if (ie.SecScCode_Idx == 0)
            {
                SecScCode_IdxValue = "Disabled";
            }
            else
            {
                SecScCode_IdxValue = string.Format("{0:d2}", ie.SecScCode_Idx);
            }

            formatData.AddField("SecScCode_Idx", SecScCode_IdxValue);
            formatData.AddField("FingChanCode_Idx", ie.FingChanCode_Idx);

            string Fing_IdxValue = string.Empty;
            if (ie.Fing_Idx == 255)
                Fing_IdxValue = "NA";
            else if (ie.Fing_Idx >= 8)
                Fing_IdxValue = "Reserved";
            else
                Fing_IdxValue = string.Format("{0:d2}", ie.Fing_Idx);

            formatData.AddField("Fing_Idx", Fing_IdxValue);
            formatData.AddField("Num_Fing", ie.Num_Fing);

            string formatName = string.Empty;
            if (ie.FingersArray != null)
            {
                formatData.BeginArray("Fingers Array", string.Empty);
                foreach (var item in ie.FingersArray)
                {
                    formatData.BeginArrayItem(formatName);
                    item.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoForTa_Sample ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoForTa_Sample ie)
        {
            return "Finger Info For TA sample";
        }
    }
}
