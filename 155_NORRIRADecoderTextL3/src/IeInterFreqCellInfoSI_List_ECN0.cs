namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IeInterFreqCellInfoSI_List_ECN0
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqCellInfoSI_List_ECN0
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_ECN0 ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalremovedInterFreqCellList != null) {
				formatData.BeginIE("removedInterFreqCellList", IeRemovedInterFreqCellList.GetValueText(ie.OptionalremovedInterFreqCellList)) ;
				IeRemovedInterFreqCellList.FormatIE(ie.OptionalremovedInterFreqCellList, formatData, context) ;
				formatData.EndIE();
			}
			if (ie.OptionalnewInterFreqCellList != null) {
				formatData.BeginIE("newInterFreqCellList", IeNewInterFreqCellSI_List_ECN0.GetValueText(ie.OptionalnewInterFreqCellList)) ;
				IeNewInterFreqCellSI_List_ECN0.FormatIE(ie.OptionalnewInterFreqCellList, formatData, context) ;
				formatData.EndIE();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_ECN0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqCellInfoSI_List_ECN0 ie)
        {
            return "InterFreqCellInfoSI_List_ECN0";
        }

    }

}
