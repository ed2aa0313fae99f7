/*
 * Derives an average PDSCH resource-block count from LG downlink grant messages. The latest
 * serving-cell downlink bandwidth is cached and must be present and in context before a grant
 * message is used. For each grant message, qualifying type 0 bitmaps among 100 grant entries are
 * converted to resource-block counts, summed, averaged over 100, snapped to the bandwidth's RBG
 * size and capped at its resource-block total, then passed to CreateIfChanged. A decoded L1 status
 * outside the connected state calls CreateOutOfContext instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
	using InformationElement;
	using Decoder.Messages.LG;
	using IdentityRepository;
	
	/// <summary>
	/// Composer that shall handle the calculations of number of PDSCH resource blocks
	/// </summary> 
	[ComposerProducerIdentity(ProducerIdentity.LG)]
	[ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
	[ComposerDependency(MessageIdentity.LGLteL1DlGrantUlAckNackStatusImproved)]
	[ComposerDependency(MessageIdentity.LGLteL1StatusInformation)]
	public class EpsPdschResourceBlocksComposer : Shared.EpsPdschResourceBlocksComposer
	{
		/// <summary>
		/// Null until the first bandwidth IE arrives; read by both the grant handler and the type 0
		/// counter.
		/// </summary>
		EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;

		/// <summary>
		/// RBG size per bandwidth, used to snap the average; these match the full-group sizes the
		/// type 0 switch multiplies by.
		/// </summary>
		static readonly Dictionary<EpsBandwidth?, UInt32> BandwidthRbgSize = new Dictionary<EpsBandwidth?, UInt32>()
		{
			{EpsBandwidth.Bandwidth1p4MHz,	1},			
			{EpsBandwidth.Bandwidth3MHz,	2},
			{EpsBandwidth.Bandwidth5MHz,	2},
			{EpsBandwidth.Bandwidth10MHz,	3},
			{EpsBandwidth.Bandwidth15MHz,	4},
			{EpsBandwidth.Bandwidth20MHz,	4},						
		};

		protected override IComposerTask OnActivate()
		{
			// Bandwidth updates, L1 status and grant messages each get their own handler, offered
			// alongside the inherited base task.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth), OnEpsServingCellDownlinkBandwidth),
				ComposerTaskBuilder.Receive<LGLteL1StatusInformation>(msg => msg.IsMessage(MessageIdentity.LGLteL1StatusInformation), OnLGLteL1StatusInformation),
				ComposerTaskBuilder.Receive<LGLteL1DlGrantUlAckNackStatusImproved>(msg => msg.IsMessage(MessageIdentity.LGLteL1DlGrantUlAckNackStatusImproved), OnLGLteL1DlGrantUlAckNackStatusImproved),
				this.BaseComposerTask);
		}

		#region Overrides
		protected override IComposer OnCreateDefault()
		{
			return new EpsPdschResourceBlocksComposer();
		}
		#endregion

		#region Bit Pattern to List conversion

		private static uint[] ConvertResourceBlockAssignmentToList(uint resourceBlockAssignment)
		{
			// Splits the bitmap least-significant bit first: index i holds bit i as 0 or 1, so
			// 0b101 gives [1,0,1,0,...].
			var resourceBlockVector = new uint[32];
			for (var i = 0;  i < 32;  i++)
			{
				resourceBlockVector[i] = (resourceBlockAssignment & 0x0001);
				resourceBlockAssignment = resourceBlockAssignment >> 1;
			}
			return resourceBlockVector;
		}
		#endregion
		
		
		#region InformationElement Handlers
		
		private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
		{
			this.latestEpsServingCellDownlinkBandwidth = ie;
		}
		#endregion

		#region LteL1StatusInformation handlers

		private void OnLGLteL1StatusInformation(LGLteL1StatusInformation msg)
		{
			// Undecodable messages are dropped, and a connected L1 needs no action here.
			if (!msg.TryDecodeMessage() || msg.MainState == L1MainState.Connected)
			{
				return;
			}

			this.CreateOutOfContext(msg.UtcTime);
		}
		#endregion

		#region LteL1DlGrantUlAckNackStatus handlers

		private void OnLGLteL1DlGrantUlAckNackStatusImproved(LGLteL1DlGrantUlAckNackStatusImproved msg)
		{
			// Without a decoded message and an in-context bandwidth there is nothing to size
			// groups against, so the message is ignored.
			if (!msg.TryDecodeMessage() ||
				!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestEpsServingCellDownlinkBandwidth))
				{
					return;
				}

			uint totalNumberOfRbg = 0;
			uint numberOfRbsFromBandwidth = 0;
			var bandwidth = latestEpsServingCellDownlinkBandwidth.Value.First();
			if (!bandwidth.HasValue)
			{
				return;
			}

			// Only C-RNTI grants in DCI formats 1, 2 and 2A with an actual assignment are counted.
			for (var i = 0; i < 100; i++)
			{
				// If resource block assignment is signaled as -1 (equals uint.MaxValue since it is a uint), no grant was present in this DL subframe.
				if (msg.DlGrant[i].ResourceBlockAssignment == uint.MaxValue)
					continue;

				if (msg.DlGrant[i].RntiType != RntiType.CRnti)
					continue;

				var format = msg.DlGrant[i].DciFormat;
				if (format != DciFormat.Dci1 &&
				   format != DciFormat.Dci2 &&
				   format != DciFormat.Dci2a)
					continue;

				// Type 0 assignment (Resource assignment: Resource Block Group (RBG) based allocation), always used for 1.4 MHz
				if (bandwidth == EpsBandwidth.Bandwidth1p4MHz || msg.DlGrant[i].RaHeader == 0)
				{
					// numberOfRbsFromBandwidth is set only here, so if no grant reaches this line
					// it stays 0 and the capped result below is 0.
					totalNumberOfRbg += GetNoOfAllocatedResorceBlocksType0(msg.DlGrant[i].ResourceBlockAssignment, out numberOfRbsFromBandwidth);
				}
			}

			// percentage of PDSCH of total nbr of resource blocks
			double totalPercentage = 100;
			var rbgSize = BandwidthRbgSize[bandwidth];

			// Dividing by 100 averages over the scanned grant slots, using Math.Round's default
			// to-even midpoint rule; at 10 MHz a total of 620 gives 6.
			uint averageNumberOfRbg = (Convert.ToUInt32(Math.Round((totalNumberOfRbg / totalPercentage))));
			// An average that rounded down onto an exact RBG multiple is pushed up one group: 620
			// > 600 and 6 % 3 == 0, so 6 becomes 9.
			if((totalNumberOfRbg > (totalPercentage*averageNumberOfRbg)) && ((averageNumberOfRbg % rbgSize) == 0))
			{
				averageNumberOfRbg += rbgSize;
			}

			// If not multiple of signaled RBG size => Round to nearest allowed RBG size level.
			if ((averageNumberOfRbg % rbgSize) != 0)
			{
				// Non-multiples go up to the next multiple of the RBG size: with size 3, an
				// average of 4 becomes 6.
				averageNumberOfRbg = (averageNumberOfRbg / rbgSize) * rbgSize + rbgSize;
			}

			// The bandwidth's resource-block total is at most 100, so the byte conversion below
			// cannot overflow.
			averageNumberOfRbg = Math.Min(averageNumberOfRbg, numberOfRbsFromBandwidth);

			this.CreateIfChanged(msg.UtcTime, Convert.ToByte(averageNumberOfRbg));
		}

		#endregion // LteL1DlGrantUlAckNackStatus
		/// <summary>
		/// Each set bit is one group of the bandwidth's RBG size, with a smaller final group where
		/// the total is not a multiple; at 5 MHz, bits 0 and 12 give 2 + 1 = 3.
		/// </summary>
		private uint GetNoOfAllocatedResorceBlocksType0(uint resourceBlockAssignment, out uint numberOfRbsFromBandwidth)
		{
			uint noOfRbs = 0;
			numberOfRbsFromBandwidth = 0;
			var resourceBlockVector = ConvertResourceBlockAssignmentToList(resourceBlockAssignment);
			var value = latestEpsServingCellDownlinkBandwidth.Value.First();
            if (!value.HasValue)
            {
                return noOfRbs;
            }

			switch (value.Value)
			{
				case EpsBandwidth.Bandwidth1p4MHz:
				{
					for (var i = 0; i < 6; i++)
					{
						noOfRbs += resourceBlockVector[i];
					}
					numberOfRbsFromBandwidth = 6;
					return noOfRbs;
				}
				case EpsBandwidth.Bandwidth3MHz:
				{
					for (var i = 0; i < 7; i++)
					{
						noOfRbs += resourceBlockVector[i] * 2;
					}
					noOfRbs += resourceBlockVector[7];
					numberOfRbsFromBandwidth = 15;
					return noOfRbs;
				}
				case EpsBandwidth.Bandwidth5MHz:
				{
					for (var i = 0; i < 12; i++)
					{
						noOfRbs += resourceBlockVector[i] * 2;
					}
					noOfRbs += resourceBlockVector[12];
					numberOfRbsFromBandwidth = 25;
					return noOfRbs;
				}
				case EpsBandwidth.Bandwidth10MHz:
				{
					for (var i = 0; i < 16; i++)
					{
						noOfRbs += resourceBlockVector[i] * 3;
					}
					// Groups 0 to 15 hold three blocks each and group 16 the remaining two, 16 * 3
					// + 2 = 50.
					noOfRbs += resourceBlockVector[16] * 2;
					numberOfRbsFromBandwidth = 50;
					return noOfRbs;
				}
				case EpsBandwidth.Bandwidth15MHz:
				{
					for (var i = 0; i < 18; i++)
					{
						noOfRbs += resourceBlockVector[i] * 4;
					}
					noOfRbs += resourceBlockVector[18] * 3;
					numberOfRbsFromBandwidth = 75;
					return noOfRbs;
				}
				case EpsBandwidth.Bandwidth20MHz:
				{
					for (var i = 0; i < 25; i++)
					{
						noOfRbs += resourceBlockVector[i] * 4;
					}
					numberOfRbsFromBandwidth = 100;
					return noOfRbs;
				}
				default:
				{
					return noOfRbs;
				}
			}
		}
	}
}
