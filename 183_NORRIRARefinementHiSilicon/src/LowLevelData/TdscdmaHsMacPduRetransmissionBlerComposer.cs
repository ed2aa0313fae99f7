/*
 * Turns each decoded HARQ information message into a retransmission percentage: the share of
 * transport blocks that were retransmissions among all new and retransmitted blocks. OnActivate
 * pairs a receiver for that one message identity with the inherited shared task. The handler
 * either publishes a percentage value at the message's UTC time or marks that time out of context.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    [ComposerDependency(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaHsMacPduRetransmissionBlerComposer : NORRIRA.Refinement.Shared.TdscdmaHsMacPduRetransmissionBlerComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice offers this message receiver alongside the base class's SharedComposerTask,
            // so both sit in one returned task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDlHarqInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsHsdpaDlHarqInformation),
                    OnHiSiliconUeTdsHsdpaDlHarqInformation), this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this HiSilicon subclass, not the shared base, so a default
            // copy carries the same receiver.
            return new TdscdmaHsMacPduRetransmissionBlerComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDlHarqInformation(HiSiliconUeTdsHsdpaDlHarqInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                double ret;
                // The numerator takes all five retransmission buckets, first through fourth plus
                // "more", so every retransmitted block counts once whatever its attempt number.
                double retxTotalCount = msg.FirstRetxCount + msg.SecondRetxCount + msg.ThirdRetxCount + msg.ForthRetxCount + msg.MoreRetxCount;
                double tbCount = retxTotalCount + msg.NewTransmissionCount;
                // With no blocks at all the ratio is undefined (0.0 / 0.0 would give NaN), so the
                // time is marked out of context instead of publishing a value.
                if (tbCount.Equals(0d))
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    // Example: 3 retransmissions and 7 new transmissions give 100 * 3 / 10 = 30.
                    ret = 100.0 * retxTotalCount / tbCount;
                    this.Create(msg.UtcTime, new PercentageValue(ret, Unit.Percentage));
                }
            }
            else
            {
                // A message that fails to decode still yields an out-of-context mark at its time,
                // so the timeline has no silent gap.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
