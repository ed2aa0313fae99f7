using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// <title>ComposerDescription</title>
    /// <description>
    /// Physical Channel Spreading Factor - TD-SCDMA
    /// Implementation of Composer to combine Physical Channel Spreading Factor information and provide data to Generic Layer
    /// Information contains Physical Channel Spreading Factor specific to TD-SCDMA Radio Technology in Downlink
    /// </description>
    /// </summary>
    [ComposerDependency((MessageIdentity)58439)]
    [ComposerDependency((MessageIdentity)58412)]
    [ComposerDependency((InformationElementIdentity)36977)]
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class TdscdmaPhysicalChannelSpreadingFactorComposer : NORRIRA.Refinement.Shared.TdscdmaPhysicalChannelSpreadingFactorComposer
    {
        /// <summary>
        /// Shared by both handlers. Only the downlink handler clears it, so uplink entries are
        /// appended after whatever the last downlink message left.
        /// </summary>
        private readonly List<int?> valueList;

        /// <summary>
        /// Number of entries held from the last downlink configuration
        /// </summary>
        private int downlinkEntryCount;

        public TdscdmaPhysicalChannelSpreadingFactorComposer()
        {
            valueList = new List<int?>();
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<QualcommTdscdmaL1DpchDlConfiguration>(msg => msg.IsMessage((MessageIdentity)58439), OnQualcommTdscdmaL1DpchDlConfiguration),

                ComposerTaskBuilder.Receive<QualcommTdscdmaL1UlDpchConfigurations>(msg => msg.IsMessage((MessageIdentity)58412), OnQualcommTdscdmaL1UlDpchConfigurations),
                
                SharedComposerTask);
        }

        /// <summary>
        /// Returns a fresh instance, so each copy starts with its own empty list.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelSpreadingFactorComposer();
        }

        /// <summary>
        /// The loop variable is never read because only the number of downlink timeslots matters.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "stuff", Justification = "Just iterating")]
        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Clearing here makes each downlink message replace the previous contents,
                // including any uplink entries appended since.
                valueList.Clear();

                if (msg.OptionalVersion1 != null)
                {
                    foreach (var stuff in msg.OptionalVersion1.DlDpchTsInfo)
                    {
                        // Every downlink timeslot entry contributes a fixed 16 and the entry itself is
                        // not read. Three timeslots give [16, 16, 16].
                        valueList.Add(16);
                    }
                }

                downlinkEntryCount = valueList.Count;

                // An empty list is reported as out of context rather than published as an empty
                // value.
                if (valueList.Count != 0)
                {
                    CreateIfChanged(msg.UtcTime, valueList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommTdscdmaL1UlDpchConfigurations(QualcommTdscdmaL1UlDpchConfigurations msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Uplink entries from an earlier uplink message are dropped, then the new uplink
                // entries are appended after the entries held from the downlink handler.
                valueList.RemoveRange(downlinkEntryCount, valueList.Count - downlinkEntryCount);
                foreach (var tsInfo in msg.UIDpchTsInfo)
                {
                    // Only the first spreading factor of each timeslot is used.
                    valueList.Add((int)tsInfo.Sf[0]);
                }

                if (valueList.Count != 0)
                {
                    CreateIfChanged(msg.UtcTime, valueList);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
