namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcchGrantStatisticInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchGrantStatisticInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("accuRxPdcch_UlGrant", ie.AccuUlGrantNum);
            formatData.AddField("accuRxPdcch_DlGrant", ie.AccuDlGrantNum);
            formatData.AddField("accuRxPdcch_ULGrant2CCE", ie.AccuCce1Num);
            formatData.AddField("accuRxPdcch_ULGrant4CCE", ie.AccuCce2Num);
            formatData.AddField("accuRxPdcch_ULGrant8CCE", ie.AccuCce4Num);
            formatData.AddField("accuRxPdcch_DLGrant2CCE", ie.AccuCce8Num);
            formatData.AddField("accuRxPdcch_DLGrant4CCE", ie.AccuDci0Num);
            formatData.AddField("accuRxPdcch_DLGrant8CCE", ie.AccuDci1Num);
            formatData.AddField("accuRxPdcch_DLGrantForDCI1", ie.AccuDci1ANum);
            formatData.AddField("accuRxPdcch_DLGrantForDCI1B", ie.AccuDci1BNum);
            formatData.AddField("accuRxPdcch_DLGrantForDCI1C", ie.AccuDci1CNum);
            formatData.AddField("accuRxPdcch_DLGrantForDCI1D", ie.AccuDci1DNum);
            formatData.AddField("accuRxPdcch_DLGrantForDCI2", ie.AccuDci2Num);
            formatData.AddField("accuRxPdcch_DLGrantForDCI2A", ie.AccuDci2ANum);
            formatData.AddField("accuRxPdcch_DLGrantForDCI2B", ie.AccuDci2BNum);
            formatData.AddField("accuRxPdcch_DLGrantForDCI3", ie.AccuDci3Num);
            formatData.AddField("accuRxPdcch_DLGrantForDCI3A", ie.AccuDci3ANum);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchGrantStatisticInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchGrantStatisticInformation ie)
        {
            return "PdcchGrantStatisticInformation";
        }
    }
}
