namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using global::NORRIRA.Refinement.Utility;

    /// <summary>
    /// This class calculates EvDO average DRC rate receieved.
    ///
    /// Note: We should only use Qualcomm1xEvdoDataRateControlChannelArqBuffer
    /// if we are not using Qualcomm1xEvdoArqEffectiveReceiveRate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommGsmAndEvdoEndpoint)]
    [ComposerDependency(MessageIdentity.EDARQEFFRECEIVEDRATE)]
    [ComposerDependency((MessageIdentity)27020)]
    public class EvdoDrcRateReceivedComposer : Shared.EvdoDrcRateReceivedComposer
    {
        /// <summary>
        /// The number of slots alloted for each DRC rate, indexed by the DRC rate.
        /// </summary>
        private static readonly uint[] DrcSlots = { 1, 16, 8, 4, 2, 4, 1, 2, 2, 1, 2, 1, 1, 2, 1 };

        /// <summary>
        /// The value in bits per second for each DRC rate, indexed by the DRC rate.
        /// </summary>
        private static readonly uint[] DrcValues = { 0, 38400, 76800, 153600, 307200, 307200, 614400, 614400, 921600, 1228800, 1228800, 1843200, 2457600, 1536000, 3072000 };

        /// <summary>
        /// we can get both Qualcomm1xEvdoDataRateControlChannelArqBuffer and Qualcomm1xEvdoArqEffectiveReceiveRate for same
        /// timestamp, but we want to use Qualcomm1xEvdoArqEffectiveReceiveRate since it is more accurate.
        /// </summary>
        private bool usingEvdoArqEffectiveReceiveRate = false;

        /// <summary>
        /// Called when this object is first activiated.
        /// </summary>
        /// <returns>
        /// return composer task to run on
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The effective-rate handler and the ARQ buffer handler can both fire for the same
            // timestamp. The flag set by the effective-rate handler makes it take precedence from
            // then on.
            return ComposerTaskBuilder.Choice(

                // On Evdo Arq Effective Receive Rate, calculate average DRC rate received
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoArqEffectiveReceiveRate>(msg => msg.IsMessage(MessageIdentity.EDARQEFFRECEIVEDRATE), OnQualcommEvdoArqEffectiveReceiveRateMessage),

                // On Evdo Data Rate Control Channel Arq Buffer, calculate average DRC rate received.
                // Only do this if we aren't using Qualcomm1xEvdoArqEffectiveReceiveRate, since that is more accurate.
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoDataRateControlChannelArqBuffer>(msg => msg.IsMessage((MessageIdentity)27020), OnQualcommEvdoDataRateControlChannelArqBuffer),

                // Reset out-of-content
                BaseComposerTask);
        }

        /// <summary>
        /// Creates this object in the identity it was at when loaded from file.
        /// </summary>
        /// <returns>
        /// returns the composer
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with the effective-rate flag cleared, so the ARQ buffer path
            // stays live until the first effective-rate message arrives.
            return new EvdoDrcRateReceivedComposer();
        }

        /// <summary>
        /// Called when a Qualcomm Evdo arq effective message received.
        /// </summary>
        /// <param name="msg">Qualcomm Evdo arq effective message</param>
        private void OnQualcommEvdoArqEffectiveReceiveRateMessage(Qualcomm1xEvdoArqEffectiveReceiveRate msg)
        {
            // The flag is set before decoding, so even a message that fails to decode switches off
            // the ARQ buffer path. Nothing in this class clears it again.
            this.usingEvdoArqEffectiveReceiveRate = true;
            if (msg.TryDecodeMessage())
            {
                double accumulator = 0;
                uint numberOfPackets = 0;

                foreach (Qualcomm1xEvdoArqEffectiveReceiveRate.PhysicalPacketsElement physicalPacket in msg.PhysicalPackets)
                {
                    if (physicalPacket != null)
                    {
                        double numberOfSlots = physicalPacket.DecPktSlots;
                        byte drcRate = physicalPacket.DecPktRate;
                        // Rate 0 carries no throughput, and zero slots would make the division
                        // below produce infinity.
                        if ((drcRate > 0) && (numberOfSlots > 0))
                        {
                            // Passing in the rate from the message, find the number of slots used for that rate
                            var actualNumSlotsForRate = GetAllotedNumberOfSlotsForDrcRate(drcRate);
                            var drcValue = ConvertDrcRateToBitsPerSecond(drcRate);

                            // Make sure neither value is invalid.
                            if (actualNumSlotsForRate != 0 && drcValue != 0)
                            {
                                // Scales the nominal rate by the allotted slots over the slots the
                                // packet actually took. Example: rate 1 is 38400 bps over 16
                                // slots; a packet decoded in 4 slots gives 38400 * 16 / 4 = 153600
                                // bps.
                                double timeReceived = ((double)drcValue * actualNumSlotsForRate) / numberOfSlots;
                                // Add time received to total time received.
                                accumulator += timeReceived;
                                // Track number of times we measure.
                                numberOfPackets += 1;
                            }
                        }
                    }
                }

                // Calculate the average.
                if (numberOfPackets > 0)
                {
                    // This is the mean per packet, divided by 1000 to give kbps, so one packet at
                    // 153600 bps yields 153.6. The uint count becomes a double here, so the
                    // product cannot overflow.
                    double average = accumulator / (numberOfPackets * 1000d);
                    double averageThroughput = RoundDoubleToTenths(average);
                    this.Create(msg.UtcTime, new Throughput(averageThroughput, Unit.kbps));
                }
            }
        }

        /// <summary>
        /// Called when a Qualcomm Evdo Data Rate Control Channel message received.
        /// </summary>
        /// <param name="msg">Qualcomm Evdo message</param>
        private void OnQualcommEvdoDataRateControlChannelArqBuffer(Qualcomm1xEvdoDataRateControlChannelArqBuffer msg)
        {
            // Once any effective-rate message has arrived, these messages are ignored for the rest
            // of this instance's life.
            if (!this.usingEvdoArqEffectiveReceiveRate)
            {
                // Decodes log record.
                if (msg.TryDecodeMessage())
                {
                    double accumulator = 0;
                    uint totalSlotsRead = 0;

                    // Every valid slot counts equally, so the result is the plain mean of the
                    // per-slot rates. Slots with rate 0, or 15 and above, are dropped from both
                    // the sum and the count.
                    foreach (IeQualcommEvDoDataRateControlChannelArqBufferContents contents in msg.Contents)
                    {
                        foreach (IeQualcommEvDoDataRateControlChannelArqBufferContents.SlotInfoElement slotInfo in contents.SlotInfo)
                        {
                            // Convert DRC rate to bps
                            uint drcValue = ConvertDrcRateToBitsPerSecond(slotInfo.DrcValue);

                            // Make sure slot info value is valid.
                            if (drcValue != 0)
                            {
                                // Add drc value to accumulator.
                                accumulator += drcValue;

                                // Track the total number of Slots read.
                                totalSlotsRead += 1;
                            }
                        }
                    }

                    // Make sure we have some slots before we take average.
                    if (totalSlotsRead > 0)
                    {
                        // Calculate the average.
                        double average = accumulator / (totalSlotsRead * 1000d);
                        double averageThroughput = RoundDoubleToTenths(average);
                        this.Create(msg.UtcTime, new Throughput(averageThroughput, Unit.kbps));
                    }
                }
            }
        }

        /// <summary>
        /// Takes in a drc rate and finds the number of slots alloted for that drc rate.
        /// </summary>
        /// <param name="drcRate">The drc rate to find the allowed number of slots for.</param>
        /// <returns>The number of slots alloted for the given drc rate.</returns>
        private static uint GetAllotedNumberOfSlotsForDrcRate(uint drcRate)
        {
            // Invalid values
            if ((drcRate <= 0) || (drcRate >= 15))
            {
                // drcRate is unsigned, so this guard catches 0 and anything past the 15-entry
                // table. A return of 0 tells callers to skip the value.
                return 0;
            }

            // Index 0 of DrcSlots is never read because of the guard above.
            return DrcSlots[drcRate];
        }

        /// <summary>
        /// Takes in a drcRate and finds the true value in bps from the DrcValues array.
        /// </summary>
        /// <param name="drcRate">The drc rate to find the true value for.</param>
        /// <returns>The true value of the rate in bits per second.</returns>
        private static uint ConvertDrcRateToBitsPerSecond(uint drcRate)
        {
            // Invalid Values
            if ((drcRate <= 0) || (drcRate >= 15))
            {
                return 0;
            }

            return DrcValues[drcRate];
        }

        /// <summary>
        /// Rounds to one digit after the decimal, similar to Math.Round but other sources use a different rounding scheme.
        /// </summary>
        /// <param name="val">value to round</param>
        /// <returns>new value after rounding</returns>
        private static double RoundDoubleToTenths(double val)
        {
            // Halves round upward: 2.25 becomes floor(22.5 + 0.5) / 10 = 2.3, while Math.Round's
            // default to-even rule gives 2.2. Negative halves also round up, so -2.25 gives -2.2.
            val = Math.Floor((val * 10) + 0.5);
            return val / 10;
        }
    }
}
