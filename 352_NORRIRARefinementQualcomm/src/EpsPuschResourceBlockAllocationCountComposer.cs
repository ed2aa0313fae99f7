/*
 * Turns decoded Qualcomm LTE DCI reports into uplink resource-block counts, handing each uplink
 * grant's count, tagged with its PDCCH frame and subframe, to the shared base composer. The
 * composer task routes three inputs. Serving-cell downlink bandwidth updates are cached in a
 * field. DCI reports are decoded and their records walked by an overload for the record layout.
 * CSF log messages only drive the base timeout handling. Each grant's RIV is converted to a block
 * count with the most recently cached bandwidth, so a report that arrives before any bandwidth
 * update is converted with a null bandwidth. A report that yields no grant goes to the base
 * timeout handler instead.
 */
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.QualcommDiagProtocol1)]
    [ComposerDependency(MessageIdentity.QualcommLteDciInformationReport)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_PUCCH_CSF_LOG)]
    public class EpsPuschResourceBlockAllocationCountComposer : Shared.EpsPuschResourceBlockAllocationCountComposer
    {
        /// <summary>
        /// Last downlink bandwidth seen. It is overwritten on each update and set to null when the
        /// element is null or not in context, so later RIV conversions then get no bandwidth.
        /// </summary>
        private Business.EpsBandwidth? latestEpsServingCellDownlinkBandwidthValue;

        protected override IComposerTask ComposerTask
        {
            get
            {
                // The three receivers sit alongside the base task. A CSF log carries no grants and
                // is used only to give the base a timestamp for timeout handling.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth), OnEpsServingCellDownlinkBandwidth),
                    ComposerTaskBuilder.Receive<QualcommLteDciInformationReport>(msg => msg.IsMessage(MessageIdentity.QualcommLteDciInformationReport), this.OnQualcommLteDciInformationReport),
                    ComposerTaskBuilder.Receive<QualcommLteLlPucchCsfLog>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_PUCCH_CSF_LOG), msg => base.OnHandleQueuedTimeout(msg.UtcTime)),
                    base.ComposerTask);
            }
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschResourceBlockAllocationCountComposer();
        }

        private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
        {
            // Only the first entry of the element's value sequence is kept.
            this.latestEpsServingCellDownlinkBandwidthValue = ie.IsNotNullAndInContext() ? ie.Value.First() : default (Business.EpsBandwidth?);
        }

        private void OnQualcommLteDciInformationReport(QualcommLteDciInformationReport msg)
        {
            // A report that fails to decode is dropped without calling the timeout handler.
            if (msg.TryDecodeMessage())
            {
                var hasAssignedResourceBlocks = false;

                // Layouts are checked in the order pre-5, 5, 6, and only the first that is present
                // with a nonzero record count is processed. A layout with zero records counts as
                // absent, so such a report ends in the timeout call below.
                if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersionLt5 != null && msg.OptionalVersionKnown.OptionalVersionLt5.NumberOfRecords > 0)
                {
                    hasAssignedResourceBlocks = this.OnDciRecords(msg.UtcTime, msg.OptionalVersionKnown.OptionalVersionLt5.Records);
                }
                else if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion5 != null && msg.OptionalVersionKnown.OptionalVersion5.NumberOfRecords > 0)
                {
                    hasAssignedResourceBlocks = this.OnDciRecords(msg.UtcTime, msg.OptionalVersionKnown.OptionalVersion5.Records);
                }
                else if (msg.OptionalVersionKnown != null && msg.OptionalVersionKnown.OptionalVersion6 != null && msg.OptionalVersionKnown.OptionalVersion6.NumberOfRecords > 0)
                {
                    hasAssignedResourceBlocks = this.OnDciRecords(msg.UtcTime, msg.OptionalVersionKnown.OptionalVersion6.Records);
                }

                // Example: a version-5 report with two records, one with the uplink grant bit set,
                // makes one allocation call and returns true, so no timeout is raised here.
                if (!hasAssignedResourceBlocks)
                {
                    base.OnHandleQueuedTimeout(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Pre-version-5 records can carry one of three sub-layouts. For each record the first
        /// sub-layout that is present and has an uplink grant is used, so a present sub-layout
        /// without a grant lets the next one be tried, and at most one allocation is reported per
        /// record. Returns true once any grant was reported.
        /// </summary>
        private bool OnDciRecords(UtcTime utcTime, System.Collections.Generic.IEnumerable<IeDciInformationItem> records)
        {
            var hasAssignedResourceBlocks = false;
            foreach (var record in records)
            {
                if (record.OptionalVersion1 != null && record.OptionalVersion1.UlGrantPresent == PresentBit.Item1)
                {
                    var version1 = record.OptionalVersion1;
                    // The optional RIV is widened to uint? with null kept as null, converted to a
                    // block count using the cached bandwidth, and cast to int for the base.
                    base.OnAllocatedResourceBlocks(utcTime, version1.PdcchTimingSfn, version1.PdcchTimingSubframeNumber, (int)LteDciRivDecoderHelper.GetScheduledResourceBlocks(latestEpsServingCellDownlinkBandwidthValue, ((version1.OptionalRivValue.HasValue) ? ((uint?)((uint)version1.OptionalRivValue.GetValueOrDefault())) : default(uint?))));
                    hasAssignedResourceBlocks = true;
                }
                else if (record.OptionalVersion2 != null && record.OptionalVersion2.UlGrantPresent == PresentBit.Item1)
                {
                    var version2 = record.OptionalVersion2;
                    base.OnAllocatedResourceBlocks(utcTime, version2.PdcchTimingSfn, version2.PdcchTimingSubframeNumber, (int)LteDciRivDecoderHelper.GetScheduledResourceBlocks(latestEpsServingCellDownlinkBandwidthValue, ((version2.OptionalRivValue.HasValue) ? ((uint?)((uint)version2.OptionalRivValue.GetValueOrDefault())) : default(uint?))));
                    hasAssignedResourceBlocks = true;
                }
                else if (record.OptionalVersion3 != null && record.OptionalVersion3.UlGrantPresent == PresentBit.Item1)
                {
                    var version3 = record.OptionalVersion3;
                    base.OnAllocatedResourceBlocks(utcTime, version3.PdcchTimingSfn, version3.PdcchTimingSubframeNumber, (int)LteDciRivDecoderHelper.GetScheduledResourceBlocks(latestEpsServingCellDownlinkBandwidthValue, ((version3.OptionalRivValue.HasValue) ? ((uint?)((uint)version3.OptionalRivValue.GetValueOrDefault())) : default(uint?))));
                    hasAssignedResourceBlocks = true;
                }
            }
            return hasAssignedResourceBlocks;
        }

        private bool OnDciRecords(UtcTime utcTime, System.Collections.Generic.IEnumerable<IeDciInformationItemVersion5> records)
        {
            var hasAssignedResourceBlocks = false;

            // Null records and records without the uplink grant bit are skipped. Every remaining
            // record is reported, so one report can give several allocations.
            foreach (var record in records.Where(record => record != null && record.UlGrantPresent == PresentBit.Item1))
            {
                base.OnAllocatedResourceBlocks(utcTime, record.PdcchTimingSfn, record.PdcchTimingSubframeNumber, (int)LteDciRivDecoderHelper.GetScheduledResourceBlocks(latestEpsServingCellDownlinkBandwidthValue, ((record.OptionalRivValue.HasValue) ? ((uint?)((uint)record.OptionalRivValue.GetValueOrDefault())) : default(uint?))));
                hasAssignedResourceBlocks = true;
            }

            return hasAssignedResourceBlocks;
        }

        /// <summary>
        /// Same handling as the version-5 overload, for the version-6 record type.
        /// </summary>
        private bool OnDciRecords(UtcTime utcTime, System.Collections.Generic.IEnumerable<IeDciInformationItemVersion6> records)
        {
            var hasAssignedResourceBlocks = false;

            foreach (var record in records.Where(record => record != null && record.UlGrantPresent == PresentBit.Item1))
            {
                base.OnAllocatedResourceBlocks(utcTime, record.PdcchTimingSfn, record.PdcchTimingSubframeNumber, (int)LteDciRivDecoderHelper.GetScheduledResourceBlocks(latestEpsServingCellDownlinkBandwidthValue, ((record.OptionalRivValue.HasValue) ? ((uint?)((uint)record.OptionalRivValue.GetValueOrDefault())) : default(uint?))));
                hasAssignedResourceBlocks = true;
            }

            return hasAssignedResourceBlocks;
        }
    }
}
