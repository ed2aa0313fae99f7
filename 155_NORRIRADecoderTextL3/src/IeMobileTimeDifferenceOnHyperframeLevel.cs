namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using Text.SharedUtility;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// TextDecoder class for IeMobileTimeDifferenceOnHyperframeLevel.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileTimeDifferenceOnHyperframeLevel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileTimeDifferenceOnHyperframeLevel ie, FormatData formatData,
            TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileTimeDifferenceOnHyperframeLevel ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileTimeDifferenceOnHyperframeLevel ie)
        {
            return "MobileTimeDifferenceOnHyperframeLevel";
        }

    }
}
