/*
 * Estimates PUSCH resource blocks from LG LTE uplink grant messages. Each serving cell downlink
 * bandwidth element is stored. When that element is in context, it fixes the cell's block count
 * and rebuilds a table that maps each resource indication value (RIV) to the length and start
 * pairs that produce it. Uplink grants are then decoded against that table: lengths from C-RNTI
 * grants are summed, divided by 100, rounded and capped at the cell's block count. Grants that
 * arrive before any in-context bandwidth produce nothing, and an L1 status other than Connected
 * marks the value out of context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.LG
{
	[ComposerProducerIdentity(ProducerIdentity.LgCom)]
	[ComposerDependency(MessageIdentity.LgLteL1StatusInformation)]
	[ComposerDependency(InformationElementIdentity.LgInternalEpsServingCellDownlinkBandwidth)]
	[ComposerDependency(MessageIdentity.LgLteL1UlGrantDlAckNackStatusR1)]
	public class EpsPuschResourceBlocksComposer : Shared.EpsPuschResourceBlocksComposer
	{
		/// <summary>
		/// Holds the most recent bandwidth element, kept even when it is out of context so the
		/// grant handler can check it again.
		/// </summary>
		private EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;
		/// <summary>
		/// Maps each bandwidth to its resource block count. Only these six bandwidths can be looked
		/// up, and the count sizes the table and also caps the result.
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
		/// <summary>
		/// Maps a RIV to its candidate [length, start + 1] pairs. It stays null until an in-context
		/// bandwidth arrives and is rebuilt for each new one.
		/// </summary>
		private Dictionary<uint, List<uint[]>> table;

		protected override Composer.IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
                                            ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>(
                                                ie => ie.IsInformationElement(InformationElementIdentity.LgInternalEpsServingCellDownlinkBandwidth),
                                                OnEpsServingCellDownlinkBandwidth),
											ComposerTaskBuilder.Receive<LGLteL1UlGrantDlAckNackStatusR1>(
												msg => msg.IsMessage(MessageIdentity.LgLteL1UlGrantDlAckNackStatusR1),
												OnLgLteL1UlGrantDlAckNackStatusR1),
											ComposerTaskBuilder.Receive<LGLteL1StatusInformation>(
												msg => msg.IsMessage(MessageIdentity.LgLteL1StatusInformation),
                                                OnLgLteL1StatusInformation),
											BaseComposerTask
											);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsPuschResourceBlocksComposer();
		}

		private void OnLgLteL1UlGrantDlAckNackStatusR1(LGLteL1UlGrantDlAckNackStatusR1 msg)
		{
			// A grant needs both a decoded message and an in-context bandwidth; without the
			// bandwidth the grant is ignored.
			if (msg.TryDecodeMessage() && global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestEpsServingCellDownlinkBandwidth))
			{
				var eBandwidth = latestEpsServingCellDownlinkBandwidth.Value.First();
				if (eBandwidth.HasValue)
				{
					var numberOfRbsFromBandwidth = bandwidthToNoOfRbs[eBandwidth];
					// Grants whose ResourceBlockAssignment is 65535, or whose type is not C-RNTI,
					// are skipped. Each remaining RIV adds its decoded length, or 0 when the RIV
					// is unresolved.
					var rbs =
						msg.UlGrantInfo.Where(grantinfo => grantinfo.ResourceBlockAssignment != 65535 && grantinfo.RntiType == RntiType2.CRnti).
							Aggregate(0, (current, grantinfo) => (int)(current + GetScheduledResourceBlocks(numberOfRbsFromBandwidth, grantinfo.ResourceBlockAssignment)));

					// The sum is divided by 100 and rounded with the default to-even rule of
					// Math.Round, so 250 becomes 2 and 350 becomes 4.
					uint noOfRbs = (uint)Math.Round(rbs / 100.0);
					// Caps the count at the cell's block count, for example 6 for 1.4 MHz. The
					// largest cap is 100, so the byte cast below stays in range.
					noOfRbs = Math.Min(noOfRbs, numberOfRbsFromBandwidth);

					base.CreateIfChanged(msg.UtcTime, (byte)noOfRbs);
				}
			}
            
		}

		private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
		{
			latestEpsServingCellDownlinkBandwidth = ie;
            // The table is rebuilt only for an in-context value; otherwise the previous table
            // stays, and the grant handler skips grants until an in-context value arrives.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                var eBandwidth = latestEpsServingCellDownlinkBandwidth.Value.First();

                if (eBandwidth.HasValue)
                {
                    GenerateTable(bandwidthToNoOfRbs[eBandwidth]);
                }
            }
		}

        private void OnLgLteL1StatusInformation(LGLteL1StatusInformation msg)
        {
            // A Connected state leaves the value untouched; any other decoded state marks it out
            // of context.
            if (msg.TryDecodeMessage() && msg.MainState != L1MainState.Connected)
            {
			    base.CreateOutOfContext(msg.UtcTime);
            }
        }

		/// <summary>
		/// Returns the block count for one RIV. It returns 0 when the RIV is unknown or its
		/// candidate pairs do not resolve to one.
		/// </summary>
		private uint GetScheduledResourceBlocks(uint nRb, uint rivVal)
		{
			uint noOfRbs = 0;
			if (table != null && table.ContainsKey(rivVal))
			{
				List<uint[]> rivValues = table[rivVal];
				// Two candidates mean two length and start pairs share one RIV. The pair whose
				// blocks run past nRb is discarded, and the other pair's length is returned. With
				// nRb 6, RIV 12 holds [3,1] and [5,6]: the first fits (3 + 0 ≤ 6) and the second
				// does not (5 + 5 > 6), so the result is 3.
				if (rivValues.Count == 2)
				{
					uint lRb = rivValues[0][0];
					uint l = rivValues[0][1] - 1;
					// lRb + l is the length plus the zero-based start; a value above nRb means the
					// allocation would run past the last block.
					if (lRb + l > nRb)
					{
						noOfRbs = rivValues[1][0];
					}
					else
					{
						lRb = rivValues[1][0];
						l = rivValues[1][1] - 1;
						// If both candidates fit, neither branch assigns a value and the method
						// returns 0.
						if (lRb + l > nRb)
						{
							noOfRbs = rivValues[0][0];
						}
					}
				}
				else if (rivValues.Count == 1 && rivValues[0][0] + (rivValues[0][1] - 1) <= nRb)
				{
					// A single candidate counts only if it fits: with nRb 6, RIV 23 holds only
					// [4,6], and 4 + 5 > 6, so the result stays 0.
					noOfRbs = rivValues[0][0];
				}
			}

			return noOfRbs;
		}

		/// <summary>
		/// Enumerates every length and start for nRb blocks and records the RIV each pair yields,
		/// storing the start one-based. Different pairs can land on the same RIV, so each key keeps
		/// a list.
		/// </summary>
		private void GenerateTable(uint nRb)
		{
			table = new Dictionary<uint, List<uint[]>>();
			// Short lengths, where length minus one is at most half of nRb, encode as nRb ×
			// (length − 1) + start; for nRb 6 this covers lengths 1 to 4 and RIVs 0 to 23.
			for (uint lRb = 1; lRb <= Math.Floor((double)nRb / 2) + 1; lRb++)
			{
				for (uint rbStart = 0; rbStart < nRb; rbStart++)
				{
					uint riv = nRb * (lRb - 1) + rbStart;
					if (!table.ContainsKey(riv))
					{
						table.Add(riv, new List<uint[]> { new[] { lRb, rbStart + 1 } });
					}
					else
					{
						table[riv].Add(new[] { lRb, rbStart + 1 });
					}
				}
			}
			// Longer lengths use the mirrored form nRb × (nRb − length + 1) + (nRb − 1 − start).
			// For nRb 6, length 5 with start 5 gives 12, the same RIV as length 3 with start 0.
			for (uint lRb = (uint)Math.Floor((double)nRb / 2) + 2; lRb <= nRb; lRb++)
			{
				for (uint rbStart = 0; rbStart < nRb; rbStart++)
				{
					uint riv = nRb * (nRb - lRb + 1) + (nRb - 1 - rbStart);
					if (!table.ContainsKey(riv))
					{
						table.Add(riv, new List<uint[]> { new[] { lRb, rbStart + 1 } });
					}
					else
					{
						table[riv].Add(new[] { lRb, rbStart + 1 });
					}
				}
			}
		}
	}
}
