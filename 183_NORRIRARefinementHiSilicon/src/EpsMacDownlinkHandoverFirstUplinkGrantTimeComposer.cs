/*
 * Turns each decodable HiSilicon first-uplink-grant-after-handover message into one value: its
 * hardware timestamp converted to milliseconds, stamped with the message's UTC time. OnActivate
 * pairs a receiver for that message with the inherited SharedComposerTask, and the handler passes
 * the result to the base class's Create.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Derives MAC Downlink HandoverFirstUplinkGrantTime (EPS) data from Uu messages.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoMacRxFirstUlgrant)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsMacDownlinkHandoverFirstUplinkGrantTimeComposer : Shared.EpsMacDownlinkHandoverFirstUplinkGrantTimeComposer
    {            
        protected override IComposerTask OnActivate()
        {
            // Combines the HiSilicon receiver with the inherited SharedComposerTask; the predicate
            // accepts only messages carrying this identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacRxFirstUlgrant>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoMacRxFirstUlgrant), OnHiSiliconL2HoMacRxFirstUplinkGrant),
               SharedComposerTask);
        }

        /// <summary>
        /// Returns this HiSilicon subclass rather than the shared base type, so an instance created
        /// through this hook has the HiSilicon receiver again.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsMacDownlinkHandoverFirstUplinkGrantTimeComposer();
        }

        private void OnHiSiliconL2HoMacRxFirstUplinkGrant(HiSiliconL2HoMacRxFirstUlgrant msg)
        {
            if (msg.TryDecodeMessage())
            {
                double value;

                // A message that decodes but has no hardware timestamp produces nothing, because
                // the early return skips Create.
                if (msg.HardwareTimestamp.HasValue)
                {
                    value = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);
                }
                else
                {
                    return;
                }
               
                this.Create(msg.UtcTime, value);
            }
        }
    }
}
