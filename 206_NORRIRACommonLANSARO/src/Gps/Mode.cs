using System;

namespace NORRIRA.Common.LANSARO.Gps
{
	[Serializable]
	public enum Mode
	{
		NoFix,
		Gps2D,
		Gps3D,
		Error = 9
	}
}
