/*
 * Names three modes, valued 0, 1 and 2 in the order listed.
 */
namespace NORRIRA.Common.LANSARO.Gps
{
	public enum CurrentMode
	{
		OnlyOneResponse,
		NewData,
		StopSendingData
	}
}
