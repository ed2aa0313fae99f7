/*
 * Publishes the last uplink grant time before handover, in milliseconds, converted from the
 * hardware timestamp of each decodable message. The receiver is typed as
 * HiSiliconL2HoMacRxLastUlgrant but filtered by the identity named in the ComposerDependency
 * attribute, and it is combined with the inherited SharedComposerTask.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Derives MAC Downlink HandoverLastUplinkGrantTime (EPS) data from Uu messages.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HisiliconLteRel8L2HtsMacRecUlgrantInfoIdentification)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsMacDownlinkHandoverLastUplinkGrantTimeComposer : Shared.EpsMacDownlinkHandoverLastUplinkGrantTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacRxLastUlgrant>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HisiliconLteRel8L2HtsMacRecUlgrantInfoIdentification), OnHiSiliconL2HoMacLastUlgrant),
               SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacDownlinkHandoverLastUplinkGrantTimeComposer();
        }

        private void OnHiSiliconL2HoMacLastUlgrant(HiSiliconL2HoMacRxLastUlgrant msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both checks must pass before Create runs, so a message that fails to decode or
                // has no hardware timestamp is dropped without output.
                if (msg.HardwareTimestamp != null)
                {
                    double value = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);

                    this.Create(msg.UtcTime, value);
                }
            }
        }
    }
}
