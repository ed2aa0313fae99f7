/*
 * Collects timing figures for one composer group generation and formats them as a report. A
 * generation-level GenerationTimerTest accumulates elapsed time across intervals and lazily
 * creates one child timer per composer, keyed by composer instance. Start and End calls must
 * alternate for each timer. ToString prints the generation totals, then the child timers sorted
 * from most to least total time. RefinementFrame is an application frame that reports size zero
 * and writes no payload.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Composer
{
    partial class ComposerGroup
    {
        /// <summary>
        /// Reports FrameType.Application with a Size of 0, and OnWriteFrameData writes nothing to
        /// the stream.
        /// </summary>
        private class RefinementFrame : DataModel.Frame
        {
            #region Public Members

            public override DataModel.FrameType FrameType
            {
                get
                {
                    return DataModel.FrameType.Application;
                }
            }

            public override int Size
            {
                get { return 0; }
            }

            #endregion

            #region Protected Members

            protected override void OnWriteFrameData(System.IO.Stream output)
            {

            }

            #endregion
        }

        private partial class GenerationTimerTest : IComparable<GenerationTimerTest>
        {
            #region Fields

            /// <summary>
            /// Child timers keyed by composer instance, so two instances of the same composer type
            /// get separate entries even though both show the same type name.
            /// </summary>
            private readonly Dictionary<IComposer, GenerationTimerTest> composerTimers;
            /// <summary>
            /// Accumulates elapsed time across every Start/Stop pair, because Stopwatch.Start
            /// resumes rather than resets.
            /// </summary>
            private readonly Stopwatch stopWatch;

            private string Name;
            private int Generation;
            private int Intervals;
            #endregion

            #region Public Members

            /// <summary>
            /// A null other sorts first. Otherwise the total-time comparison is negated, so
            /// List.Sort puts the largest TotalTime first; for example, totals of 30, 120 and 5 ms
            /// sort as 120, 30, 5.
            /// </summary>
            public int CompareTo(GenerationTimerTest other)
            {
                if (other== null)
                    return 1;
                return TotalTime.CompareTo(other.TotalTime) * -1;
            }

            public override string ToString()
            {
                var output = new StringBuilder();

                // The fourth argument is the mean milliseconds per interval, for example 900 ms
                // over 3 intervals gives 300.
                output.AppendLine(string.Format(
                    CultureInfo.InvariantCulture, RefinementResource.TotalTimerString,
                    Generation,
                    stopWatch.ElapsedMilliseconds,
                    Intervals,
                    (double)stopWatch.ElapsedMilliseconds / (double)Intervals));

                var list = composerTimers
                    .Select(item => item.Value)
                    .ToList();

                list.Sort();

                foreach (var timer in list)
                {
                    output.Append(RefinementResource.TimerByComposerString);
                    output.Append(timer.Name);
                    output.Append(RefinementResource.TimerByComposerStringIntervals);
                    output.Append(timer.TotalTime);
                    output.Append(RefinementResource.TimerByComposerStringTimes);
                    output.Append(timer.Intervals);
                    output.Append(RefinementResource.TimerByComposerStringAverage);
                    output.AppendLine(timer.AverageTime);
                }

                return output.ToString();
            }
            #endregion

            #region Internal Members

            internal void StartMeasureInterval()
            {
                stopWatch.Start();
            }

            internal void EndMeasureInterval()
            {
                Intervals++;

                stopWatch.Stop();
            }

            internal void StartMeasureComposerTime(IComposer composer)
            {
                // The child timer is created on first use and named after the composer's runtime
                // type, not its instance.
                if (!composerTimers.ContainsKey(composer))
                    composerTimers[composer] = new GenerationTimerTest(composer.GetType().Name);

                composerTimers[composer].StartMeasureInterval();
            }

            /// <summary>
            /// Requires an earlier StartMeasureComposerTime for the same composer; otherwise the
            /// dictionary lookup throws KeyNotFoundException.
            /// </summary>
            internal void EndMeasureComposerTime(IComposer composer)
            {
                composerTimers[composer].EndMeasureInterval();
            }
            #endregion

            #region Private Members

            private long TotalTime { get { return stopWatch.ElapsedMilliseconds; } }
            /// <summary>
            /// Returns the resource NaN text when no interval has finished, which avoids a division
            /// by zero; for example, 250 ms over 4 intervals gives "62.5".
            /// </summary>
            private string AverageTime
            {
                get
                {
                    if (Intervals != 0)
                    {
                        var avg = (double)TotalTime / (double)Intervals;
                        return avg.ToString(CultureInfo.InvariantCulture);
                    }
                    return RefinementResource.NaNString;
                }
            }
            #endregion
        }
    }
}
