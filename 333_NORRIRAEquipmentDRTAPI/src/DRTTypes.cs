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
		RBW_01KHZ = 0
	}
}
