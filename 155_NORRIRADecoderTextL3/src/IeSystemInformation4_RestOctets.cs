namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for IeSystemInformation4_RestOctets.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformation4_RestOctets
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInformation4_RestOctets ie, FormatData formatData,
            TextDecoderContext context)
        {
            IeSI4_RestOctets_ValuePart.FormatIE(ie.valuePart, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInformation4_RestOctets ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInformation4_RestOctets ie)
        {
            return "Rest Octets";
        }

    }
}
