namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 162

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFailureCauseWithProtErrTrId
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErrTrId ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("failureCause", IeFailureCauseWithProtErr.GetValueText(ie.failureCause));
            IeFailureCauseWithProtErr.FormatIE(ie.failureCause, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErrTrId ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErrTrId ie)
        {
            return "FailureCauseWithProtErrTrId";
        }
    }

    #pragma warning restore 162
}
