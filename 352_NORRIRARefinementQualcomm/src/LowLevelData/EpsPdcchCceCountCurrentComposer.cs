/*
 * Counts how often each PDCCH aggregation level (1, 2, 4, 8) occurs in one Qualcomm LTE
 * PDCCH/PHICH indication report and passes the four counts to the shared base composer. OnActivate
 * sends matching reports to the handler and leaves all other input to the inherited shared task.
 * The handler zeroes the four counter fields and walks every record. For each record it picks one
 * versioned PDCCH info list, and both helper methods feed HandleAggLevel, which increments the
 * matching counter. Reports that fail to decode or lack the LTE version section produce an
 * out-of-context value instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
 
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Minimal coupling!")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Minimal complexity!")]
    [ComposerProducerIdentity(ProducerIdentity.QualcommGenericUmts)]
    [ComposerDependency(MessageIdentity.QualcommLtePdcchPhichIndicationReport)]
    public class EpsPdcchCceCountCurrentComposer
        : NORRIRA.Refinement.Shared.EpsPdcchCceCountCurrentComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice offers either the report receiver or the inherited shared task, so this class
            // adds one message route without replacing the base behaviour.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLtePdcchPhichIndicationReport>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLtePdcchPhichIndicationReport),
                    this.OnQualcommLtePdcchPhichIndicationReport),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchCceCountCurrentComposer();
        }

        private void OnQualcommLtePdcchPhichIndicationReport(QualcommLtePdcchPhichIndicationReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalVerLTEQ5 != null)
            {
                // The counters are reset for every report, so each output holds the counts of this
                // message only, not a running total across reports.
                this.accuCce1Num = 0;
                this.accuCce2Num = 0;
                this.accuCce4Num = 0;
                this.accuCce8Num = 0;

                foreach (IePdcchPhichIndicationItem item in msg.OptionalVerLTEQ5.Records)
                {
                    // Only the first non-null version branch of a record is read, and a record
                    // with none of them adds nothing.
                    if (item.OptionalVer1 != null)
                    {
                        this.HandleRecordUpToVersion2(item.OptionalVer1.OptionalPdcchInfo);
                    }
                    else if (item.OptionalVer2 != null)
                    {
                        this.HandleRecordUpToVersion2(item.OptionalVer2.OptionalPdcchInfo);
                    }
                    else if (item.OptionalVersion3OrHigher != null)
                    {
                        // The ver3or5 layout is checked before ver4, so ver4 data is used only
                        // when ver3or5 is absent.
                        if (item.OptionalVersion3OrHigher.Optionalver3or5 != null)
                        {
                            this.HandleRecordUpToVersion5(item.OptionalVersion3OrHigher.Optionalver3or5.OptionalPdcchInfo);
                        }
                        else if (item.OptionalVersion3OrHigher.Optionalver4 != null)
                        {
                            this.HandleRecordUpToVersion5(item.OptionalVersion3OrHigher.Optionalver4.OptionalPdcchInfo);
                        }
                    }
                }

                // The list order is fixed: index 0 is level 1, index 1 is level 2, index 2 is
                // level 4 and index 3 is level 8. Example: levels 1, 4, 4 across the records give
                // [1, 0, 2, 0].
                List<Int32> cceCounts = new List<Int32>();
                cceCounts.Add(this.accuCce1Num);
                cceCounts.Add(this.accuCce2Num);
                cceCounts.Add(this.accuCce4Num);
                cceCounts.Add(this.accuCce8Num);
                this.Create(msg.UtcTime, cceCounts);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void HandleRecordUpToVersion2(IEnumerable<IePdcchInfoItemLEQ2> pdcchInfo)
        {
            // A record whose PDCCH info list is null contributes no counts.
            if (pdcchInfo != null)
            {
                foreach (IePdcchInfoItemLEQ2 info in pdcchInfo)
                {
                    this.HandleAggLevel(info.AggregationLevel);
                }
            }
        }

        private void HandleRecordUpToVersion5(IEnumerable<IePdcchInfoItemGT2> pdcchInfo)
        {
            if (pdcchInfo != null)
            {
                foreach (IePdcchInfoItemGT2 info in pdcchInfo)
                {
                    this.HandleAggLevel(info.AggregationLevel);
                }
            }
        }

        private void HandleAggLevel(AggregationLevel level)
        {
            // Any level other than 1, 2, 4 or 8 matches no case and is not counted.
            switch (level)
            {
                case AggregationLevel._1:
                    this.accuCce1Num++;
                    break;
                case AggregationLevel._2:
                    this.accuCce2Num++;
                    break;
                case AggregationLevel._4:
                    this.accuCce4Num++;
                    break;
                case AggregationLevel._8:
                    this.accuCce8Num++;
                    break;
            }
        }

        private Int32 accuCce1Num;
        private Int32 accuCce2Num;
        private Int32 accuCce4Num;
        private Int32 accuCce8Num;
    }
}
