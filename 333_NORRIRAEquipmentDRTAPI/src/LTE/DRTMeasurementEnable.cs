/*
 * Serializable set of eleven public boolean switches, one per measurement kind named by each
 * field, all false after construction.
 */
using System;

namespace NORRIRA.Equipment.DRT.API.LTE
{
	[Serializable]
	public class DRTMeasurementEnable
	{
		public bool EnableSch;
		public bool EnableBchRp;
		public bool EnableCarrierRssi;
		public bool EnableRs;
		public bool EnableCinr;
		public bool EnableDelaySpread;
		public bool EnableCfo;
		public bool EnableRsMimo;
		public bool EnableMib;
		public bool EnableSibType1;
		public bool EnableSysInfo;

		public DRTMeasurementEnable()
		{
		}
	}
}
