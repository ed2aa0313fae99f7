/*
 * Tracks streaming interruptions against three limits: their count, the length of one interruption
 * and their summed length. It calls a callback with the exceeded limits as combined flags.
 * Interruptions arrive either live through InterruptionStart, InterruptionEvaluate and
 * InterruptionStop with timestamps, or from outside counters through RegisterInterruption and
 * ReportInterruption; each path updates the counters and then runs Evaluate. The summed length
 * read by Evaluate also includes the interruption in progress, and Reset clears the counters and
 * the cause between runs.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Streaming
{
    public class StreamingInterruptionsHandler
    {
        private int numRegisteredInterruptions;
        /// <summary>
        /// Start of the current interruption; stop and periodic checks measure from it.
        /// </summary>
        private UtcTime interruptionStartTime;
        private bool isInterrupting;
        /// <summary>
        /// Length of finished interruptions only; the public total adds the current one.
        /// </summary>
        private double totalInterruptionLengthSec;
        private double lastInterruptionLengthSec;
        /// <summary>
        /// When set, the first recorded cause is kept and no further callbacks fire until Reset.
        /// </summary>
        private readonly bool considerInterruptionAbortAsFailure;
        private readonly int maxInterruptions;
        private readonly int maxSingleInterruptionLengthSec;
        private readonly int maxTotalInterruptionLengthSec;
        private readonly Action<StreamingInterruptionCause> interruptionHandler;
        private StreamingInterruptionCause lastKnownCause;

        public StreamingInterruptionsHandler(int maxInterruptions, int maxSingleInterruptionLength, int maxTotalInterruptionLength, bool considerInterruptionAbortAsFailure, Action<StreamingInterruptionCause> interruptionHandlerCallback)
        {
            this.interruptionStartTime = new UtcTime();
            this.maxInterruptions = maxInterruptions;
            this.maxSingleInterruptionLengthSec = maxSingleInterruptionLength;
            this.maxTotalInterruptionLengthSec = maxTotalInterruptionLength;
            this.interruptionHandler = interruptionHandlerCallback;
            this.considerInterruptionAbortAsFailure = considerInterruptionAbortAsFailure;
            this.LastKnownCause = StreamingInterruptionCause.NoInterruption;
        }

        public void InterruptionStart(UtcTime startTime)
        {
            this.isInterrupting = true;
            // Counted at the start, so the count limit can trip before the interruption ends.
            this.NumRegisteredInterruptions++;

            this.interruptionStartTime = startTime;

            Tracer.Write(TraceCategory.StreamingDetails, TraceEventType.Information, "Streaming Interruption Start: LastIntLenSec = {0}, TotIntLenSec = {1}, lastUtcTime = {2}, startUtcTime = {3}", this.LastInterruptionLengthSec, this.TotalInterruptionLengthSec, this.interruptionStartTime.ConvertedTime.ToString("HH:mm:ss.fff"), startTime.ConvertedTime.ToString("HH:mm:ss.fff"));

            this.Evaluate();
        }

        public void InterruptionStop(UtcTime stopTime)
        {
            this.isInterrupting = false;
            TimeSpan intervalLength = stopTime - this.interruptionStartTime;
            this.LastInterruptionLengthSec = intervalLength.TotalSeconds;

            Tracer.Write(TraceCategory.StreamingDetails, TraceEventType.Information, "Streaming Interruption Stop: LastIntLenSec = {0}, TotIntLenSec = {1}, lastUtcTime = {2}, stopUtcTime = {3}", this.LastInterruptionLengthSec, this.TotalInterruptionLengthSec, this.interruptionStartTime.ConvertedTime.ToString("HH:mm:ss.fff"), stopTime.ConvertedTime.ToString("HH:mm:ss.fff"));

            // Evaluate runs before the length is folded into the stored total and Last is zeroed,
            // and the total getter gives the same sum either way. Example: a stored 4 s plus a 3 s
            // interruption is checked as last 3 and total 7, and leaves stored 7 and last 0.
            this.Evaluate();

            this.totalInterruptionLengthSec = this.totalInterruptionLengthSec + this.LastInterruptionLengthSec;
            this.LastInterruptionLengthSec = 0;
        }

        public void InterruptionEvaluate(UtcTime utcTime)
        {
            // Does nothing between interruptions; while one runs, it rechecks the growing length.
            if (this.isInterrupting)
            {
                TimeSpan intervalLength = utcTime - this.interruptionStartTime;
                this.LastInterruptionLengthSec = intervalLength.TotalSeconds;

                Tracer.Write(TraceCategory.StreamingDetails, TraceEventType.Information, "Streaming Interruption Evaluate: LastIntLenSec = {0}, TotIntLenSec = {1}, lastUtcTime = {2}, evalUtcTime = {3}", this.LastInterruptionLengthSec, this.TotalInterruptionLengthSec, this.interruptionStartTime.ConvertedTime.ToString("HH:mm:ss.fff"), utcTime.ConvertedTime.ToString("HH:mm:ss.fff"));

                this.Evaluate();
            }
        }

        public void RegisterInterruption(int count)
        {
            // Raises the count by at most one per call, and only when the outside count is higher;
            // a jump from 1 to 3 needs two calls.
            if (count > this.NumRegisteredInterruptions)
            {
                this.NumRegisteredInterruptions++;
                this.LastInterruptionLengthSec = this.TotalInterruptionLengthSec; // report total
                this.Evaluate();
            }
        }

        public void ReportInterruption(double lengthInSeconds)
        {
            double originalLast = this.LastInterruptionLengthSec;
            // The reported value is cumulative, so the last length becomes its difference from the
            // previous last length; that last value is restored after Evaluate.
            this.LastInterruptionLengthSec = lengthInSeconds - this.LastInterruptionLengthSec;
            this.TotalInterruptionLengthSec = lengthInSeconds;
            this.Evaluate();
            this.LastInterruptionLengthSec = originalLast;
        }

        /// <summary>
        /// Leaves the interrupting flag and the start time as they are.
        /// </summary>
        public void Reset()
        {
            this.NumRegisteredInterruptions = 0;
            this.TotalInterruptionLengthSec = 0;
            this.LastInterruptionLengthSec = 0;
            this.LastKnownCause = StreamingInterruptionCause.NoInterruption;
        }

        public int NumRegisteredInterruptions
        {
            get { return this.numRegisteredInterruptions; }

            private set { this.numRegisteredInterruptions = value; }
        }

        public double TotalInterruptionLengthSec
        {
            get
            {
                // Example: 6 s stored plus 2 s of an ongoing interruption reads as 8 s.
                return this.totalInterruptionLengthSec + this.LastInterruptionLengthSec;
            }

            private set
            {
                this.totalInterruptionLengthSec = value;
            }
        }

        public double LastInterruptionLengthSec
        {
            get
            {
                return this.lastInterruptionLengthSec;
            }

            private set
            {
                this.lastInterruptionLengthSec = value;
            }
        }

        public StreamingInterruptionCause LastKnownCause
        {
            get { return this.lastKnownCause; }

            private set { this.lastKnownCause = value; }
        }

        private StreamingInterruptionsHandler()
        {
            this.interruptionStartTime = new UtcTime();
        }

        private void Evaluate()
        {
            // A cause above zero means some limit was already reported.
            if (this.considerInterruptionAbortAsFailure && this.LastKnownCause > 0)
            {
                return;
            }

            // Otherwise the cause is rebuilt from scratch each time. It can drop back to
            // NoInterruption, and the callback fires again on every evaluation while a limit
            // holds.
            this.LastKnownCause = StreamingInterruptionCause.NoInterruption;

            // Limits are inclusive: with a maximum of 3, the third interruption trips the count.
            if (this.NumRegisteredInterruptions >= this.maxInterruptions)
            {
                this.LastKnownCause |= StreamingInterruptionCause.MaxCountExceeded;
            }

            if (this.TotalInterruptionLengthSec >= this.maxTotalInterruptionLengthSec)
            {
                this.LastKnownCause |= StreamingInterruptionCause.TotalDurationExceeded;
            }

            if (this.LastInterruptionLengthSec >= this.maxSingleInterruptionLengthSec)
            {
                this.LastKnownCause |= StreamingInterruptionCause.SingleDurationExceeded;
            }

            if (this.LastKnownCause != 0)
            {
                this.interruptionHandler(this.LastKnownCause);
            }
        }
    }
}
