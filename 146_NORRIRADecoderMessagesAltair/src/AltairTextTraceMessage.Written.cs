namespace NORRIRA.Decoder.Messages.Altair
{
    // What the text trace lines share and stood nowhere, written from their uses: the number patterns their regular
    // expressions are put together from, and the decoding error text of a line whose value names no member.
    public partial class AltairTextTraceMessage
    {
        /// <summary>An unsigned decimal number of a trace line.</summary>
        protected const string regexStrigUnsigned = @"\d+";

        /// <summary>A decimal number of a trace line that may carry a sign.</summary>
        protected const string regexStrigSinged = @"[-+]?\d+";

        /// <summary>The decoding error of a trace line holding a value out of its range.</summary>
        protected const string MessageDecodingErrorText = "Value out of range";
    }

    /// <summary>
    /// The decoding errors the trace lines add to their context.
    /// </summary>
    internal static class ErrorCodes
    {
        /// <summary>A value of a real-time trace line that names no member of its type.</summary>
        internal const string RealtimeSemanticError = "Real-time trace semantic error";
    }

    // The half of the partial message that stood nowhere: the constructor its CreateMessage calls, as its siblings'.
    public partial class AltairPdcpThroughputMessage
    {
        protected AltairPdcpThroughputMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
}
