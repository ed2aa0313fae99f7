/*
 * Defines eight status bits, one per member, so several states can combine in one value.
 */
using System;

namespace NORRIRA.Common.LANSARO.Gps
{
	[Serializable]
	[Flags]
	public enum StatusCodes
	{
		PowerOnHoldover = 1,
		NormalHoldover = 2,
		Training = 4,
		Normal = 8,
		Trained = 0x10,
		Tracking = 0x20,
		UtcTimeValid = 0x40,
		Error = 0x80
	}
}
