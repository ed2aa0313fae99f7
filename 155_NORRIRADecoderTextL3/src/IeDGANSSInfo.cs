namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGANSSInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalganssSignalId != null)
            {
                formatData.BeginIE("ganssSignalId", IeGANSS_Signal_Id.GetValueText(ie.OptionalganssSignalId));
                IeGANSS_Signal_Id.FormatIE(ie.OptionalganssSignalId, formatData, context);
                formatData.EndIE();
            }
            string s0 = string.Empty;
            s0 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.GANSS_Status_HealthTable.Lookup(ie.ganssStatusHealth));
            formatData.AddField("ganssStatusHealth", s0);
            if (ie.OptionaldgansssignalInformationList != null)
            {
                formatData.BeginIE("dgansssignalInformationList", IeDGANSSSignalInformationList.GetValueText(ie.OptionaldgansssignalInformationList));
                IeDGANSSSignalInformationList.FormatIE(ie.OptionaldgansssignalInformationList, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo ie)
        {
            return "DGANSSInfo";
        }
    }
}
