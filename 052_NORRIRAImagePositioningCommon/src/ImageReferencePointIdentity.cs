/*
 * Names the four image corners a reference point can stand for.
 */
namespace NORRIRA.ImagePositioning.Common
{
	public enum ImageReferencePointIdentity
	{
		TopLeft,
		BottomLeft,
		BottomRight,
		TopRight
	}
}
