/*
 * Sums the retransmission buckets of each HARQ information message and publishes that total as an
 * integer at the message's UTC time. A message that fails to decode gets an out-of-context mark.
 * The receiver for the message identity is combined with the inherited shared task.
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
    public class TdscdmaHsMacPduTotalRetransmissionCountComposer : NORRIRA.Refinement.Shared.TdscdmaHsMacPduTotalRetransmissionCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation),
                    OnHiSiliconUeTdsHsdpaDlHarqInformation), this.SharedComposerTask);
        }
     
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsMacPduTotalRetransmissionCountComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            int count;

            if (msg.TryDecodeMessage())
            {
                // All five buckets are included (first, second, third, fourth and more); for
                // example 2 + 1 + 0 + 0 + 1 gives 4, the same sum the retransmission percentage
                // uses as its numerator.
                count = msg.FirstRetxCount + msg.SecondRetxCount + msg.ThirdRetxCount + msg.ForthRetxCount + msg.MoreRetxCount;

                this.Create(msg.UtcTime, count);
            }
            else
            {
                // Decoding failure publishes an out-of-context mark at the message time.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
