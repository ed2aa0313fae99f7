namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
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
    /// TextDecoder class for IeRandomReferenceAndEstablishmentCause.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRandomReferenceAndEstablishmentCause
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRandomReferenceAndEstablishmentCause ie, FormatData formatData,
            TextDecoderContext context)
        {

            if (ie.OptionalEstablishmentCausePart2 != null)
            {
                formatData.AddField("Establishment Cause", "(25) Reserved");
            }

            if (ie.OptionalEstablishmentCausePlaceHolder != null)
            {
                formatData.AddField("Establishment Cause", string.Format("({0}) {1}", ie.EstablishmentCausePart1, RandomReferenceAndEstablishmentCause_EstablishmentCauseTable.Lookup(ie.EstablishmentCausePart1)));
                formatData.AddField("Random Reference", ie.OptionalRandomReference);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRandomReferenceAndEstablishmentCause ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRandomReferenceAndEstablishmentCause ie)
        {
            return "Random Reference/Establishment Cause";
        }

    }
}
