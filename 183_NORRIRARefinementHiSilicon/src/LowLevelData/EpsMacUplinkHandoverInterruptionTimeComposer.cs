/*
 * Measures the uplink MAC gap around a handover from two HiSilicon reports: the last PDU sent
 * before the handover and the first PDU sent after it. The last-PDU handler stores its raw
 * hardware timestamp in lastTxPduBeforeHo and reports it as a last packet time in milliseconds.
 * The first-PDU handler needs that stored value. It reports its own converted time as the first
 * packet time, reports the difference as the interruption duration, and then clears the stored
 * value. A first-PDU report that arrives with no unconsumed last-PDU report before it creates
 * nothing.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Refines HiSilicon data into EpsMacUplinkHandoverInterruptionTime business object
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconL2HoMacTxFirstPdu)]
    [ComposerDependency(MessageIdentity.HiSiliconL2HoMacTxLastPdu)]
    public class EpsMacUplinkHandoverInterruptionTimeComposer : Shared.EpsMacUplinkHandoverInterruptionTimeComposer
    {
        /// <summary>
        /// Holds the raw hardware timestamp of the latest last-PDU report. It is null until such a
        /// report arrives and again after a first-PDU report consumes it. A newer last-PDU report
        /// overwrites an older one that was never consumed.
        /// </summary>
        private ulong? lastTxPduBeforeHo;

        /// <summary>
        /// Takes care of activation of EpsMacUplinkHandoverInterruptionTimeComposer
        /// </summary>
        /// <returns>OnActivate created IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacTxLastPdu>(msg => msg.IsMessage(MessageIdentity.HiSiliconL2HoMacTxLastPdu),OnHiSiliconL2HoMacTxLastPdu),
                ComposerTaskBuilder.Receive<HiSiliconL2HoMacTxFirstPdu>(msg => msg.IsMessage(MessageIdentity.HiSiliconL2HoMacTxFirstPdu), OnHiSiliconL2HoMacTxFirstPdu),
                SharedComposerTask);
        }

        /// <summary>
        /// Creates default instance of EpsMacUplinkHandoverInterruptionTime Composer
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMacUplinkHandoverInterruptionTimeComposer();
        }

        /// <summary>
        /// Refines last pdu message
        /// </summary>
        /// <param name="msg">HiSiliconL2HoMacTxLastPdu message</param>
        private void OnHiSiliconL2HoMacTxLastPdu(HiSiliconL2HoMacTxLastPdu msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            double milliseconds;
            // A decoded report without a hardware timestamp leaves any stored value unchanged and
            // creates nothing.
            if (!msg.HardwareTimestamp.HasValue) return;
            // The raw value is stored, not the converted one, so the first-PDU handler converts
            // both ends the same way.
            lastTxPduBeforeHo = msg.HardwareTimestamp;
            // HasValue was checked just above, so the cast only unwraps the nullable.
            milliseconds = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds((ulong)msg.HardwareTimestamp);
            
            CreateLastPacketTime(msg.UtcTime, milliseconds);
        }

        /// <summary>
        /// Refines first pdu message
        /// </summary>
        /// <param name="msg">HiSiliconL2HoMacTxFirstPdu message</param>
        private void OnHiSiliconL2HoMacTxFirstPdu(HiSiliconL2HoMacTxFirstPdu msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Both ends are needed to compute the gap. Without a stored last-PDU timestamp, or
            // without the report's own timestamp, neither the first packet time nor the
            // interruption is created.
            if (!msg.HardwareTimestamp.HasValue || !lastTxPduBeforeHo.HasValue)
            {
                return;
            }
            double lastTimestamp = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(lastTxPduBeforeHo.Value);
            double arrivalTimestamp = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds((ulong)msg.HardwareTimestamp);
            CreateFirstPacketTime(msg.UtcTime, arrivalTimestamp);
            // Both timestamps go through the same millisecond conversion before subtracting. For
            // example, a last PDU at 1000.0 ms and a first PDU at 1045.5 ms give an interruption
            // of 45.5.
            CreateInterruptionTime(msg.UtcTime, new Duration(arrivalTimestamp - lastTimestamp, NORRIRA.InformationElement.EpsMacUplinkHandoverInterruptionTime.DurationUnit));
            // Clearing the stored value means each last-PDU report pairs with at most one
            // first-PDU report. A repeated first-PDU report is then dropped at the guard above.
            lastTxPduBeforeHo = null;
        }
    }
}
