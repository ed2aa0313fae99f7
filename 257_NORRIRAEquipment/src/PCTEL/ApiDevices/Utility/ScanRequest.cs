/*
 * Pairs a scan id with its PCTEL API request frame; both are set once at construction.
 */
using NORRIRA.Equipment.Frames.PCTEL.Request;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.Utility
{
	internal class ScanRequest
	{
		internal ScanRequest(int scanId, PctelApiRequestFrame frame)
		{
			ScanId = scanId;
			Frame = frame;
		}

		internal int ScanId { get; private set; }

		internal PctelApiRequestFrame Frame { get; private set; }
	}
}
