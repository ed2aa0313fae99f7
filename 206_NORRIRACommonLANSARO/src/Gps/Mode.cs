using System;

namespace NORRIRA.Common.LANSARO.Gps
{
	[Serializable]
	public enum Mode
	{
		NoFix,
		Gps2D,
		Gps3D,
		Error = 9,
		// The PCTEL refinement's (088) names: aliases of the fix they name; Unknown stands nowhere with a code, so it has a
		// number no scanner sends (088's block).
		NotAvailable = NoFix,
		None = NoFix,
		D2DFix = Gps2D,
		TwoDite = Gps2D,
		Unknown = 136033
	}
}
