/*
 * Computes the share of uplink resource blocks scheduled in PUSCH grants on an LG device. A
 * serving cell downlink bandwidth information element sets the cell's resource block count and
 * rebuilds a lookup table from RIV to candidate allocation lengths. Each uplink grant status
 * message then sums the lengths of its C-RNTI grants through that table and creates a value
 * relative to the block count. An L1 status message outside the connected state marks the value
 * out of context. Grant messages that arrive before any in-context bandwidth produce nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LG_DEVICE), 
     ComposerDependency(MessageIdentity.LG_LTE_L1_UL_GRANT_DL_ACK_NACK_STATUS_R1), 
     ComposerDependency(MessageIdentity.LG_LTE_L1_STATUS_INFORMATION), 
     ComposerDependency(InformationElementIdentity.EPS_SERVING_CELL_DOWNLINK_BANDWIDTH)]
    public class EpsPuschResourceBlocksPercentageComposer : Shared.EpsPuschResourceBlocksPercentageComposer
    {
        /// <summary>
        /// Stored even when out of context, so the grant handler holds back output until an
        /// in-context bandwidth arrives; the table is not cleared in that case.
        /// </summary>
        private EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;
        /// <summary>
        /// Only these six bandwidths have a block count, and both handlers index this map directly.
        /// </summary>
        private readonly Dictionary<EpsBandwidth?, uint> bandwidthToNoOfRbs = new Dictionary<EpsBandwidth?, uint>
        {
            { EpsBandwidth.Bandwidth1p4MHz, 6 },
            { EpsBandwidth.Bandwidth3MHz, 15 },
            { EpsBandwidth.Bandwidth5MHz, 25 },
            { EpsBandwidth.Bandwidth10MHz, 50 },
            { EpsBandwidth.Bandwidth15MHz, 75 },
            { EpsBandwidth.Bandwidth20MHz, 100 }
        };

        // LG records the received RIV value in "Resource Block Assignment" which is a 24 bit value in the DCI format 0
        // http://www.3gpp.org/ftp/Specs/html-info/36212.htm see section 5.3.3.1.1 and figure 5.3.3.1.2-1.

        // This dictionary contains all possible RIV values with their corresponding parameters for a given NB. 
        // See 3GPP TS 36.213 in section 8.1.1 for formulas on how to calculate the correct number of resource blocks for given RIV.
        //
        // The  Key    is the applicable RIV value in uint32 format.
        // The value   is a list of arrays where "LCRBs" is the first element and "RBstart" + 1 is the second element of each array.
        //     e.g.    [0][0] is LCRBs for RIV [0][1] is RBstart + 1
        private Dictionary<uint, List<uint[]>> table;

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive(
                    new Predicate<IIdentifiable>(ie => ie.IsInformationElement(InformationElementIdentity.EPS_SERVING_CELL_DOWNLINK_BANDWIDTH)),
                    new ComposerHandler<EpsServingCellDownlinkBandwidth>(this.OnEpsServingCellDownlinkBandwidth)), 
                ComposerTaskBuilder.Receive(
                        new System.Predicate<IIdentifiable>(
                            (IIdentifiable msg) => msg.IsMessage(MessageIdentity.LG_LTE_L1_UL_GRANT_DL_ACK_NACK_STATUS_R1)),
                        new ComposerHandler<LGLteL1UlGrantDlAckNackStatusR1>(this.OnLgLteL1UlGrantDlAckNackStatusR1)), 
                ComposerTaskBuilder.Receive(
                    new Predicate<IIdentifiable>(
                        (IIdentifiable msg) => msg.IsMessage(MessageIdentity.LG_LTE_L1_STATUS_INFORMATION)), 
                    new ComposerHandler<LGLteL1StatusInformation>(this.OnLGLteL1StatusInformation)),
                base.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschResourceBlocksPercentageComposer();
        }

        private void OnLgLteL1UlGrantDlAckNackStatusR1(LGLteL1UlGrantDlAckNackStatusR1 msg)
        {
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestEpsServingCellDownlinkBandwidth))
            {
                // Only the first element of the bandwidth value is used.
                var cellDownlinkbandwidth = this.latestEpsServingCellDownlinkBandwidth.Value.First();
                if (cellDownlinkbandwidth != null)
                {
                    uint noOfRbsFromBandwidth = bandwidthToNoOfRbs[cellDownlinkbandwidth];
                    // Grants with assignment 65535 or another RNTI type are excluded; each
                    // remaining RIV is turned into a length, and an unresolved RIV adds 0.
                    uint scheduledResourceBlocks = msg.UlGrantInfo
                        .Where(
                            grantinfo =>
                            grantinfo.ResourceBlockAssignment != 65535
                            && grantinfo.RntiType == RntiType2.CRnti)
                        .Aggregate(0u, (uint current, IeUlGrantInfoItem grantinfo) => current + this.GetScheduledResourceBlocks(noOfRbsFromBandwidth, grantinfo.ResourceBlockAssignment));

                    // The expression reduces to scheduled blocks divided by the cell's block
                    // count: 25 blocks on a 50-block cell gives 25 / 5000 * 100 = 0.5.
                    base.Create(msg.UtcTime, ((scheduledResourceBlocks / (100.0 * noOfRbsFromBandwidth)) * 100.0));
                }
            }
        }

        private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
        {
            this.latestEpsServingCellDownlinkBandwidth = ie;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                var epsBandwidth = ie.Value.First();
                if (epsBandwidth != null)
                {
                    // The table is rebuilt on every in-context bandwidth element, even when the
                    // bandwidth is unchanged.
                    this.GenerateTable(bandwidthToNoOfRbs[epsBandwidth]);
                }
            }
        }

        private void OnLGLteL1StatusInformation(LGLteL1StatusInformation msg)
        {
            if (msg.TryDecodeMessage() && msg.MainState != L1MainState.Connected)
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Returns 0 when there is no table, when the RIV is not in it, or when its candidates do
        /// not settle on a single length that fits.
        /// </summary>
        private uint GetScheduledResourceBlocks(uint nRb, uint rivVal)
        {
            uint nVRB = 0;
            // The table stays null until the first in-context bandwidth with a non-null value
            // arrives.
            if (this.table != null && this.table.ContainsKey(rivVal))
            {
                var tableRow = this.table[rivVal];
                // Two candidates occur where both generation passes produce the same RIV, and the
                // first-pass candidate is always stored first. A candidate fits when its length
                // plus its start stays within nRb, since the second element holds start + 1.
                if (tableRow.Count == 2)
                {
                    uint lCRBs1 = tableRow[0][0];

                    if (lCRBs1 + (tableRow[0][1] - 1) <= nRb)
                    {
                        uint lCRBs2 = tableRow[1][0];

                        if (lCRBs2 + (tableRow[1][1] - 1) > nRb)
                        {
                            // With nRb 6, RIV 12 holds {3, 1} and {5, 6}: 3 + 0 fits but 5 + 5
                            // exceeds 6, so the length is 3.
                            nVRB = tableRow[0][0];
                        }
                    }
                    else
                    {
                        // When the first candidate does not fit, the second is taken without a
                        // check: with nRb 6, RIV 17 holds {3, 6} and {5, 1}, and 3 + 5 exceeds 6,
                        // so the length is 5.
                        nVRB = tableRow[1][0];
                    }
                }
                else if (tableRow.Count == 1 && tableRow[0][0] + (tableRow[0][1] - 1) <= nRb)
                {
                    nVRB = tableRow[0][0];
                }
            }

            return nVRB;
        }

        private void GenerateTable(uint nRb)
        {
            // Each call replaces the previous table entirely.
            this.table = new Dictionary<uint, List<uint[]>>();
            // First pass covers lengths 1 to floor(nRb/2)+1 with every start from 0 to nRb-1,
            // keyed nRb*(length-1)+start. Starts are not limited to those that fit; the lookup
            // checks that later. For nRb 6 this gives lengths 1 to 4 and keys 0 to 23.
            for (uint LCRBs1 = 1; LCRBs1 <= Math.Floor(nRb / 2.0) + 1; LCRBs1++)
            {
                for (uint RBstart1 = 0; RBstart1 < nRb; RBstart1++)
                {
                    uint key = nRb * (LCRBs1 - 1) + RBstart1;
                    if (!this.table.ContainsKey(key))
                    {
                        List<uint[]> value = new List<uint[]>();
                        value.Add(new uint[] { LCRBs1, RBstart1 + 1 });
                        this.table.Add(key, value);
                    }
                    else
                    {
                        this.table[key].Add(new uint[] { LCRBs1, RBstart1 + 1 });
                    }
                }
            }

            // Second pass covers the remaining lengths up to nRb, keyed by the mirrored form
            // nRb*(nRb-length+1)+(nRb-1-start). For nRb 6, length 5 yields keys 12 to 17 and
            // length 6 yields keys 6 to 11, which land on first-pass keys, so those rows gain a
            // second candidate.
            for (uint LCRBs2 = (uint)Math.Floor(nRb / 2.0) + 1 + 1; LCRBs2 <= nRb; LCRBs2++)
            {
                for (uint RBstart2 = 0; RBstart2 < nRb; RBstart2++)
                {
                    uint key = (nRb * (nRb - LCRBs2 + 1)) + (nRb - 1 - RBstart2);
                    if (!this.table.ContainsKey(key))
                    {
                        List<uint[]> value = new List<uint[]>();
                        value.Add(new uint[] { LCRBs2, RBstart2 + 1 });
                        this.table.Add(key, value);
                    }
                    else
                    {
                        this.table[key].Add(new uint[] { LCRBs2, RBstart2 + 1 });
                    }
                }
            }
        }
    }
}
