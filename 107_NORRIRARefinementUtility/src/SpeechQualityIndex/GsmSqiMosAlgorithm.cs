/*
 * Estimates a mean opinion score for GSM speech from a sliding window of per-frame records.
 * Callers add frames oldest first; reading SqiMos first trims the list to the newest
 * MaxHistorySize entries. It then derives one frame erasure rate for the whole window and a bit
 * error rate for each speech codec in use. External helpers turn each codec's pair of rates into
 * an adjusted erasure rate and then a score, and the scores are averaged, weighted by how many
 * sent frames used that codec. ToString reports the same intermediate values plus a table of the
 * history.
 */
namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq.Expressions;
    using System.Text;

    /// <summary>
    /// Class performing calculation of GSM/EDGE SQI.
    /// </summary>
    public class GsmSqiMosAlgorithm
    {
        /// <summary>
        /// A score is produced only when the window holds more than this many frames, so at least
        /// 121 are needed.
        /// </summary>
        private const int MinHistorySize = 120;
        /// <summary>
        /// Window length. Older frames are dropped only when SqiMos is read, not when they are
        /// added.
        /// </summary>
        private const int MaxHistorySize = 250;

        /// <summary>
        /// Frames in arrival order; index 0 is the oldest, which is what PrepareForSqiCalculation
        /// removes first.
        /// </summary>
        private List<GsmSqiMosAlgorithmSpeechFrameItem> m_history;

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmSqiMosAlgorithm"/> class.
        /// </summary>
        public GsmSqiMosAlgorithm()
        {
            this.m_history = new List<GsmSqiMosAlgorithmSpeechFrameItem>();
        }

        /// <summary>
        /// Adds a new item to the algorithm.
        /// </summary>
        /// <param name="speechFrameItem">New speech frame item.</param>
        public void Add(GsmSqiMosAlgorithmSpeechFrameItem speechFrameItem)
        {
            // The list is not trimmed here, so it can grow past MaxHistorySize until the next
            // SqiMos read.
            this.m_history.Add(speechFrameItem);
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            this.m_history.Clear();
        }

        /// <summary>
        /// Gets the MoS-SQI value.
        /// </summary>
        public double? SqiMos
        {
            get
            {
                double? retVal = null;
                // Trimming happens before the size check, so a long history still qualifies with
                // exactly 250 frames.
                this.PrepareForSqiCalculation();
                if (this.m_history.Count > MinHistorySize)
                {
                    double totalMos = 0;

                    // A single erasure rate for the whole window is shared by every codec. Each
                    // codec then adjusts it with its own bit error rate.
                    double totalFer = this.GetFerFromHistory();

                    int total = 0;
                    Dictionary<GsmSpeechCodec, int> speechCodecs = this.GetSpeechCodecsCounters();
                    foreach (GsmSpeechCodec speechCodec in speechCodecs.Keys)
                    {
                        double speechCodecBer = this.GetBerFromHistory(speechCodec);

                        double adjustedFer = GsmSqiMosFerAdjustments.GetFerAdjusted(totalFer, speechCodecBer, speechCodec);

                        int speechCodecCounter = speechCodecs[speechCodec];

                        double? mos = GsmSqiMosSampleCalculator.GetSqiMos(adjustedFer, speechCodec);

                        // Codecs with no score are left out of both the sum and the weight, so
                        // they do not pull the average toward zero.
                        if (mos != null)
                        {
                            totalMos += ((double)mos * speechCodecCounter);
                            total += speechCodecCounter;
                        }
                    }

                    if (total > 0)
                    {
                        // Weighted average. For example, 100 frames scoring 4.0 and 50 scoring 3.0
                        // give (400 + 150) / 150 = 3.667.
                        retVal = (double)totalMos / (double)total;

                        retVal = Math.Max((double)retVal, 1);
                        retVal = Math.Min((double)retVal, 5);

                        // Rounds to the nearest 0.05. For example, 3.667 * 20 = 73.33, plus 0.5
                        // gives 73.83, which floors to 73, and 73 / 20 = 3.65.
                        retVal = Math.Floor((((double)retVal * 20) + 0.5)) / 20;
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();
            // Reading SqiMos here also trims the history, so the table below shows at most
            // MaxHistorySize frames.
            double? mosSqi = this.SqiMos;
            if (mosSqi != null)
            {
                retVal.AppendFormat(", MoS {0}", (double)mosSqi);
                retVal.AppendLine();
            }
            else
            {
                retVal.AppendLine("bypassed");
            }

            // Recomputed from the same trimmed history, so these lines match the values SqiMos
            // used.
            double theFer = this.GetFerFromHistory();
            retVal.AppendFormat("Full BLER = {0}", theFer);
            retVal.AppendLine();

            Dictionary<GsmSpeechCodec, int> theSpeechCodecs = this.GetSpeechCodecsCounters();
            foreach (GsmSpeechCodec speechCodec in theSpeechCodecs.Keys)
            {
                double speechCodecBer = this.GetBerFromHistory(speechCodec);

                double adjustedFer = GsmSqiMosFerAdjustments.GetFerAdjusted(theFer, speechCodecBer, speechCodec);

                int speechCodecCounter = theSpeechCodecs[speechCodec];

                // Codecs whose score is null still get a line, just without the MoS part.
                retVal.AppendFormat(CultureInfo.CurrentCulture, "{0}: BER {1}, BLER_adj {2}, counter {3}", speechCodec, speechCodecBer, adjustedFer, speechCodecCounter);
                double? mos = GsmSqiMosSampleCalculator.GetSqiMos(adjustedFer, speechCodec);

                if (mos != null)
                {
                    retVal.AppendFormat(", MoS {0}", (double)mos);
                }

                retVal.AppendLine();
            }

            retVal.AppendLine();

            // A blank instance used only inside the expressions below to get property names for
            // the table columns.
            GsmSqiMosAlgorithmSpeechFrameItem historyItem = new GsmSqiMosAlgorithmSpeechFrameItem();

            // It the following strings are a really bad idea, but Rome was not build in a day.
            Dictionary<string, string> defaultSorting = new Dictionary<string, string>();
            defaultSorting.Add(DebugInformationHelper.GetPropertyName(() => historyItem.BadFrameIndicator), string.Empty);
            defaultSorting.Add(DebugInformationHelper.GetPropertyName(() => historyItem.BitErrors), string.Empty);
            defaultSorting.Add(DebugInformationHelper.GetPropertyName(() => historyItem.BlockSent), string.Empty);
            defaultSorting.Add(DebugInformationHelper.GetPropertyName(() => historyItem.Facch), string.Empty);
            defaultSorting.Add(DebugInformationHelper.GetPropertyName(() => historyItem.FrameErasure), string.Empty);
            defaultSorting.Add(DebugInformationHelper.GetPropertyName(() => historyItem.SpeechCodec), string.Empty);

            TableFormatter formatter = new TableFormatter();
            if (formatter.TryCreateTableData(this.m_history, defaultSorting, true))
            {
                retVal.AppendLine(formatter.ToString());
            }

            return retVal.ToString();
        }

        /// <summary>
        /// Gets the speech codecs counters.
        /// </summary>
        private Dictionary<GsmSpeechCodec, int> GetSpeechCodecsCounters()
        {
            Dictionary<GsmSpeechCodec, int> retVal = new Dictionary<GsmSpeechCodec, int>();
            foreach (GsmSqiMosAlgorithmSpeechFrameItem historyItem in this.m_history)
            {
                // Only sent frames with a known codec are counted. The resulting counts are the
                // weights in the SqiMos average.
                if (historyItem.BlockSent && historyItem.SpeechCodec != GsmSpeechCodec.Undefined)
                {
                    if (retVal.ContainsKey(historyItem.SpeechCodec))
                    {
                        retVal[historyItem.SpeechCodec] += 1;
                    }
                    else
                    {
                        retVal.Add(historyItem.SpeechCodec, 1);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Prepares for sqi calculation.
        /// </summary>
        private void PrepareForSqiCalculation()
        {
            while (true)
            {
                // Removes from the front one frame at a time until at most MaxHistorySize remain,
                // keeping the newest frames.
                if (this.m_history.Count > MaxHistorySize)
                {
                    this.m_history.RemoveAt(0); 
                }
                else 
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Gets the FER from history.
        /// </summary>
        private double GetFerFromHistory()
        {
            int frameErasures = 0;
            int speechFrames = 0;
            foreach (GsmSqiMosAlgorithmSpeechFrameItem historyItem in this.m_history)
            {
                // The denominator is every sent frame, including those with an undefined codec.
                // For example, 5 erasures in 250 sent frames give 0.02.
                if (historyItem.BlockSent)
                {
                    speechFrames++;
                    if (historyItem.FrameErasure)
                    {
                        frameErasures++;
                    }
                }
            }

            double retVal = 0;
            // With no sent frames the rate is 0 rather than a division by zero.
            if (speechFrames > 0)
            {
                retVal = (double)frameErasures / (double)speechFrames;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the BER from history.
        /// </summary>
        /// <param name="speechCodec">The speech codec.</param>
        private double GetBerFromHistory(GsmSpeechCodec speechCodec)
        {
            int speechFrames = 0;
            double bitErrors = 0;
            // When the helper gives no bit count for this codec, the loop is skipped and the
            // method returns 0.
            int? nofBits = GsmSqiMosFerAdjustments.GetFirstClassBits(speechCodec);
            if (nofBits != null)
            {
                foreach (GsmSqiMosAlgorithmSpeechFrameItem historyItem in this.m_history)
                {
                    if (historyItem.BlockSent)
                    {
                        if (historyItem.SpeechCodec == speechCodec)
                        {
                            // Each frame adds its own error ratio, so the result is an average of
                            // per-frame ratios, not total errors over total bits.
                            bitErrors += (double)historyItem.BitErrors / (double)nofBits;
                            speechFrames++;
                        }
                        else
                        {
                            // FACCH frames of other codecs add to the divisor but not to the
                            // errors, which lowers the average. For example, with 200 bits, frames
                            // with 10 and 30 errors plus one such frame give (0.05 + 0.15) / 3 =
                            // 0.067.
                            if (historyItem.Facch)
                            {
                                speechFrames++;
                            }
                        }
                    }
                }
            }

            if (speechFrames > 0)
            {
                return bitErrors / speechFrames;
            }

            return 0;
        }
    }
}
