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
    /// TextDecoderExtension Interface IeIMSI_and_ESN_DS_41
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIMSI_and_ESN_DS_41
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIMSI_and_ESN_DS_41 ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("imsi-DS-41", IeIMSI_DS_41.GetValueText(ie.imsi_DS_41)) ;
			IeIMSI_DS_41.FormatIE(ie.imsi_DS_41, formatData, context) ;
			formatData.EndIE();
			formatData.BeginIE("esn-DS-41", IeESN_DS_41.GetValueText(ie.esn_DS_41)) ;
			IeESN_DS_41.FormatIE(ie.esn_DS_41, formatData, context) ;
			formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIMSI_and_ESN_DS_41 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIMSI_and_ESN_DS_41 ie)
        {
            return "IMSI_and_ESN_DS_41";
        }

    }

}
