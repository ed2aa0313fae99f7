/*
 * Builds a per-window probability distribution over the minimum-k value (0 to 9) found in decoded
 * LTE TDD ACK/NAK report records. Until a first report sets the window start, only reports are
 * awaited. After that a 100 ms timeout anchored at that start is armed as well. Each timeout
 * divides the ten slot counts by their total, or emits an out-of-context result if nothing was
 * counted. It then zeroes the slots and starts the next window at the timeout time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.QualcommEiftJobId)]
    [ComposerDependency(MessageIdentity.QualcommLteTddAckNakReport)]
    [ComposerDependency(true)]
    public class EpsTddPositionOfMinimumkDistributionComposer : Shared.EpsTddPositionOfMinimumkDistributionComposer 
    {
        private UtcTime m_baseTime;
        /// <summary>
        /// Fixed ten slots, one per minimum-k value 0 to 9, all starting at zero; the length must
        /// stay 10 for the indexing below.
        /// </summary>
        private List<int> m_counter = new List<int>(new int[10]);

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(Handler);
        }

        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // Going out of context for this information element discards the partial window so the
            // next report starts a new one.
            if ((int) informationElement.Identity == (int) InformationElementIdentity.QualcommEpsEnhIntraintertechRestMs)
            {
				ClearCounter();
                m_baseTime = null;
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTddPositionOfMinimumkDistributionComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // The timeout joins the wait only once a window start exists.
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
			// The total of all ten slots; zero means no in-range record arrived during the window.
			int numRecords = m_counter.Sum();
			if (numRecords > 0) {
				List<double> pdist = new List<double>();

                foreach (int counterValue in m_counter)
                {
					// Every slot appears in the output, including zeros, so the list always has
					// ten entries. For example, two records each at values 3 and 5 give 0.5 at
					// indexes 3 and 5 and 0 elsewhere.
					pdist.Add((double)counterValue / numRecords);
				}

				Create(t.UtcTime, pdist);
            } else {
                CreateOutOfContext(t.UtcTime);
            }

			ClearCounter();
            // The following window begins where this one ended.
            m_baseTime = t.UtcTime;
        }

        private void OnQualcommLteTddAckNakReportMessage(QualcommLteTddAckNakReport msg)
        {
			if (msg.TryDecodeMessage())
			{
				if (msg.OptionalVersion1 != null)
				{
					foreach (IeAckNakRecord record in msg.OptionalVersion1.Records) {
						// Records without a minimum-k value, or with one outside 0 to 9, are
						// skipped so the index stays within the ten slots.
						if (record.OptionalmValueOfMinimumK != null &&
						    record.OptionalmValueOfMinimumK >= 0 &&
							record.OptionalmValueOfMinimumK <= 9) {
							m_counter[(int)record.OptionalmValueOfMinimumK] = m_counter[(int)record.OptionalmValueOfMinimumK] + 1;
						}
					}
				}
			}

			// A report starts the window even if it did not decode or contributed no records.
			if (m_baseTime == default(UtcTime))
			{
				m_baseTime = msg.UtcTime;
			}
        }

		private void ClearCounter()
		{
			// Zeroes the slots in place rather than replacing the list, keeping its ten entries.
			for (int recordIdx = 0; recordIdx < 10; recordIdx++)
				m_counter[recordIdx] = 0;
		}
	}
}
