namespace RohdeSchwarz.API.Mixed
{
	// The native result receivers the technology interfaces register with the ViCom API (native C++
	// in the mixed assembly; their code did not survive). The stand-in API delivers no results, so
	// none is created and the pointers to them stay null.
	internal struct GsmDataProcessor
	{
	}

	internal struct LteDataProcessor
	{
	}

	internal struct WcdmaDataProcessor
	{
	}

	internal struct RFPowerScanDataProcessor
	{
	}
}
