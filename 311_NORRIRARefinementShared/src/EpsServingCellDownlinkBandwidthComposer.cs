/*
 * Keeps the largest downlink bandwidth seen for each physical cell and carrier pair, learned from
 * RRC connection reconfiguration messages, and at final composition publishes one bandwidth per
 * current serving cell. BaseComposerTask sends each input to its handler: reconfiguration messages
 * add entries to the bandwidth table, while serving cell identity and downlink EARFCN updates
 * replace two lists of current cells and carriers. OnFinalCompose2 pairs those two lists by index
 * and looks each pair up in the table. If the lists are empty or differ in length, or no lookup
 * succeeds, the result is out of context instead. Subclasses can add entries through
 * UpdateBandwidthTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Base composer for dowload bandwidth based on received L3 message.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(MessageIdentity.LteRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    public abstract class EpsServingCellDownlinkBandwidthComposer : NORRIRA.InformationElement.EpsServingCellDownlinkBandwidthComposer
    {
        /// <summary>
        /// Keyed by (physical cell id, EARFCN); values are never null because UpdateBandwidthTable
        /// returns early on a null bandwidth.
        /// </summary>
        private readonly Dictionary<Tuple<int, Earfcn>, EpsBandwidth?> bandwidthTable;
        /// <summary>
        /// Index i of this list is paired with index i of downlinkEarfcns when composing; both are
        /// cleared on each update and stay empty after an out-of-context IE.
        /// </summary>
        private readonly List<int?> servingCells;
        private readonly List<Earfcn> downlinkEarfcns;
        private EpsServingCellIdentity latestEpsServingCellIdentity;
        private EpsServingCellDownlinkEarfcn latestEpsServingCellDownlinkEarfcn;

        /// <summary>
        /// Each received item goes to the handler whose identity predicate matches it.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(ie => ie.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                        OnEpsRrcConnectionReconfiguration),
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),
                    ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn), OnEpsServingCellDownlinkEarfcn));
            }
        }

        /// <summary>
        /// Builds one entry per serving cell, null where the cell id is null, the EARFCN is invalid
        /// or the table has no entry; e.g. cells [5, null], EARFCNs [1300, 3000] and a table
        /// holding only (5, 1300) → X give [X, null], which is published.
        /// </summary>
        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            List<EpsBandwidth?> bandwidths = new List<EpsBandwidth?>();

            int servingCellCount = servingCells.Count;
            // Zero cells, or counts that differ (two cells but one EARFCN), make index pairing
            // meaningless, so the result is out of context.
            if (servingCellCount <= 0 ||
                servingCellCount != downlinkEarfcns.Count)
            {
                CreateOutOfContext(producerInput.UtcTime);
                return;
            }

            for (var i = 0; i < servingCellCount; ++i)
            {
                int? scell = servingCells[i];
                Earfcn earfcn = downlinkEarfcns[i];

                EpsBandwidth? bandwidth = null;
                if (scell != null &&
                    earfcn.IsValid)
                {
                    var key = new Tuple<int, Earfcn>(scell.Value, earfcn);

                    EpsBandwidth? calculatedBandwidth;
                    if (bandwidthTable.TryGetValue(key,
                        out calculatedBandwidth))
                    {
                        bandwidth = calculatedBandwidth;
                    }
                }

                bandwidths.Add(bandwidth);
            }

            // An all-null list is not published; it becomes out of context.
            if (!bandwidths.Any(b => b.HasValue))
            {
                CreateOutOfContext(producerInput.UtcTime);
                return;
            }

            CreateIfChanged(producerInput.UtcTime,
                bandwidths);
        }

        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get { return latestEpsServingCellIdentity; }
            private set
            {
                latestEpsServingCellIdentity = value;
            }
        }

        protected EpsServingCellDownlinkEarfcn LatestEpsServingCellDownlinkEarfcn
        {
            get { return latestEpsServingCellDownlinkEarfcn; }
            private set
            {
                latestEpsServingCellDownlinkEarfcn = value;
            }
        }

        /// <summary>
        /// Stores only the largest bandwidth per key: a later value replaces the stored one only if
        /// it is greater, and null values are ignored.
        /// </summary>
        protected void UpdateBandwidthTable(int cellid,
            Earfcn earfcn,
            EpsBandwidth? bandwidth)
        {
            var key = new Tuple<int, Earfcn>(cellid,
                earfcn);

            if (bandwidth == null)
            {
                return;
            }
            if (!bandwidthTable.ContainsKey(key))
            {
                bandwidthTable[key] = bandwidth;
            }
            else
            {
                // The stored value is never null, so this compares two real bandwidths; e.g.
                // stored 10 and incoming 5 keeps 10.
                if (bandwidth > bandwidthTable[key])
                {
                    bandwidthTable[key] = bandwidth;
                }
            }
        }

        /// <summary>
        /// Uses the primary EARFCN of the latest downlink EARFCN IE as the carrier; if that IE is
        /// null or out of context, the bandwidth is dropped.
        /// </summary>
        protected void UpdateBandwidthTable(int cellid,
            EpsBandwidth? bandwidth)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellDownlinkEarfcn))
            {
                Earfcn earfcn = LatestEpsServingCellDownlinkEarfcn.PrimaryEarfcn;
                UpdateBandwidthTable(cellid,
                    earfcn,
                    bandwidth);
            }
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            // Stored before the context check, so the property reflects out-of-context IEs too.
            LatestEpsServingCellIdentity = ie;
            // Clearing first means an out-of-context IE leaves no cells, which makes the next
            // final compose out of context.
            servingCells.Clear();
            if (!ie.InContext)
            {
                return;
            }

            foreach (int? servingCell in ie.Value)
            {
                servingCells.Add(servingCell);
            }
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            LatestEpsServingCellDownlinkEarfcn = ie;
            // Same clearing rule as the serving cell list, so both lists describe the latest IEs
            // only.
            downlinkEarfcns.Clear();
            if (!ie.InContext)
            {
                return;
            }

            foreach (Earfcn earfcn in ie.Value)
            {
                downlinkEarfcns.Add(earfcn);
            }
        }

        /// <summary>
        /// Reads secondary cells added or modified in the Release 10 extension; returns without
        /// change if decoding fails or any extension level is absent.
        /// </summary>
        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            IeRRCConnectionReconfiguration_r8_IEs ies = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);
            if (ies == null)
            {
                return;
            }

            IeSCellToAddModList_r10 cellList = ies.OptionalnonCriticalExtension?.OptionalnonCriticalExtension?.OptionalnonCriticalExtension?.OptionalsCellToAddModList_r10;
            if (cellList == null)
            {
                return;
            }

            // Bandwidths are taken by position, so entry i here is paired with entry i of the cell
            // list.
            List<EpsBandwidth?> downlinkBandwidths = ExtendsEpsRrcConnectionReconfiguration.GetSecondaryCellBandwidths(msg);
            for (var i = 0; i < cellList._sequence_1.Count; ++i)
            {
                IeSCellToAddMod_r10 element = cellList._sequence_1[i];
                IeSCellToAddMod_r10.TagcellIdentification_r10 v10cellMod = element.OptionalcellIdentification_r10;
                // Entries without cell identification or common radio configuration are skipped.
                if (v10cellMod == null)
                {
                    continue;
                }

                if (element.OptionalradioResourceConfigCommonSCell_r10 == null)
                {
                    continue;
                }

                EpsBandwidth? bandwidth = downlinkBandwidths.ElementAt(i);
                if (bandwidth.HasValue)
                {
                    if (v10cellMod.physCellId_r10 != null &&
                        v10cellMod.dl_CarrierFreq_r10 != null)
                    {
                        // The table key uses the secondary cell's physical cell id and its
                        // downlink carrier frequency as an EARFCN.
                        UpdateBandwidthTable((int)v10cellMod.physCellId_r10.PhysCellId,
                            new Earfcn((int)v10cellMod.dl_CarrierFreq_r10.ARFCN_ValueEUTRA),
                            bandwidth);
                    }
                }
            }
        }
        protected EpsServingCellDownlinkBandwidthComposer() :
            base()
        {
            bandwidthTable = new Dictionary<Tuple<int, Earfcn>, EpsBandwidth?>();

            servingCells = new List<int?>();
            downlinkEarfcns = new List<Earfcn>();
        }
    }
}
