/*
 * Builds a distribution of PDSCH MCS indices from Qualcomm LTE PDSCH statistics indications while
 * RRC is connected. OnActivate pairs the inherited shared task with a receiver for these
 * indications. For each decoded indication the code walks its records and takes one transport
 * block list per record. It then adds one count for the MCS index of each of the first two blocks
 * through the base class's IncreaseMcsCount. The base class's CreateIfTimeToCreate decides when a
 * value is emitted.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared.LowLevelData;
using NORRIRA.Refinement.Composer;
 
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Minimal coupling!")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Minimal complexity!")]
    [ComposerProducerIdentity(ProducerIdentity.QualcommGenericUmts)]
    [ComposerDependency(MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION)]
    public class EpsPdschModulationCodingSchemeDistributionComposer
        : NORRIRA.Refinement.Shared.LowLevelData.EpsPdschModulationCodingSchemeDistributionComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<QualcommLtePdschStatIndication>(
                    msg => msg.IsMessage(MessageIdentity.QCOMM_LTE_ML1_PDSCH_STAT_INDICATION),
                    this.OnQualcommLtePdschStatIndication));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschModulationCodingSchemeDistributionComposer();
        }

        private void OnQualcommLtePdschStatIndication(QualcommLtePdschStatIndication msg)
        {
            // Indications that arrive outside the connected RRC state are dropped: nothing is
            // counted and no creation check runs.
            if (this.EpsRrcStateConnected)
            {
                if (msg.TryDecodeMessage())
                {
                    this.UpdateAccumulatedValues(msg);
                }

                // This runs even when decoding failed, so emission timing still advances with the
                // timestamp of this message.
                this.CreateIfTimeToCreate(msg.UtcTime);
            }
        }

        private void UpdateAccumulatedValues(QualcommLtePdschStatIndication msg)
        {
            if (msg.OptionalKnownVersion != null)
            {
                foreach (QualcommLtePdschStatIndication.TagKnownVersion.RecordsElement record in msg.OptionalKnownVersion.Records)
                {
                    // The layouts are checked in the order Lt5, 5, 6, and only the first non-null
                    // one of each record is used.
                    if (record.OptionalVersionLt5 != null)
                    {
                        this.UpdateFromTransportBlockList(record.OptionalVersionLt5.TransportBlocks);
                    }
                    else if (record.OptionalVersion5 != null)
                    {
                        this.UpdateFromTransportBlockList(record.OptionalVersion5.TransportBlocks);
                    }
                    else if (record.OptionalVersion6 != null)
                    {
                        this.UpdateFromTransportBlockList(record.OptionalVersion6.TransportBlocks);
                    }
                }
            }
        }

        private void UpdateFromTransportBlockList(System.Collections.Generic.IReadOnlyList<IeTbItem> transportBlocks)
        {
            // Block 0 is counted under carrier 0 and block 1 under carrier 1, and any further
            // blocks are ignored. Example: MCS 17 then MCS 9 adds one to (0, 17) and one to (1,
            // 9).
            if (transportBlocks.Count > 0)
            {
                Byte mcsIndexCarrier0 = transportBlocks[0].McsIndex;
                this.IncreaseMcsCount(0, (int)mcsIndexCarrier0, 1);
            }

            if (transportBlocks.Count > 1)
            {
                Byte mcsIndexCarrier1 = transportBlocks[1].McsIndex;
                this.IncreaseMcsCount(1, (int)mcsIndexCarrier1, 1);
            }
        }
    }
}
