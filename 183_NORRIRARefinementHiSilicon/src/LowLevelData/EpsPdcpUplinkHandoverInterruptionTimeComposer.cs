/*
 * Measures the uplink PDCP handover interruption from HiSilicon hardware timestamps by pairing a
 * stop-time message with the continue-time message that follows it. The stop handler keeps the raw
 * timestamp in pdcpUlStopTime and emits a last-packet time. The continue handler acts only while a
 * stop is held: it emits a first-packet time and the interruption duration, then clears the field.
 * A continue with nothing pending is ignored, and a second stop before any continue replaces the
 * first, so the interruption is measured from the latest stop.
 */
namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    #region Using Directives


    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    using NORRIRA.InformationElement.LowLevelData;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;


    #endregion

    [ComposerDependency(MessageIdentity.HiSilicon_L2HoPdcpUlContinueTime)]
    [ComposerDependency(MessageIdentity.HiSilicon_L2HoPdcpUlStopTime)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsPdcpUplinkHandoverInterruptionTimeComposer : Shared.EpsPdcpUplinkHandoverInterruptionTimeComposer
    {
        /// <summary>
        /// Denotes the last UL stop time in PDCP layer.
        /// </summary>
        private ulong? pdcpUlStopTime;

        protected override IComposerTask OnActivate()
        {
            // Both HiSilicon receivers and the inherited SharedComposerTask are passed to Choice
            // as alternatives.
            return ComposerTaskBuilder
                    .Choice(
                        ComposerTaskBuilder.Receive<HiSiliconL2HoPdcpUlStopTime>(
                            msg => msg.IsMessage(MessageIdentity.HiSilicon_L2HoPdcpUlStopTime),
                            this.OnHiSiliconL2HoPdcpUlStopTime),
                        ComposerTaskBuilder.Receive<HiSiliconL2HoPdcpUlContinueTime>(
                            msg => msg.IsMessage(MessageIdentity.HiSilicon_L2HoPdcpUlContinueTime),
                            this.OnHiSiliconL2HoPdcpUlContinueTime),
                        this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with no pending stop time.
            return new EpsPdcpUplinkHandoverInterruptionTimeComposer();
        }

        /// <summary>
        /// Saving the Last UL PDCP HO stop time.
        /// </summary>
        /// <param name="msg">-Hisilicon Message that contains Hardware timestamp</param>
        private void OnHiSiliconL2HoPdcpUlStopTime(HiSiliconL2HoPdcpUlStopTime msg)
        {
            if (msg.TryDecodeMessage())
            {
                var hardwareTimestamp = msg.HardwareTimestamp;

                // A stop with no hardware timestamp emits nothing and leaves any earlier stored
                // stop time in place.
                if (hardwareTimestamp != null)
                {
                    // Stored unconverted; the continue handler converts it again when it computes
                    // the gap.
                    this.pdcpUlStopTime = msg.HardwareTimestamp;

                    var hardwareTimestampInMilliseconds = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(msg.HardwareTimestamp.Value);

                    this.CreateLastPacketTime(msg.UtcTime, hardwareTimestampInMilliseconds);
                }
            }
        }

        private void OnHiSiliconL2HoPdcpUlContinueTime(HiSiliconL2HoPdcpUlContinueTime msg)
        {
            if (msg.TryDecodeMessage())
            {
                var continueHardwareTimestamp = msg.HardwareTimestamp;

                // A continue is ignored if it has no timestamp or arrives before any stop, and a
                // held stop then stays in place for the next continue.
                if (continueHardwareTimestamp == null || pdcpUlStopTime == null)
                {
                    return;
                }

                var continueTimeInMilliseconds = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(
                    msg.HardwareTimestamp.Value);

                var stopTimeInMilliseconds = HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(
                    this.pdcpUlStopTime.Value);

                // The first-packet record and the interruption record both carry the continue
                // message's UTC time, not the stop message's.
                this.CreateFirstPacketTime(msg.UtcTime, continueTimeInMilliseconds);

                // Creating the Handoff interruption time
                this.CreateInterruptionTime(msg.UtcTime, Duration.FromMilliseconds(continueTimeInMilliseconds-stopTimeInMilliseconds));

                // Resetting the UL HO HWTimestamp
                this.pdcpUlStopTime = null;
            }
        }
    }
}
