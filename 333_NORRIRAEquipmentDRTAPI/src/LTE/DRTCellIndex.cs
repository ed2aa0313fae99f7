/*
 * Serializable pair of ushort fields, PCI and PCIG, both zero initially.
 */
using System;

namespace NORRIRA.Equipment.DRT.API.LTE
{
	[Serializable]
	public class DRTCellIndex
	{
		public ushort PCI;
		public ushort PCIG;

		public DRTCellIndex()
		{
		}
	}
}
