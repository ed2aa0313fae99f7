/*
 * Values for a coordinate link's Mode: any direction, primary to secondary, or secondary to
 * primary.
 */
namespace NORRIRA.ImagePositioning.Common
{
	public enum PositionUpdatePropagationMode
	{
		Any,
		PrimaryToSecondary,
		SecondaryToPrimary
	}
}
