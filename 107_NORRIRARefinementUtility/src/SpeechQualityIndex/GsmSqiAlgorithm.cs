/*
 * Computes a speech quality score from a sliding window of GSM speech frame records. Callers Add
 * frame items, then GetSqi trims the window to the newest 125 and, only when exactly 125 remain,
 * dispatches on channel type and mode to a full-rate, enhanced full-rate, half-rate or AMR
 * formula. HandoverCommand and DecrementMessageCounters drive a shared counter that clears recent
 * FACCH flags and adds a handover penalty to the score. ToString reruns GetSqi with the last type
 * and mode it was given and dumps the per-frame inputs for debugging.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Text;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.SpeechQualityIndex
{
    public class GsmSqiAlgorithm
    {
        /// <summary>
        /// Value the counter is set to on a handover. While it still equals this value, GetSqi
        /// clears recent FACCH flags. While it is above zero, HandoverPresent is true.
        /// </summary>
        private const int HandoverPenaltyCounter = 2;
        /// <summary>
        /// Exact window length GetSqi needs before it returns a score; shorter histories yield
        /// null.
        /// </summary>
        private const int NumberOfItemsHistoryItemsToCalculateSqi = 125;
        /// <summary>
        /// Oldest frame first; GetSqi trims from the front, so the newest frames are at the end.
        /// </summary>
        private List<GsmSqiAlgorithmSpeechFrameItem> m_history;
        private int m_handoverPresentCounter;
        private GsmChannelModeValue m_latestChannelModeValueUsedByToString;
        private GsmChannelTypeValue m_latestChannelTypeValueUsedByToString;

        public GsmSqiAlgorithm()
        {
            m_history = new List<GsmSqiAlgorithmSpeechFrameItem>();
            // These cast 0xFF values are what ToString passes to GetSqi until a real GetSqi call
            // records a type and mode.
            m_latestChannelModeValueUsedByToString = (GsmChannelModeValue)0xFF;
            m_latestChannelTypeValueUsedByToString = (GsmChannelTypeValue)0xFF;
        }

        /// <summary>
        /// Appends without trimming. The window is only cut back inside GetSqi, so the history can
        /// grow past 125 between calls.
        /// </summary>
        public void Add(GsmSqiAlgorithmSpeechFrameItem speechFrameItem)
        {
            m_history.Add(speechFrameItem);
        }

        /// <summary>
        /// Clears frames and handover state but keeps the last type and mode recorded for ToString.
        /// </summary>
        public void Reset()
        {
            m_history.Clear();
            m_handoverPresentCounter = 0;
        }

        /// <summary>
        /// Records the requested type and mode for ToString, normalizes the window, then picks a
        /// formula. Returns null when fewer than 125 frames are held, for an unhandled type/mode
        /// pair, or when the AMR formula finds no usable blocks.
        /// </summary>
        public int? GetSqi(GsmChannelTypeValue channelType, GsmChannelModeValue channelMode)
        {
            int? nullable;
            nullable = null;
            m_latestChannelTypeValueUsedByToString = channelType;
            m_latestChannelModeValueUsedByToString = channelMode;
            if (m_history.Count > NumberOfItemsHistoryItemsToCalculateSqi)
            {
                // With 130 frames this removes the first 5, keeping the newest 125.
                m_history.RemoveRange(0, m_history.Count - NumberOfItemsHistoryItemsToCalculateSqi);
            }
            if (m_history.Count == NumberOfItemsHistoryItemsToCalculateSqi)
            {
                // True only after HandoverCommand and before any decrement. i runs 1 to 25, so
                // with 125 frames indices 124 down to 100 (the 25 newest) lose their FACCH flag.
                // This edits the stored items, so later calls and ToString see the cleared flags
                // too.
                if (m_handoverPresentCounter == HandoverPenaltyCounter)
                {
                    for (int i = 1; i < 0x1a; i++)
                    {
                        int index = m_history.Count - i;
                        if (index > 0)
                        {
                            m_history[index].Facch = false;
                        }
                    }
                }
                // Half rate handles SpeechV1 and SpeechAmr. Any other mode falls through and
                // returns null.
                if (channelType == GsmChannelTypeValue.HalfRate)
                {
                    switch (channelMode)
                    {
                        case GsmChannelModeValue.SpeechV1:
                            nullable = new int?(CalculateSqiHalfRate());
                            return nullable;

                        case GsmChannelModeValue.SpeechAmr:
                            nullable = CalculateSqiAmr();
                            return nullable;
                    }
                    return nullable;
                }
                // Full rate handles SpeechV1, SpeechEnhanced and SpeechAmr; other modes, and other
                // channel types, return null.
                if (channelType == GsmChannelTypeValue.FullRate)
                {
                    switch (channelMode)
                    {
                        case GsmChannelModeValue.SpeechV1:
                            nullable = new int?(CalculateSqiFullRate());
                            return nullable;

                        case GsmChannelModeValue.SpeechEnhanced:
                            nullable = new int?(CalculateSqiEnhancedFullRate());
                            return nullable;

                        case GsmChannelModeValue.SpeechAmr:
                            nullable = CalculateSqiAmr();
                            return nullable;
                    }
                }
            }
            return nullable;
        }

        public void HandoverCommand()
        {
            // Starts the two-step handover window: FACCH clearing while the counter is 2, and a
            // score penalty while it is above 0.
            m_handoverPresentCounter = HandoverPenaltyCounter;
        }

        /// <summary>
        /// Never goes below zero. Two calls after a handover end the penalty; the first call
        /// already stops the FACCH clearing.
        /// </summary>
        public void DecrementMessageCounters()
        {
            if (m_handoverPresentCounter > 0)
            {
                m_handoverPresentCounter--;
            }
        }

        /// <summary>
        /// Builds a multi-line debug dump: the score or a no-score line, then mode-specific inputs,
        /// then a table of the frames.
        /// </summary>
        public override string ToString()
        {
            StringBuilder fromSqiAlgorithmSpeechFrameItem = new StringBuilder();
            // This call has GetSqi's side effects: it trims the history and, right after a
            // handover, clears FACCH flags.
            int? sqi = GetSqi(m_latestChannelTypeValueUsedByToString, m_latestChannelModeValueUsedByToString);
            if (sqi.HasValue)
            {
                fromSqiAlgorithmSpeechFrameItem.AppendFormat("sqi:{0}", sqi.Value);
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
            }
            else
            {
                fromSqiAlgorithmSpeechFrameItem.AppendLine("No sqi avaliable");
            }
            if (m_latestChannelModeValueUsedByToString == GsmChannelModeValue.SpeechAmr)
            {
                // Recomputes the same per-window terms CalculateSqiAmr uses, so the rows below
                // show each summand of its average.
                double amrLfeMax15 = -0.2194 * this.AmrLfeMax15;
                double amrSqrtFe = this.AmrSqrtFe;
                double mosSum = 0.0;
                int amrSpeechBlocks = 0;
                fromSqiAlgorithmSpeechFrameItem.AppendFormat("lfeMax15           : {0}", amrLfeMax15);
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
                fromSqiAlgorithmSpeechFrameItem.AppendFormat("SqrtFER             : {0}", amrSqrtFe);
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
                for (int i = 0; i < m_history.Count; i++)
                {
                    GsmSqiAlgorithmSpeechFrameItem item = m_history[i];
                    if (item.TransmittedSpeechBlock && !item.Facch)
                    {
                        double num5 = item.MaxAmrSqiInCodecMode;
                        double num6 = amrSqrtFe * item.AmrModeDependantSqrtFerConstant;
                        double num7 = (item.AmrModeDependantBerConstant * item.BitErrorsNonScaled) / item.NofAmrFirstClassBits;
                        // Columns are frame index, codec, codec-mode maximum, scaled erasure term
                        // and bit-error term, matching the sum in CalculateSqiAmr.
                        fromSqiAlgorithmSpeechFrameItem.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} {1}   {2}       {3}        {4}", new object[] { i, item.AmrCodec.StringValue(), num5, num6, num7 }));
                        mosSum += num5 + num7 + num6 + amrLfeMax15;
                        amrSpeechBlocks++;
                    }
                }
                // Dividing mosSum by nofSpeechBlocks gives the unrounded AMR score before any
                // handover penalty.
                fromSqiAlgorithmSpeechFrameItem.AppendFormat("nofSpeechBlocks : {0}  mosSum : {1}", amrSpeechBlocks, mosSum);
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
            }
            else
            {
                double feMean = 1.0;
                double beMean = 1.0;
                // CalcBeFeMean assigns both outputs, so the 1.0 initial values are never printed.
                this.CalcBeFeMean(out beMean, out feMean);
                fromSqiAlgorithmSpeechFrameItem.AppendFormat("be_mean_hr:{0}", beMean);
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
                fromSqiAlgorithmSpeechFrameItem.AppendFormat("fe_mean_hr:{0}", feMean);
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
                fromSqiAlgorithmSpeechFrameItem.AppendLine(" row   frame");
                int num9 = 0;
                for (int k = 0; k < m_history.Count; k++)
                {
                    GsmSqiAlgorithmSpeechFrameItem @object = m_history[k];
                    if (@object.BlockSent)
                    {
                        num9++;
                        fromSqiAlgorithmSpeechFrameItem.AppendFormat("{0}       ", k);
                        if (@object.BadFrameIndicator)
                        {
                            fromSqiAlgorithmSpeechFrameItem.AppendFormat(CultureInfo.InvariantCulture, "BFI", new object[0]);
                        }
                        if (@object.Facch)
                        {
                            fromSqiAlgorithmSpeechFrameItem.AppendFormat(CultureInfo.InvariantCulture, "facch", new object[0]);
                        }
                        if (@object.Sacch)
                        {
                            fromSqiAlgorithmSpeechFrameItem.AppendFormat(CultureInfo.InvariantCulture, "sacch", new object[0]);
                        }
                        // The test is on the unscaled error count, but the printed figure is the
                        // FACCH/SACCH-scaled one.
                        if (@object.BitErrorsNonScaled > 0)
                        {
                            fromSqiAlgorithmSpeechFrameItem.AppendFormat("efer(s) ({0})", @object.BitErrorsFacchSacchScaled);
                        }
                        fromSqiAlgorithmSpeechFrameItem.AppendLine();
                    }
                }
                fromSqiAlgorithmSpeechFrameItem.AppendFormat("numberOfSpeechFrames  : {0}", num9);
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
                fromSqiAlgorithmSpeechFrameItem.AppendLine();
            }
            fromSqiAlgorithmSpeechFrameItem.AppendLine();
            // Serves only as the target of the property-name expressions; its own values are never
            // read.
            GsmSqiAlgorithmSpeechFrameItem historyItem = new GsmSqiAlgorithmSpeechFrameItem();
            var templates = new Dictionary<string, string>();
            templates.Add(DebugInformationHelper.GetPropertyName(() => historyItem.BadFrameIndicator), "BFI");
            templates.Add(DebugInformationHelper.GetPropertyName(() => historyItem.BitErrorsNonScaled), "efer({BitErrorsFacchSacchScaled})");
            templates.Add(DebugInformationHelper.GetPropertyName(() => historyItem.BlockSent), String.Empty);
            templates.Add(DebugInformationHelper.GetPropertyName(() => historyItem.Facch), String.Empty);
            templates.Add(DebugInformationHelper.GetPropertyName(() => historyItem.Sacch), String.Empty);
            templates.Add(DebugInformationHelper.GetPropertyName(() => historyItem.FullRate), String.Empty);
            templates.Add(DebugInformationHelper.GetPropertyName(() => historyItem.AmrCodec), String.Empty);

            var tableFormatter = new TableFormatter();
            // The table is appended only when TryCreateTableData reports success; otherwise the
            // dump ends after the blank line.
            if (tableFormatter.TryCreateTableData(m_history, templates, true))
            {
                fromSqiAlgorithmSpeechFrameItem.AppendLine(tableFormatter.ToString());
            }

            return fromSqiAlgorithmSpeechFrameItem.ToString();
        }

        /// <summary>
        /// Full-rate formula from the mean scaled bit errors and the erased-frame ratio. For
        /// example, beMean 2 and feMean 0.04 give 20.407 - 0.536 - 27.533 * 0.2 = 14.36, which
        /// rounds to 14.
        /// </summary>
        private int CalculateSqiFullRate()
        {
            double num;
            double num2;
            this.CalcBeFeMean(out num, out num2);
            // Caps the erasure ratio at 0.44 before the square root, so the erasure term never
            // subtracts more than about 18.26.
            double num3 = Math.Min(0.44, num2);
            num3 = Math.Pow(num3, 0.5);
            double d = (20.407 - (0.268 * num)) - (27.533 * num3);
            // Scores from 15 upward are stretched. The largest raw value, 20.407, gains 0.283 and
            // becomes 20.69.
            if (d >= 15.0)
            {
                d += 0.283 * (((d - 15.0) / 5.407));
            }
            if (this.HandoverPresent)
            {
                // The smaller result wins, so the penalty line applies whenever it is lower. With
                // d = 14.36 it gives -4.939 + 9.68 = 4.74.
                d = Math.Min(d, -4.939 + (0.674 * d));
            }
            d = Math.Max(-20.0, d);
            // Adding 0.5 and casting rounds positive scores to the nearest integer. The cast
            // truncates toward zero, so a clamped -20 becomes -19.
            return (int)(d + 0.5);
        }

        /// <summary>
        /// Same shape as the full-rate formula, with different constants and the erasure ratio
        /// capped at 0.5.
        /// </summary>
        private int CalculateSqiEnhancedFullRate()
        {
            double num;
            double num2;
            this.CalcBeFeMean(out num, out num2);
            double num3 = Math.Min(0.5, num2);
            num3 = Math.Pow(num3, 0.5);
            double d = (25.31 - (0.297 * num)) - (25.372 * num3);
            if (d >= 15.0)
            {
                d += 4.59 * (((d - 15.0) / 10.31));
            }
            if (this.HandoverPresent)
            {
                d = Math.Min(d, -4.5375 + (0.7082 * d));
            }
            d = Math.Max(-20.0, d);
            return (int)(d + 0.5);
        }

        /// <summary>
        /// Half-rate formula that also subtracts a term for the longest run of bad frames. No
        /// handover penalty is applied here.
        /// </summary>
        private int CalculateSqiHalfRate()
        {
            double num;
            double num2;
            this.CalcBeFeMean(out num, out num2);
            int num3 = 0;
            int num4 = 0;
            foreach (GsmSqiAlgorithmSpeechFrameItem item in m_history)
            {
                if (item.BlockSent && !item.Sacch)
                {
                    // A bad non-SACCH sent frame extends the current run; a good one closes it
                    // into the maximum. SACCH and unsent frames neither extend nor break a run.
                    // For example, bad, bad, SACCH, bad, good gives a run of 3.
                    if (item.BadFrameIndicator || item.BitErrorsFacchSacchScaled > 45 || item.Facch)
                    {
                        num4++;
                    }
                    else
                    {
                        num3 = Math.Max(num3, num4);
                        num4 = 0;
                    }
                }
            }
            // Closes a run still open at the end of the window, then caps it at 10.
            num3 = Math.Max(num3, num4);
            num3 = Math.Min(num3, 10);
            double d = 16.698 - (0.41266 * num) - (15.07 * Math.Sqrt(num2)) - (0.85689 * num3);
            double y = 0.8296 * d;
            // This holds only when d is negative, so negative scores are scaled toward zero by
            // 0.8296. For example, -10 becomes -8.296.
            if (d < y)
            {
                d = y;
            }
            d = Math.Max(-20.0, d);
            return (int)(d + 0.5);
        }

        /// <summary>
        /// Longest run of sent non-SACCH frames that are FACCH or flagged by the improved bad-frame
        /// indicator, capped at 15. SACCH and unsent frames do not break a run.
        /// </summary>
        private int AmrLfeMax15
        {
            get
            {
                int val = 0;
                int num2 = 0;
                foreach (GsmSqiAlgorithmSpeechFrameItem item in m_history)
                {
                    if (item.BlockSent && !item.Sacch)
                    {
                        if (item.Facch || (item.ImprovedBadFrameIndicatorNarrowband))
                        {
                            num2++;
                        }
                        else
                        {
                            val = Math.Max(val, num2);
                            num2 = 0;
                        }
                    }
                }
                val = Math.Max(val, num2);
                return Math.Min(15, val);
            }
        }

        /// <summary>
        /// Square root of the share of transmitted speech blocks flagged by the improved indicator.
        /// For example, 4 of 100 gives 0.2. With no transmitted blocks the value is 0 rather than a
        /// division by zero.
        /// </summary>
        private double AmrSqrtFe
        {
            get
            {
                int num = 0;
                int num2 = 0;
                foreach (GsmSqiAlgorithmSpeechFrameItem item in m_history)
                {
                    if (item.TransmittedSpeechBlock)
                    {
                        num++;
                        if (item.ImprovedBadFrameIndicatorNarrowband)
                        {
                            num2++;
                        }
                    }
                }
                double num3 = 0.0;
                if (num != 0)
                {
                    num3 = Math.Sqrt(((double)num2) / ((double)num));
                }
                return num3;
            }
        }

        /// <summary>
        /// Averages a per-frame score over transmitted non-FACCH blocks: codec-mode maximum,
        /// bit-error term, scaled erasure term and the run-length term. Returns null when no block
        /// qualifies.
        /// </summary>
        private int? CalculateSqiAmr()
        {
            int? nullable;
            nullable = null;
            double num = -0.2194 * AmrLfeMax15;
            double amrSqrtFe = AmrSqrtFe;
            int num3 = 0;
            double num4 = 0.0;
            foreach (GsmSqiAlgorithmSpeechFrameItem item in m_history)
            {
                if (item.TransmittedSpeechBlock && !item.Facch)
                {
                    double maxAmrSqiInCodecMode = item.MaxAmrSqiInCodecMode;
                    double num7 = amrSqrtFe * item.AmrModeDependantSqrtFerConstant;
                    double num8 = (item.AmrModeDependantBerConstant * item.BitErrorsNonScaled) / item.NofAmrFirstClassBits;
                    num4 += maxAmrSqiInCodecMode + num8 + num7 + num;
                    num3++;
                }
            }
            if (num3 > 0)
            {
                double d = num4 / num3;
                if (this.HandoverPresent)
                {
                    d = Math.Min(d, (d * 0.6933) - 4.7611);
                }
                // Here 0.5 is added before the -20 floor, so the lowest AMR result is exactly -20.
                d += 0.5;
                d = Math.Max(-20.0, d);
                nullable = new int?((int)d);
            }
            return nullable;
        }

        /// <summary>
        /// beMean averages scaled bit errors over every sent frame, SACCH included. feMean counts
        /// non-SACCH frames that are BFI, FACCH or above 65 errors, divided by the sent count minus
        /// 5. For example, 19 bad of 100 sent gives 19 / 95 = 0.2.
        /// </summary>
        private void CalcBeFeMean(out double beMean, out double feMean)
        {
            feMean = 0.0;
            beMean = 0.0;
            int i = 0;
            foreach (GsmSqiAlgorithmSpeechFrameItem @object in m_history)
            {
                if (@object.BlockSent)
                {
                    i++;
                    beMean += @object.BitErrorsFacchSacchScaled;
                    if (@object.Sacch) continue;
                    if (@object.BadFrameIndicator || @object.BitErrorsFacchSacchScaled > 65 || @object.Facch)
                    {
                        feMean += 1;
                    }
                }
            }
            // The floor of 10 keeps the divisors positive. An empty history therefore yields 0 for
            // both means, and a denominator of at least 5 for feMean.
            if (i < 10) i = 10;
            beMean = beMean / i;
            feMean = feMean / (i - 5);
        }

        /// <summary>
        /// True for the two decrement steps after HandoverCommand; the full-rate, enhanced
        /// full-rate and AMR formulas use it to apply their penalty.
        /// </summary>
        private bool HandoverPresent
        {
            get
            {
                return m_handoverPresentCounter > 0;
            }
        }
    }
}
