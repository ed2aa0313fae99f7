/*
 * Declares two-way conversion between screen points and absolute points.
 */
namespace NORRIRA.ImagePositioning.Common
{
	public interface IPositionConverter
	{
		AbsolutePoint ScreenToAbsolute(ScreenPoint screenPoint);
		ScreenPoint AbsoluteToScreen(AbsolutePoint absolutePoint);
	}
}
