/*
 * Turns Qualcomm LTE TDD ACK/NAK reports into two refined values. The reporting-mode composer
 * decodes each report and maps its bundling or multiplexing mode to a value, and reports out of
 * context for any other mode. The N_p distribution composer tallies the N_p field of every record
 * in a counter dictionary. The first report sets a base time, after which the handler loop adds a
 * 100 ms timeout tied to that base time. Each timeout turns the counts into fractions, clears them
 * and moves the base time forward, and a feature-status out-of-context event resets both the
 * counter and the base time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using IfcMessageIdentities = NORRIRA.IdentityRepository.MessageIdentities;
using IdentityRepository = NORRIRA.IdentityRepository;
using PartialInformationElements = NORRIRA.InformationElement;
using DomainRefinement = NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    // Start of user code AdditionalPackages
    // End of user code
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT)]
    public class EpsTddAckReportingModeComposer : Shared.EpsTddAckReportingModeComposer
    {
        #region Composer implementation

        protected override Composer.IComposerTask OnActivate()
        {            
            // Start of user code OnActivate
			return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteTddAckNakReport>((msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT), OnQualcommLteTddAckNakReportMessage),
                BaseComposerTask
            );
            // End of user code
        }

        #endregion
        
        #region Default object creation

        protected override DomainRefinement.IComposer OnCreateDefault()
        {
            // Start of user code OnCreateDefault
            return new EpsTddAckReportingModeComposer();
            // End of user code
        }

        #endregion

        #region Receivers

        private void OnQualcommLteTddAckNakReportMessage(QualcommLteTddAckNakReport msg)
        {
            // Reports that fail to decode or lack the version 1 body are dropped with no output,
            // so the previously created value stays as it was.
            if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
            {
                TddAckReportingMode mode = msg.OptionalVersion1.TddAckReportingMode;

                // Bundling and multiplexing are the only modes mapped to a value; any other
                // decoded mode falls to the default branch and ends the context instead.
                switch (mode)
                {
                    case TddAckReportingMode.TddBundling:
                        CreateIfChanged(msg.UtcTime, EpsTddAckReportingModeValue.TddBundling);
                        break;
                    case TddAckReportingMode.TddMultiplexing:
                        CreateIfChanged(msg.UtcTime, EpsTddAckReportingModeValue.TddMultiplexing);
                        break;
                    default:
                        CreateOutOfContext(msg.UtcTime);
                        break;
                }
            } 
        }

        #endregion
        
        // Start of user code AdditionalMethods
        // End of user code
    }
}


namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    // Start of user code AdditionalPackages
    // End of user code
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(true)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT)]
    public class EpsTddNpDistributionComposer : Shared.EpsTddNpDistributionComposer
    {
        #region Members
        // Start of user code AdditionalClassMembers
        private DataModel.UtcTime m_baseTime;
        /// <summary>
        /// Maps each N_p value seen since the last emitted distribution to the number of records
        /// that carried it; cleared after each distribution is created and on a feature-status
        /// out-of-context event.
        /// </summary>
        private Dictionary<byte, int> m_npCounter;
        // End of user code
        #endregion

        #region Composer implementation
        protected override Composer.IComposerTask OnActivate()
        {
            // Start of user code OnActivate

            return new IterativeComposerTask(Handler);

            // End of user code
        }

        protected override void OnOutOfContext(DomainRefinement.InformationElement informationElement)
        {
            // Start of user code OnOutOfContext

            if (informationElement.Identity == NORRIRA.IdentityRepository.InformationElementIdentity.Qualcomm_LTE_Feature_Status)
            {
                // Clearing the base time as well as the counts sends the handler back to waiting
                // for reports without a timeout until the next report arrives.
                m_npCounter.Clear();
                m_baseTime = null;
            }

            // End of user code
        }
        #endregion

        #region Default object creation

        protected override DomainRefinement.IComposer OnCreateDefault()
        {
            // Start of user code OnCreateDefault
            return new EpsTddNpDistributionComposer();
            // End of user code
        }

        #endregion
        
        #region Receivers

        private IEnumerator<Composer.IComposerTask> Handler()
        {
            while (true)
            {
                // A timeout can only be armed once a base time exists, since before the first
                // report there is nothing to time against; the check is made again each time the
                // loop resumes, so a base time set or cleared by a handler takes effect on the
                // next iteration.
                if (m_baseTime != null)
                {
                    yield return ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Receive<QualcommLteTddAckNakReport>((msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT), OnQualcommLteTddAckNakReportMessage),
                        ComposerTaskBuilder.Timeout(m_baseTime, TimeSpan.FromMilliseconds(100), OnTimeout),
                        BaseComposerTask
                    );
                }
                else
                {
                    yield return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<QualcommLteTddAckNakReport>((msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.eINFO_LTE_TDD_ACK_NAK_RPT), OnQualcommLteTddAckNakReportMessage),
                        BaseComposerTask);
                }
            }
        }

        private void OnTimeout(Composer.Timeout t)
        {
            // An interval in which no records were counted is reported as out of context rather
            // than as an empty distribution.
            if (m_npCounter.Count > 0)
            {
                Dictionary<int, double> npDistribution = new Dictionary<int, double>();

                int totalCount = 0;
                foreach (int n in m_npCounter.Values)
                {
                    totalCount += n;
                }

                foreach (byte n_p in m_npCounter.Keys)
                {
                    // Each share is that value's count divided by the total, so the shares sum to
                    // 1; for example counts {0: 3, 1: 1} give a total of 4 and shares 0.75 and
                    // 0.25. The byte key is widened to the int key of the result.
                    npDistribution.Add(n_p, (double)(m_npCounter[n_p]) / (double)totalCount);
                }

                Create(t.UtcTime, npDistribution);
                m_npCounter.Clear();
            }
            else
            {
                CreateOutOfContext(t.UtcTime);
            }

            // The timeout's own time becomes the next base time, so the following interval is
            // measured from this timeout rather than from a report.
            m_baseTime = t.UtcTime;
        }

        private void OnQualcommLteTddAckNakReportMessage(QualcommLteTddAckNakReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalVersion1 != null)
            {
                foreach (IeAckNakRecord item in msg.OptionalVersion1.Records)
                {
                    IncrementNpValue(item.N_p);
                }     
            }

            // Only the first report after a reset fixes the base time, and this happens even when
            // the report failed to decode; later reports only add counts.
            if (m_baseTime == null)
            {
                m_baseTime = msg.UtcTime;
            }
        }

        private void IncrementNpValue(byte NpValue)
        {
            int c = 0;
            // An existing key is incremented in place, while the first occurrence of a value
            // starts its count at 1.
            if (m_npCounter.TryGetValue(NpValue, out c))
            {
                m_npCounter[NpValue] = ++c;
            }
            else
            {
                m_npCounter[NpValue] = 1;
            }
        }

        #endregion

        public EpsTddNpDistributionComposer()
        {
            m_npCounter = new Dictionary<byte, int>();
        }
        // Start of user code AdditionalMethods
        // End of user code
    }
}
