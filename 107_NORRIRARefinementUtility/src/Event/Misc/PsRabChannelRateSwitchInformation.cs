/*
 * Holds the nullable uplink and downlink spreading factors of a PS RAB channel rate switch. The
 * values are read from or written to ComplexEventData under fixed keys. ToString puts one line per
 * known factor, hashing XORs both, and ordering compares uplink before downlink.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
	[Serializable]
	public class PsRabChannelRateSwitchInformation : BusinessEntity<PsRabChannelRateSwitchInformation>
	{
		#region Members
		private const string UplinkSpreadingFactorKey = "UplinkSpreadingFactor";
		private const string DownlinkSpreadingFactorKey = "DownlinkSpreadingFactor";

		private short? downlinkSpreadingFactor;
		private short? uplinkSpreadingFactor;
		#endregion

		#region Constructor
		/// <summary>
		/// The arguments are taken in uplink, downlink order.
		/// </summary>
		public PsRabChannelRateSwitchInformation(short? ulsf, short? dlsf)
		{
			UplinkSpreadingFactor = ulsf;
			DownlinkSpreadingFactor = dlsf;
		}

		public PsRabChannelRateSwitchInformation(ComplexEventContract contract)
		{
			var data = contract.Data;
			// Both factors stay nullable, so a missing direction is kept apart from any real
			// value.
			UplinkSpreadingFactor = data.GetNullableInt16(UplinkSpreadingFactorKey);
			DownlinkSpreadingFactor = data.GetNullableInt16(DownlinkSpreadingFactorKey);
		}
		#endregion

		#region Properties
		public ComplexEventData Data
		{
			get
			{
				var data = new ComplexEventData();
				data.Add(UplinkSpreadingFactorKey, UplinkSpreadingFactor);
				data.Add(DownlinkSpreadingFactorKey, DownlinkSpreadingFactor);
				return data;
			}
		}

		public short? DownlinkSpreadingFactor
		{
			get { return downlinkSpreadingFactor; }
			private set { downlinkSpreadingFactor = value; }
		}

		public short? UplinkSpreadingFactor
		{
			get { return uplinkSpreadingFactor; }
			private set { uplinkSpreadingFactor = value; }
		}
		#endregion

		#region Utilities
		/// <summary>
		/// Downlink comes first and then uplink, each line ending in a newline. For example,
		/// downlink 8 and uplink 16 give "8 DPCH" and "UlDPCH-16", and if both are null the result
		/// is an empty string. InvariantCulture keeps the digits the same in every locale.
		/// </summary>
		public override string ToString()
		{
			var builder = new StringBuilder();
			if (DownlinkSpreadingFactor != null)
				builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} DPCH", DownlinkSpreadingFactor));
			if (UplinkSpreadingFactor != null)
				builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "UlDPCH-{0}", UplinkSpreadingFactor));
			return builder.ToString();
		}

		public override int GetHashCode()
		{
			// A missing factor contributes 0 to the XOR.
			var result1 = DownlinkSpreadingFactor != null ? DownlinkSpreadingFactor.GetHashCode() : 0;
			var result2 = UplinkSpreadingFactor != null ? UplinkSpreadingFactor.GetHashCode() : 0;
			return result1 ^ result2;
		}
		#endregion

		#region IComparable Implements
		protected override int OnCompareTo(PsRabChannelRateSwitchInformation other)
		{
			int result = 0;

			// A null other ranks this instance after it, and the field comparisons are skipped.
			// Uplink decides the order before downlink, the reverse of the ToString order.
			if (other == null)
				result = 1;
			if (result == 0)
				result = CompareHelper.CompareNullable(UplinkSpreadingFactor, other.UplinkSpreadingFactor);
			if (result == 0)
				result = CompareHelper.CompareNullable(DownlinkSpreadingFactor, other.DownlinkSpreadingFactor);
			return result;
		}
		#endregion
	}
}
