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
    /// TextDecoder class for IeWaitIndication.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWaitIndication
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeWaitIndication ie, FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("T3122/T3142 Timeout Value in seconds", ie.T3122_T3142TimeoutValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeWaitIndication ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeWaitIndication ie)
        {
            return "Wait Indication";
        }

    }
}
