namespace NORRIRA.Equipment.DRT.API
{
	/// <summary>
	/// Answer of the scanner to a submitted scan request.
	/// </summary>
	public delegate void SubmitCallBackHandler(string value0);

	/// <summary>
	/// Resolution bandwidth of a spectrum (SDU) scan.
	/// </summary>
	public enum DRTResolutionBandwidth
	{
		RBW_01KHZ = 0,
		// The names the DRT equipment (213) converts resolution bandwidths to; 5 and 10 kHz follow 1 kHz as in its own
		// ResolutionBandwidth.
		OneKiloHz = RBW_01KHZ,
		FiveKiloHz = 1,
		TenKiloHz = 2
	}
}
