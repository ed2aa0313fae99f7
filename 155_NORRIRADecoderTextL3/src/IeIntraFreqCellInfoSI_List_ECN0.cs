namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqCellInfoSI_List_ECN0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_ECN0 ie, FormatData formatData, TextDecoderContext context)
        {
            //Fields==========================================

            //IE:RemovedIntraFreqCellList
            if (ie.OptionalremovedIntraFreqCellList != null)
            {
                formatData.BeginIE("removedIntraFreqCellList", IeRemovedIntraFreqCellList.GetValueText(ie.OptionalremovedIntraFreqCellList));
                IeRemovedIntraFreqCellList.FormatIE(ie.OptionalremovedIntraFreqCellList, formatData, context);
                formatData.EndIE();
            }

            //IE:NewIntraFreqCellList
            formatData.BeginIE("newIntraFreqCellList", IeNewIntraFreqCellSI_List_ECN0.GetValueText(ie.newIntraFreqCellList));
            IeNewIntraFreqCellSI_List_ECN0.FormatIE(ie.newIntraFreqCellList, formatData, context);
            formatData.EndIE();

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_ECN0 ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_ECN0 ie)
        {
            return "IntraFreqCellInfoSI_List_ECN0";
        }
    }
}
