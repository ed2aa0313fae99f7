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
    /// TextDecoder class for IeIAX_RestOctets.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIAX_RestOctets
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIAX_RestOctets ie, FormatData formatData,
            TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIAX_RestOctets ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIAX_RestOctets ie)
        {
            return "IAX_RestOctets";
        }

    }
}
