/*
 * Publishes the total decoded block count from each HARQ information message as an integer at the
 * message's UTC time. A message that does not decode gets an out-of-context mark instead. The
 * receiver for that message identity is offered beside the inherited shared task.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaHsMacPduTotalReceivedCountComposer : NORRIRA.Refinement.Shared.TdscdmaHsMacPduTotalReceivedCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation),
                    OnHiSiliconUeTdsHsdpaDlHarqInformation), this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsMacPduTotalReceivedCountComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Create is called for every decoded message, not CreateIfChanged, so repeated
                // equal counts are each published; the value is cast to int before publishing.
                this.Create(msg.UtcTime, (int)msg.TotalDecodeCount);
            }
            else
            {
                // Failed decoding marks the time out of context rather than publishing nothing.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
