namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// TextDecoderExtension Interface IeUE_RadioAccessCapability_v6e0ext_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_v6e0ext_IEs
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v6e0ext_IEs ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalsupportForFDPCH != null) {
				formatData.BeginIE("supportForFDPCH: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForFDPCH)) ;
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportForFDPCH, formatData, context) ;
				formatData.EndIE();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v6e0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v6e0ext_IEs ie)
        {
            return "UE_RadioAccessCapability_v6e0ext_IEs";
        }

    }

}
