/*
 * Raises a no-reported-data event from internal protocol no-data timeout messages. OnActivate
 * registers one receiver that accepts only messages with the InternalProtocolNoDataTimeout
 * identity and passes them to OnInternalProtocolNoDataTimeout. Each message that decodes creates
 * one event at its own time. There is no de-duplication, so consecutive timeouts give consecutive
 * events.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(MessageIdentity.InternalProtocolNoDataTimeout)]
    [ComposerProducerIdentity(ProducerIdentity.EventAssembly)]
    public sealed class NoReportedDataComposer : NORRIRA.InformationElement.NoReportedDataComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalProtocolNoDataTimeout>(
                msg => msg.IsMessage(MessageIdentity.InternalProtocolNoDataTimeout), this.OnInternalProtocolNoDataTimeout));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new NoReportedDataComposer();
        }

        private void OnInternalProtocolNoDataTimeout(InternalProtocolNoDataTimeout msg)
        {
            // Messages that fail to decode are ignored and produce no event.
            if (msg.TryDecodeMessage())
            {
                this.Create(msg.UtcTime);
            }
        }
    }
}
