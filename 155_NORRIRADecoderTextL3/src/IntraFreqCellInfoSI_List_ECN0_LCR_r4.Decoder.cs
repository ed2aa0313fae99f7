#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqCellInfoSI_List_ECN0_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            // Format the IE instance ie and add any interesting contents to the formatData object.
			if(ie.OptionalremovedIntraFreqCellList != null)
			{
				formatData.BeginIE("removedIntraFreqCellList", IeRemovedIntraFreqCellList.GetValueText(ie.OptionalremovedIntraFreqCellList)); IeRemovedIntraFreqCellList.FormatIE(ie.OptionalremovedIntraFreqCellList, formatData, context); formatData.EndIE();
			} 
            formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellSI_List_ECN0_LCR_r4.GetValueText(ie.newIntraFreqCellList)); IeNewIntraFreqCellSI_List_ECN0_LCR_r4.FormatIE(ie.newIntraFreqCellList, formatData, context); formatData.EndIE(); 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_ECN0_LCR_r4 ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_ECN0_LCR_r4 ie)
        {
            return "IntraFreqCellInfoSI_List_ECN0_LCR_r4";
        }
    }
        
}
