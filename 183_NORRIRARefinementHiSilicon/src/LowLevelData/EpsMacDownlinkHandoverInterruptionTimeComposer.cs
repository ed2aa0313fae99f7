/*
 * Measures downlink handover interruption from two HiSilicon MAC events: the last PDU received
 * before handover and the first PDU received after it. The last-PDU handler stores its raw
 * hardware timestamp in lastRxPduBeforeHo and publishes it in milliseconds as the last packet
 * time. The first-PDU handler acts only when that stored value and its own timestamp both exist.
 * It then publishes the first packet time and the difference as an interruption Duration, and
 * clears the stored value. An interruption is produced only when a last-PDU message arrives before
 * a first-PDU message.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Derives MAC Downlink HandoverInterruptionTime (EPS), MAC Downlink HandoverLastDownlinkPacketTime and MAC Downlink HandoverFirstDownlinkPacketTime  (EPS) data from Uu messages.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoMacRxLastPdu)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoMacRxFirstPdu)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsMacDownlinkHandoverInterruptionTimeComposer : Shared.EpsMacDownlinkHandoverInterruptionTimeComposer
    {
        /// <summary>
        /// Raw hardware timestamp of the most recent last-PDU message. It is null until one arrives
        /// and again after each interruption is computed, and a second last-PDU message before any
        /// first-PDU message overwrites it.
        /// </summary>
        private ulong? lastRxPduBeforeHo = null; 

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacRxLastPdu>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoMacRxLastPdu), OnHiSiliconL2HoMacRxLastPdu),
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacRxFirstPdu>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoMacRxFirstPdu), OnHiSiliconL2HoMacRxFirstPdu),
               SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacDownlinkHandoverInterruptionTimeComposer();
        }

        private void OnHiSiliconL2HoMacRxLastPdu(HiSiliconL2HoMacRxLastPdu msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.HardwareTimestamp != null)
                {
                    // The raw ulong is stored rather than the converted milliseconds, so the
                    // conversion is repeated when the first PDU arrives.
                    this.lastRxPduBeforeHo = msg.HardwareTimestamp;
                    double value = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);

                    this.CreateLastPacketTime(msg.UtcTime, value);
                }
            }
        }

        private void OnHiSiliconL2HoMacRxFirstPdu(HiSiliconL2HoMacRxFirstPdu msg)
        {
            if (msg.TryDecodeMessage())
            { 
                double minValue;
                double maxValue;

                // A first-PDU message with no stored last-PDU timestamp, or without its own
                // timestamp, produces neither the first packet time nor the interruption.
                if (!(msg.HardwareTimestamp == null) && this.lastRxPduBeforeHo != null)
                {
                    minValue = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds((ulong)this.lastRxPduBeforeHo);
                    maxValue = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds((ulong)msg.HardwareTimestamp);

                    this.CreateFirstPacketTime(msg.UtcTime, maxValue);
                    // For example, if the stored timestamp converts to 1000.0 ms and this one to
                    // 1045.5 ms, the interruption is 45.5 ms.
                    this.CreateInterruptionTime(msg.UtcTime, new Duration(maxValue - minValue, NORRIRA.DataModel.Unit.Millisecond));
                    this.lastRxPduBeforeHo = null; //In case only one L2HoMacRxFirstPdu is communicated by chipset after HO, then after calculating the interruption time this value should be set to null to indicate that a new HO has occurred an there is still no valid LastRxPduBeforeHo
                }
            }
        }
    }
}
