/*
 * Turns decoded Qualcomm LTE DCI reports into uplink TTI allocations, passing the PDCCH frame and
 * subframe of each uplink grant to the shared base composer. DCI reports are decoded, and the
 * records of the first present layout are walked by a matching overload. Any report yielding no
 * grant, and every CSF log message, goes to the base timeout handler with the message time. Unlike
 * the resource-block composer, no bandwidth is cached because only the grant's timing is reported.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.QualcommDiagProtocol1)]
    [ComposerDependency(MessageIdentity.QualcommLteDciInformationReport)]
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_PUCCH_CSF_LOG)]
    public class EpsPuschTtiAllocationCountComposer : Shared.EpsPuschTtiAllocationCountComposer
    {
        protected override IComposerTask ComposerTask
        {
            get
            {
                // CSF logs are received only for their timestamp, which drives base timeout
                // handling.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(msg => msg.IsMessage(MessageIdentity.QualcommLteDciInformationReport), this.OnQualcommLteDciInformationReport),
                    ComposerTaskBuilder.Receive<QualcommLteLlPucchCsfLog>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_PUCCH_CSF_LOG), msg => base.OnHandleQueuedTimeout(msg.UtcTime)),
                    base.ComposerTask);
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschTtiAllocationCountComposer();
        }

        /// <summary>
        /// A report that fails to decode is dropped silently. Otherwise the timeout call is made
        /// only when no uplink grant was found in the chosen layout.
        /// </summary>
        private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                var hasAllocatedTti = false;

                // Only the first layout that is present with at least one record is used, in the
                // order pre-5, then 5, then 6. A present layout with zero records falls through to
                // the next check.
                if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersionLt5 != null && msg.OptionalVersionKnown.OptionalVersionLt5.NumberOfRecords > 0)
                {
                    hasAllocatedTti = this.OnDciRecords(msg.UtcTime, msg.OptionalVersionKnown.OptionalVersionLt5.Records);
                }
                else if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion5 != null && msg.OptionalVersionKnown.OptionalVersion5.NumberOfRecords > 0)
                {
                    hasAllocatedTti = this.OnDciRecords(msg.UtcTime, msg.OptionalVersionKnown.OptionalVersion5.Records);
                }
                else if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion6 != null && msg.OptionalVersionKnown.OptionalVersion6.NumberOfRecords > 0)
                {
                    hasAllocatedTti = this.OnDciRecords(msg.UtcTime, msg.OptionalVersionKnown.OptionalVersion6.Records);
                }

                // This covers both reports whose records carry no uplink grant and reports with no
                // usable layout at all.
                if (!hasAllocatedTti)
                {
                    base.OnHandleQueuedTimeout(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Each pre-version-5 record is checked for sub-layouts 1, 2 and 3 in that order. At most
        /// one allocation is reported per record, even if several sub-layouts carry a grant. A
        /// present sub-layout without a grant lets the next one be tried.
        /// </summary>
        private bool OnDciRecords(UtcTime utcTime, IEnumerable<IeDciInformationItem> records)
        {
            var hasAllocatedTti = false;

            foreach (var record in records)
            {
                if (record.OptionalVersion1 != null && record.OptionalVersion1.UlGrantPresent == PresentBit.Item1)
                {
                    var version1 = record.OptionalVersion1;
                    base.OnAllocatedTti(utcTime, version1.PdcchTimingSfn, version1.PdcchTimingSubframeNumber);
                    hasAllocatedTti = true;
                }
                else if (record.OptionalVersion2 != null && record.OptionalVersion2.UlGrantPresent == PresentBit.Item1)
                {
                    var version2 = record.OptionalVersion2;
                    base.OnAllocatedTti(utcTime, version2.PdcchTimingSfn, version2.PdcchTimingSubframeNumber);
                    hasAllocatedTti = true;
                }
                else if (record.OptionalVersion3 != null && record.OptionalVersion3.UlGrantPresent == PresentBit.Item1)
                {
                    var version3 = record.OptionalVersion3;
                    base.OnAllocatedTti(utcTime, version3.PdcchTimingSfn, version3.PdcchTimingSubframeNumber);
                    hasAllocatedTti = true;
                }
            }

            return hasAllocatedTti;
        }

        private bool OnDciRecords(UtcTime utcTime, IEnumerable<IeDciInformationItemVersion5> records)
        {
            var hasAllocatedTti = false;
            // Null records and records whose uplink grant bit is not set are filtered out. For
            // example, three records with grants give three allocation calls and a true result.
            foreach (var record in records.Where(record => record != null && record.UlGrantPresent == PresentBit.Item1))
            {
                base.OnAllocatedTti(utcTime, record.PdcchTimingSfn, record.PdcchTimingSubframeNumber);
                hasAllocatedTti = true;
            }

            return hasAllocatedTti;
        }

        private bool OnDciRecords(UtcTime utcTime, IEnumerable<IeDciInformationItemVersion6> records)
        {
            var hasAllocatedTti = false;
            // Identical handling for version-6 records.
            foreach (var record in records.Where(record => record != null && record.UlGrantPresent == PresentBit.Item1))
            {
                base.OnAllocatedTti(utcTime, record.PdcchTimingSfn, record.PdcchTimingSubframeNumber);
                hasAllocatedTti = true;
            }

            return hasAllocatedTti;
        }
    }
}
