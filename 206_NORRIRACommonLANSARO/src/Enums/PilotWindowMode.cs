/*
 * Names three pilot window modes, valued 0, 1 and 2 in order.
 */
namespace NORRIRA.Common.LANSARO.Enums
{
	public enum PilotWindowMode
	{
		Offset,
		Centered,
		Edge
	}
}
