/*
 * Gathers neighbor ARFCNs for one channel, identified by ARFCN and BSIC. Three flags track whether
 * SI2 has arrived and whether SI2bis and SI2ter have arrived or are not coming. Callers add
 * neighbors with AddArfcn, set the flags, and then ask AreAllNeighborsCollected. Two collectors
 * compare equal only when their channel, flags and neighbor sets all match.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
	[System.SerializableAttribute()]
	public class SystemInformationNeighborCollector  : BusinessEntity<SystemInformationNeighborCollector>
	{        
        /// <summary>
        /// This parameterless form leaves the channel ARFCN and BSIC at their defaults.
        /// </summary>
        public SystemInformationNeighborCollector()
		{
			NeighborsArfcn = new HashSet<GsmArfcn>();
			SysInfo2Received = false;
			SysInfo2BisReceivedOrNotComing = false;
			SysInfo2TerReceivedOrNotComing = false;
		}

		public SystemInformationNeighborCollector(GsmArfcn arfcn, GsmBsic bsic)
		{
			NeighborsArfcn = new HashSet<GsmArfcn>();
			CollectedOnChannelArfcn = arfcn;
			CollectedOnChannelBsic = bsic;
			SysInfo2Received = false;
			SysInfo2BisReceivedOrNotComing = false;
			SysInfo2TerReceivedOrNotComing = false;
		}

		/// <summary>
		/// Returns only 0 or 1, so it tells equality but gives no ordering. The three checks run in
		/// order and stop at the first mismatch.
		/// </summary>
		protected override int OnCompareTo(SystemInformationNeighborCollector other)
		{
			// Assumes befor calling this method that parameters are not null
			if (IsCollectedOnSameChannelAs(other) && HasEqualFlags(other) &&
				ContainsSameNeighborsAs(other))
			{
				return 0;
			}
			return 1;
		}

		public override int GetHashCode()
		{
			// XORs the hashes of the channel ARFCN and BSIC, the three flags and the neighbor set
			// object.
			return CollectedOnChannelArfcn.GetHashCode() ^ CollectedOnChannelBsic.GetHashCode() ^
				SysInfo2BisReceivedOrNotComing.GetHashCode() ^ SysInfo2Received.GetHashCode() ^ SysInfo2TerReceivedOrNotComing.GetHashCode() ^
				NeighborsArfcn.GetHashCode();
		}

		[SuppressMessage("Microsoft.Naming", "CA1726", Justification = "Silly rule... Flags is what we want to call it here.")]
		public bool HasEqualFlags(SystemInformationNeighborCollector systemInformationNeighborCollector)
		{
			return (systemInformationNeighborCollector.SysInfo2Received == SysInfo2Received &&
				systemInformationNeighborCollector.SysInfo2BisReceivedOrNotComing == SysInfo2BisReceivedOrNotComing &&
				systemInformationNeighborCollector.SysInfo2TerReceivedOrNotComing == SysInfo2TerReceivedOrNotComing);
		}
		public bool IsCollectedOnSameChannelAs(SystemInformationNeighborCollector systemInformationNeighborCollector)
		{
			return (systemInformationNeighborCollector.CollectedOnChannelArfcn == CollectedOnChannelArfcn &&
				systemInformationNeighborCollector.CollectedOnChannelBsic == CollectedOnChannelBsic);
		}

		public bool ContainsSameNeighborsAs(SystemInformationNeighborCollector systemInformationNeighborCollector)
		{
			bool retVal = true;
			// Sets of different sizes differ at once. Sets of equal size, including two empty
			// ones, are then compared position by position in each set's enumeration order.
			if (NeighborsArfcn.Count == systemInformationNeighborCollector.NeighborsArfcn.Count)
			{
				for (int i = 0; i < NeighborsArfcn.Count; i++)
				{
					if (NeighborsArfcn.ElementAt(i).CompareTo(systemInformationNeighborCollector.NeighborsArfcn.ElementAt(i)) != 0)
					{
						retVal = false;
						break;
					}
				}
			}
			else
			{
				retVal = false;
			}

			return retVal;
		}

		public bool SysInfo2Received
		{
			get; set;
		}

		public bool SysInfo2BisReceivedOrNotComing
		{
			get; set;
		}

		public bool SysInfo2TerReceivedOrNotComing
		{
			get; set;
		}

		public GsmArfcn CollectedOnChannelArfcn
		{
			get; private set;
		}

		public GsmBsic CollectedOnChannelBsic
		{
			get; private set;
		}

		public HashSet<GsmArfcn> NeighborsArfcn
		{
			get; private set;
		}

		public List<GsmArfcn> Neighbors
		{
			get
			{
				// Returns a new list on each call, so changes to that list do not reach the set.
				return NeighborsArfcn.ToList();
			}
		}

		public bool AreAllNeighborsCollected()
		{			
			// True only when all three flags are set.
			if (SysInfo2Received && SysInfo2BisReceivedOrNotComing && SysInfo2TerReceivedOrNotComing)
			{
				return true;
			}

			return false;
		}

		public void AddArfcn(short neighborArfcn)
		{
			GsmArfcn arfcn = new GsmArfcn(neighborArfcn);
			// HashSet.Add ignores an ARFCN already present under GsmArfcn's equality, so a repeat
			// leaves the set unchanged.
			NeighborsArfcn.Add(arfcn);
		}

		public override string ToString()
		{
			// Produces "arfcn, bsic : n1, n2, ..." with neighbors in set enumeration order. An
			// empty set leaves the text ending in " : ".
			StringBuilder sb = new StringBuilder();
			sb.Append("");
			sb.Append(CollectedOnChannelArfcn.ToString());
			sb.Append(", ");
			sb.Append(CollectedOnChannelBsic.ToString());
			sb.Append(" : ");
			int i = 0;
			foreach (GsmArfcn item in NeighborsArfcn)
			{
				if (i > 0)
				{
					sb.Append(", ");
				}
				sb.Append(item.ToString());
				i++;
			}
			return sb.ToString();
		}
	}
}
