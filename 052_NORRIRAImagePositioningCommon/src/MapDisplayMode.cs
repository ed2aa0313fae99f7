/*
 * Lists the two map display styles: aerial and road.
 */
namespace NORRIRA.ImagePositioning.Common
{
	public enum MapDisplayMode
	{
		Aerial,
		Road
	}
}
