#region Using Directives

using System.Diagnostics.CodeAnalysis;
using PctelProtocolCode = NORRIRA.Equipment.PCTEL.Application.Enums.ProtocolCode;

#endregion

namespace NORRIRA.Equipment.LANSARO.Application.Enums
{
	public enum ProtocolCode : short
	{
		Ev_do = 1,
		Cdma,
		Gsm,
		Wcdma,
		Reserved,
		EvdoScan = 6,
		Nr = 7,
		Lte = 8,
		TdLte = 9
	}

	// Its caller (ScanChannel) compares the scanner's protocol codes, the PCTEL.Application.Enums ones that the rest of
	// the part uses (guess: the enum above, numbered otherwise and with NR, is of another version).
	public static class ProtocolCodeExtension
	{
		public static bool ExtendEquals(this PctelProtocolCode value1, PctelProtocolCode value2)
		{
			if(value1 == PctelProtocolCode.TdLte)
			{
				return ((value2 == PctelProtocolCode.TdLte) || (value2 == PctelProtocolCode.Lte));
			}

			return value1 == value2;
		}
	}
}
