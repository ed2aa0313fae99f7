namespace NORRIRA.Equipment.DRT.API.WiMAX
{
	/// <summary>
	/// Scan mode; the values match the native WiMaxProxy.ModeConfig.
	/// </summary>
	public enum DRTModeConfig
	{
		FAST_MODE = 0
	}
}
