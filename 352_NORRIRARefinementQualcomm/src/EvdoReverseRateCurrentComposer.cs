/*
 * Publishes the current reverse rate from each Qualcomm reverse-link packet summary that decodes.
 * The message's CurrentRate becomes a throughput at the message time, and messages that fail to
 * decode are dropped.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using Business;
    using Composer;
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Domain.Refinement;
    using IdentityRepository;
    using InformationElement;
    using Microsoft.Practices.Unity;
    using Refinement.Utility;

    /// <summary>
    /// Composes Information Element Reverse Rate Current.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoReverseLinkPacketSummary)]
    public class EvdoReverseRateCurrentComposer : Shared.EvdoReverseRateCurrentComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseLinkPacketSummary>(
                   msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoReverseLinkPacketSummary),
                   OnQualcomm1XEvdoReverseLinkPacketSummary),
                   BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoReverseRateCurrentComposer();
        }

        private void OnQualcomm1XEvdoReverseLinkPacketSummary(Qualcomm1xEvdoReverseLinkPacketSummary msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The unit here is bytes per second, not bits per second, so consumers comparing
                // it with the bit-based throughput composer must convert.
                Throughput throughPut = new Throughput(msg.CurrentRate, Unit.BytesPerSecond);

                this.Create(msg.UtcTime, throughPut);
            }
        }

    }
}
