using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // E-DCH-RL-InfoSameServingCell 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_RL_InfoSameServingCell
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoSameServingCell ie, FormatData formatData, TextDecoderContext context)
        {
            // e-DPCCH-DPCCH-PowerOffset
            if (ie.Optionale_DPCCH_DPCCH_PowerOffset != null)
            {
                formatData.BeginIE("e-DPCCH-DPCCH-PowerOffset", IeE_DPCCH_DPCCH_PowerOffset.GetValueText(ie.Optionale_DPCCH_DPCCH_PowerOffset));
                IeE_DPCCH_DPCCH_PowerOffset.FormatIE(ie.Optionale_DPCCH_DPCCH_PowerOffset, formatData, context);
                formatData.EndIE();
            }
            // reference-E-TFCIs
            if (ie.Optionalreference_E_TFCIs != null)
            {
                formatData.BeginIE("reference-E-TFCIs", IeE_DPDCH_Reference_E_TFCIList_r7.GetValueText(ie.Optionalreference_E_TFCIs));
                IeE_DPDCH_Reference_E_TFCIList_r7.FormatIE(ie.Optionalreference_E_TFCIs, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoSameServingCell ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoSameServingCell ie)
        {
            return @"E_DCH_RL_InfoSameServingCell";
        }
    }
}
