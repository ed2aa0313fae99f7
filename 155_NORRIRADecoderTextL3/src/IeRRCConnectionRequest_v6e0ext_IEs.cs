namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRequest_v6e0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v6e0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportForFDPCH != null)
            {
                formatData.BeginIE("supportForFDPCH: true", ie.OptionalsupportForFDPCH.GetValueText());
                ie.OptionalsupportForFDPCH.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v6e0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v6e0ext_IEs ie)
        {
            return "RRCConnectionRequest_v6e0ext_IEs";
        }
    }
}
