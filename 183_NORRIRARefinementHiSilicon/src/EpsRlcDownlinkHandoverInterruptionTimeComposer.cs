/*
 * Measures the downlink RLC interruption around a handover from HiSilicon layer-2 messages. A
 * last-PDU message reports its packet time and stores its raw hardware timestamp. A later
 * first-PDU message reports its own packet time and, when a stored timestamp exists, the gap
 * between the two in milliseconds. The stored timestamp is the only state kept between messages,
 * so a last-PDU message must arrive before a first-PDU message for an interruption time to appear.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using SharedComposers = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoRlcRxLastPdu)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.CIDHiSiliconL2HoRlcRxFirstPdu)]
    public class EpsRlcDownlinkHandoverInterruptionTimeComposer : SharedComposers.EpsRlcDownlinkHandoverInterruptionTimeComposer
    {
        /// <summary>
        /// Raw hardware timestamp of the latest decoded last-PDU message; null before any arrives
        /// and again after a first-PDU message uses it.
        /// </summary>
        private UInt64? lastRxPduBeforeHo;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconL2HoRlcRxLastPdu>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconL2HoRlcRxLastPdu), OnHiSiliconL2HoRlcRxLastPdu),
                ComposerTaskBuilder.Receive<HiSiliconL2HoRlcRxFirstPdu>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.CIDHiSiliconL2HoRlcRxFirstPdu), OnHiSiliconL2HoRlcRxFirstPdu),
                SharedComposerTask
            );
        }

        /// <summary>
        /// A new instance starts with no stored timestamp.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcDownlinkHandoverInterruptionTimeComposer();
        }

        private void OnHiSiliconL2HoRlcRxLastPdu(HiSiliconL2HoRlcRxLastPdu msg)
        {
            // Messages that fail to decode or carry no hardware timestamp are skipped and leave
            // the stored value as it was.
            if (msg.TryDecodeMessage() && msg.HardwareTimestamp != null)
            {
                lastRxPduBeforeHo = (ulong)msg.HardwareTimestamp;

                double timestamp = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds((ulong)msg.HardwareTimestamp);
                CreateEpsRlcDownlinkHandoverLastPacketTime(msg.UtcTime, timestamp);
            }
        }

        private void OnHiSiliconL2HoRlcRxFirstPdu(HiSiliconL2HoRlcRxFirstPdu msg)
        {
            if (msg.TryDecodeMessage() && msg.HardwareTimestamp != null)
            {
                double currentTimestamp = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds((ulong)msg.HardwareTimestamp);

                CreateEpsRlcDownlinkHandoverFirstPacketTime(msg.UtcTime, currentTimestamp);

                // Without an earlier last-PDU message, only the first-packet time is produced.
                // Example: a last PDU at 1000.0 ms and a first PDU at 1045.5 ms give a 45.5 ms
                // interruption.
                if (lastRxPduBeforeHo != null)
                {
                    double lastTimestamp = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds((ulong)lastRxPduBeforeHo);

                    CreateEpsRlcDownlinkHandoverInterruptionTime(msg.UtcTime, new Business.Duration(currentTimestamp - lastTimestamp, DataModel.Unit.Millisecond));

                    // Clearing keeps a second first-PDU message from pairing with the same
                    // last-PDU timestamp.
                    lastRxPduBeforeHo = null;
                }
            }
        }
    }
}
