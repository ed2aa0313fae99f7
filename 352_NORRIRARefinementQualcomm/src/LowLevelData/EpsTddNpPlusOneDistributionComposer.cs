/*
 * Builds a per-window probability distribution of the N_p_plus_1 values carried in decoded LTE TDD
 * ACK/NAK report records. Handler waits for reports until the first one sets the window start.
 * After that it also arms a 100 ms timeout anchored at that start. Report messages feed a
 * per-value counter. Each timeout turns the counts into fractions, or emits an out-of-context
 * result for an empty window, then clears the counts and restarts the window at the timeout time.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.QualcommEiftJobId)]
    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.QualcommLteTddAckNakReport)]
    public class EpsTddNpPlusOneDistributionComposer : Shared.EpsTddNpPlusOneDistributionComposer 
    {
        /// <summary>
        /// Start of the current window; null (the default) means no report has been seen since
        /// construction or the last reset, so no timeout is armed.
        /// </summary>
        private UtcTime m_baseTime;
        /// <summary>
        /// Occurrence count per distinct N_p_plus_1 value seen in the current window; only values
        /// that actually occurred have a key.
        /// </summary>
        private Dictionary<byte, int> m_npPlus1Counter;

        public EpsTddNpPlusOneDistributionComposer()
        {
            m_npPlus1Counter = new Dictionary<byte, int>();
        }
 
        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // When this particular information element goes out of context, the window is
            // abandoned: the counts are dropped and the next report starts a fresh window.
            if ((int) informationElement.Identity == (int) InformationElementIdentity.QualcommEpsEnhIntrafIntertechRestM)
            {
                m_npPlus1Counter.Clear();
                m_baseTime = null;
            }
        }

        protected override IComposer OnCreateDefault() 
        {
            return new EpsTddNpPlusOneDistributionComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // The branch is re-evaluated on each iteration, so the timeout is only included
                // once m_baseTime has been set by a report or a previous timeout.
                if ((m_baseTime != default(UtcTime))) {
                    yield return
                        ComposerTaskBuilder.Multi(
                            ComposerTaskBuilder.Receive<QualcommLteTddAckNakReport>(
                                msg => msg.IsMessage(MessageIdentity.QualcommLteTddAckNakReport),
                                OnQualcommLteTddAckNakReportMessage),
                            ComposerTaskBuilder.Timeout(m_baseTime, TimeSpan.FromMilliseconds(100), OnTimeout),
                            BaseComposerTask);
                } else {
                    yield return
                        ComposerTaskBuilder.Choice(
                            ComposerTaskBuilder.Receive<QualcommLteTddAckNakReport>(
                                msg => msg.IsMessage(MessageIdentity.QualcommLteTddAckNakReport),
                                OnQualcommLteTddAckNakReportMessage), BaseComposerTask);
                }
            }
        }

        private void OnTimeout(Timeout t)
        {
            // An empty window yields an out-of-context result rather than an empty distribution.
            if (m_npPlus1Counter.Count > 0) {
                Dictionary<int, double> pdist = new Dictionary<int, double>();
                int sum = 0;
                foreach (int numOccurrency in m_npPlus1Counter.Values) {
                    sum += numOccurrency;
                }

                foreach (byte npp1 in m_npPlus1Counter.Keys) {
                    // Each fraction is count divided by the window total, e.g. counts {1:3, 2:1}
                    // give sum 4 and fractions {1:0.75, 2:0.25}; sum is positive here because
                    // every stored count is at least 1.
                    pdist.Add(npp1, (double)m_npPlus1Counter[npp1] / sum);
                }
                Create(t.UtcTime, pdist);
            } else {
                CreateOutOfContext(t.UtcTime);
            }
            m_npPlus1Counter.Clear();
            // Windows are back to back: the next timeout is anchored at this timeout's time, not
            // at the next report.
            m_baseTime = t.UtcTime;
        }

        private void OnQualcommLteTddAckNakReportMessage(QualcommLteTddAckNakReport msg)
        {
            // Records are counted only when the message decodes and carries the version 1 payload;
            // other reports add nothing.
            if (msg.TryDecodeMessage()) {
                if (msg.OptionalVersion1 != null) {
                    // V1
                    foreach (IeAckNakRecord record in msg.OptionalVersion1.Records) {
                        IncrementNppPlus1Value (record.N_p_plus_1);
                    }
                }
            }
            // This sits outside the decode check, so even a report that fails to decode starts the
            // window when none is running.
            if (m_baseTime == default(UtcTime)) {
                m_baseTime = msg.UtcTime;
            }
        }

        private void IncrementNppPlus1Value(byte NpValue)
        {
            int numOccurrency = 0;
            // The first occurrence of a value creates its entry with 1; later ones increment the
            // stored count.
            if (m_npPlus1Counter.TryGetValue (NpValue, out numOccurrency)) {
                m_npPlus1Counter [NpValue] = ++numOccurrency;
            } else {
                m_npPlus1Counter[NpValue] = 1;
            }
        }
    }
}
