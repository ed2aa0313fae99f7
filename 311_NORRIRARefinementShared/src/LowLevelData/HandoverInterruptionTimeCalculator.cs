/*
 * Measures the gap in transport block reports around a handover, for technology-specific
 * interruption time features. Callers report handover attempts, handover completion and each
 * transport block. The calculator remembers the latest block time and, once a handover arms it,
 * pairs the next block with the previous one to fill LastTimeBeforeHandover,
 * FirstTimeAfterHandover and InterruptionTime. Reset clears all of this state.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.InformationElement;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    /// <summary>
    /// Large part of HandoverInterruptionTime feature computation is shared  
    /// for all technologies. This class helps in the computation and 
    /// captures this common logic.
    /// </summary>
    internal class HandoverInterruptionTimeCalculator
    {
        /// <summary>
        /// Gaps of this many seconds or more count as unrelated and never produce an interruption
        /// time.
        /// </summary>
        private const double SillyLimitSeconds = 60; // For deciding if gap is useful

        private bool waitingForFirstTransportBlockAfterHandover;
        private MessageTimeCombo latestTransportBlockTime;

        internal void Reset()
        {
            this.LastTimeBeforeHandover = null;
            this.latestTransportBlockTime = null;
            this.FirstTimeAfterHandover = null;
            this.waitingForFirstTransportBlockAfterHandover = false;
        }

        /// <summary>
        /// Arms the wait only when a block has been seen and the attempt comes less than
        /// SillyLimitSeconds after that block.
        /// </summary>
        internal void OnHandoverAttempt(MessageTimeCombo time)
        {
            if (null != this.latestTransportBlockTime)
            {
                double deltaSec = latestTransportBlockTime.Delta(time).TotalSeconds;

                if (deltaSec < SillyLimitSeconds)
                {
                    this.waitingForFirstTransportBlockAfterHandover = true;
                }
            }
        }

        /// <summary>
        /// Unlike an attempt, completion arms the wait without a time check, as long as any block
        /// has been seen.
        /// </summary>
        internal void OnHandoverFinished()
        {
            if (null != this.latestTransportBlockTime)
            {
                this.waitingForFirstTransportBlockAfterHandover = true;
            }
        }

        /// <summary>
        /// Returns true only for the first block after an armed handover that lies less than 60 000
        /// ms from the previous block. For example, a previous block at 1 000 ms and this one at 1
        /// 250 ms store both times and give a 250 ms interruption.
        /// </summary>
        internal bool OnTransportBlockReport(MessageTimeCombo time)
        {
            bool isValid = false;
            if (this.waitingForFirstTransportBlockAfterHandover)
            {
                // The flag is cleared before the checks, so one handover gives at most one
                // measurement even when this block is rejected.
                this.waitingForFirstTransportBlockAfterHandover = false;
                if (null != this.latestTransportBlockTime)
                {
                    double? latestAsMsec = TimeComboToMilliSeconds(this.latestTransportBlockTime);
                    double? newAsMsec = TimeComboToMilliSeconds(time);
                    if (latestAsMsec.HasValue && newAsMsec.HasValue)
                    {
                        if (Math.Abs(newAsMsec.Value - latestAsMsec.Value) < SillyLimitSeconds * 1000)
                        {
                            this.LastTimeBeforeHandover = latestAsMsec;
                            this.FirstTimeAfterHandover = newAsMsec;
                            isValid = true;
                        }
                    }
                }
            }

            // Every block becomes the new reference, whether or not it was measured.
            this.latestTransportBlockTime = time;
            return isValid;
        }

        internal double? LastTimeBeforeHandover { get; private set; }
        internal double? FirstTimeAfterHandover { get; private set; }

        internal Duration InterruptionTime
        {
            get
            {
                double? tf = this.FirstTimeAfterHandover;
                double? tl = this.LastTimeBeforeHandover;
                if (!tf.HasValue || !tl.HasValue)
                {
                    return Duration.InvalidValue;
                }

                return Duration.FromMilliseconds(
                    tf.Value - tl.Value);
            }
        }

        private static double? TimeComboToMilliSeconds(MessageTimeCombo time)
        {
            // Device time is used as it is when present; otherwise the UTC time of day in
            // milliseconds is used.
            if (time.DeviceTime.HasValue)
            {
                return time.DeviceTime.Value;
            }

            return time.UtcTime.ConvertedTime.TimeOfDay.TotalMilliseconds;
        }
    }
}
