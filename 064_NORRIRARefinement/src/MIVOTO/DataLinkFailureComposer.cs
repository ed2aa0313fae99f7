/*
 * Turns decoded data-link event reports into data-link failure information for the internal
 * producer. OnActivate registers one receive branch for TvpDlEventRpt messages, and each message
 * that decodes yields one timestamped element through the base class's Create.
 */
namespace NORRIRA.Refinement.MIVOTO
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility.Event.Misc;

    [ComposerDependency(MessageIdentity.TvpDlEventRpt)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRAInternalProducer)]
    public class DataLinkFailureComposer : Shared.DataLinkFailureComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TvpDlEventRpt>(msg => msg.IsMessage(MessageIdentity.TvpDlEventRpt), OnTvpDlEventRpt));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new DataLinkFailureComposer();
        }

        private void OnTvpDlEventRpt(TvpDlEventRpt msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The event is cast to int and then to the failure enum, so its numeric value
                // carries over unchanged. Messages that fail to decode produce nothing.
                Create(msg.UtcTime, new DatalinkFailureInformation((DatalinkFailureValue)(int)msg.Event, (int)msg.SAPI));
            }
        }
    }
}
