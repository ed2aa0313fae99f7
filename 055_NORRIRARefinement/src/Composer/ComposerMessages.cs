namespace NORRIRA.Refinement.Composer
{
    using DataModel;
    using IdentityRepository;

    /// <summary>
    /// The input that a <see cref="ComposerGroup"/> looks its timeout composers up with.
    /// </summary>
    internal sealed class TimerMessage : BaseMessage
    {
        internal TimerMessage()
            : base(MessageIdentity.RilTimeoutMessage, default(ProducerIdentity), null, UtcTime.MinValue, 0, 0)
        {
        }
    }

    /// <summary>
    /// The input that a <see cref="ComposerGroup"/> looks its final compose composers up with.
    /// </summary>
    internal sealed class FinalComposeMessage : BaseMessage
    {
        internal FinalComposeMessage()
            : base(MessageIdentity.RilFinalComposeMessage, default(ProducerIdentity), null, UtcTime.MinValue, 0, 0)
        {
        }
    }
}
