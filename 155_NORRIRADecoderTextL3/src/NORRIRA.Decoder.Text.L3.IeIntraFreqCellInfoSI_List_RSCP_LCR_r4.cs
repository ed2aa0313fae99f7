using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqCellInfoSI_List_RSCP_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_RSCP_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalremovedIntraFreqCellList != null)
            {
                formatData.BeginIE("removedIntraFreqCellList", IeRemovedIntraFreqCellList.GetValueText(ie.OptionalremovedIntraFreqCellList));
                IeRemovedIntraFreqCellList.FormatIE(ie.OptionalremovedIntraFreqCellList, formatData, context);
                formatData.EndIE();
            }
            
            formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellSI_List_RSCP_LCR_r4.GetValueText(ie.newIntraFreqCellList));
            IeNewIntraFreqCellSI_List_RSCP_LCR_r4.FormatIE(ie.newIntraFreqCellList, formatData, context);
            formatData.EndIE();
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_RSCP_LCR_r4 ie)
        {
           return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_RSCP_LCR_r4 ie)
        {
            return "IntraFreqCellInfoSI_List_RSCP_LCR_r4";
        }



    }
}
