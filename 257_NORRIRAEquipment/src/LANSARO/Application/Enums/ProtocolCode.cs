#region Using Directives

using System.Diagnostics.CodeAnalysis;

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

	public static class ProtocolCodeExtension
	{
		public static bool ExtendEquals(this ProtocolCode value1, ProtocolCode value2)
		{
			if(value1 == ProtocolCode.TdLte)
			{
				return ((value2 == ProtocolCode.TdLte) || (value2 == ProtocolCode.Lte));
			}

			return value1 == value2;
		}
	}
}
