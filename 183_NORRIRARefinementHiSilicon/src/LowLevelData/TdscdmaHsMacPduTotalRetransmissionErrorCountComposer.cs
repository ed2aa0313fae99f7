/*
 * Counts, from each HARQ information message, only the blocks that needed more than one
 * retransmission, and publishes that integer at the message's UTC time. A message that fails to
 * decode gets an out-of-context mark. The receiver for the message identity is combined with the
 * inherited shared task.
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
    public class TdscdmaHsMacPduTotalRetransmissionErrorCountComposer : NORRIRA.Refinement.Shared.TdscdmaHsMacPduTotalRetransmissionErrorCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation),
                    OnHiSiliconUeTdsHsdpaDlHarqInformation), this.SharedComposerTask);
        }
      

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsMacPduTotalRetransmissionErrorCountComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            int count;
            if (msg.TryDecodeMessage())
            {
                // FirstRetxCount is left out on purpose of the sum; with buckets 5, 2, 1, 0, 0
                // this gives 3, whereas the total retransmission count would give 8.
                count = msg.SecondRetxCount + msg.ThirdRetxCount + msg.ForthRetxCount + msg.MoreRetxCount;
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
