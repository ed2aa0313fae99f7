/*
 * Collects n_cce values from decoded TDD ACK/NAK reports that use bundling mode, and when a 100 ms
 * timeout anchored at the current window's base time fires, reports their minimum, average and
 * maximum, or marks the IE out of context if no value arrived. Handler first yields the base task,
 * then loops: with no window open it waits for a report or the base task, and once a window is
 * open it adds the timeout. The report handler and the timeout handler share m_baseTime and
 * m_ncceValues, and OnOutOfContext clears both.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business.Eps;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Purpose: Composes the LowLevelDataInformation.EpsTddNcce Information Element.
    /// </summary>
    [ComposerDependency(MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT)]
    [ComposerDependency(true)]
    [ComposerProducerIdentity(ProducerIdentity.LteLowLeveLInformationProducerIdentity)]
    public class EpsTddNcceComposer : Shared.EpsTddNcceComposer
    {
        /// <summary>
        /// Anchor of the current aggregation window; null means no decoded report has opened a
        /// window yet, so Handler waits without any timeout.
        /// </summary>
        private UtcTime m_baseTime;
        /// <summary>
        /// n_cce values gathered in the current window, emptied after each timeout that summarises
        /// them and on out-of-context for this IE.
        /// </summary>
        private List<double> m_ncceValues = new List<double>();

        protected override IComposerTask OnActivate()
        {
            return new IterativeComposerTask(this.Handler);
        }

        protected override void OnOutOfContext(InformationElement informationElement)
        {
            // Out-of-context events for other IEs are ignored; for this IE the window is reset so
            // the next report starts a new one.
            if (InformationElementIdentity.EpsTddNcceIdentity == informationElement.Identity)
            {
                this.m_ncceValues.Clear();
                this.m_baseTime = null;
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTddNcceComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            yield return this.BaseComposerTask;

            while (true)
            {
                // Once a window is open, the timeout competes with further reports, so values keep
                // accumulating until the 100 ms from m_baseTime elapse.
                if (this.m_baseTime != null)
                {
                    // Base message received; try to receive 'depending' message up until the latest timeout
                    yield return ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Receive<QualcommLteTddAckNakReport>(msg => msg.IsMessage(MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT), this.OnQualcommLteTddAckNakReportMessage),
                        ComposerTaskBuilder.Timeout(this.m_baseTime, TimeSpan.FromMilliseconds(100), this.OnTimeout),
                        this.BaseComposerTask);
                }
                else
                {
                    yield return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<QualcommLteTddAckNakReport>(msg => msg.IsMessage(MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT), this.OnQualcommLteTddAckNakReportMessage),
                        this.BaseComposerTask);
                }
            }
        }

        private void OnQualcommLteTddAckNakReportMessage(QualcommLteTddAckNakReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Records from other reporting modes add nothing, and records without bundling
                // content are skipped.
                if (msg.OptionalVersion1 != null && msg.OptionalVersion1.TddAckReportingMode == TddAckReportingMode.Bundling)
                {
                    foreach (var record in msg.OptionalVersion1.Records)
                    {
                        if (record.OptionalBundling != null)
                        {
                            this.m_ncceValues.Add(record.OptionalBundling.n_cce);
                        }
                    }
                }

                // The base time comes from the first decoded report even when it added no value,
                // so a window still opens and a later timeout can then mark the IE out of context.
                if (this.m_baseTime == null)
                {
                    this.m_baseTime = msg.UtcTime;
                }
            }
        }

        private void OnTimeout(Timeout t)
        {
            // A window that ended with no collected values yields out-of-context rather than a
            // triple of empty statistics.
            if (this.m_ncceValues.Count == 0)
            {
                this.CreateOutOfContext(t.UtcTime);
            }
            else
            {
                var min = m_ncceValues.Min();
                var average = m_ncceValues.Average();
                var max = m_ncceValues.Max();

                // The IE value is ordered as minimum, average, maximum; for values 2, 4 and 9 it
                // is [2, 5, 9].
                var uValues = new List<double>() { min, average, max };
                this.CreateIfChanged(t.UtcTime, uValues);

                this.m_ncceValues.Clear();
            }

            // The next window is anchored at this timeout's time, so windows follow one another
            // without waiting for a new report.
            this.m_baseTime = t.UtcTime;
        }
    }
}
