/*
 * Lists three manager states: initialized, image reference updated, map adapter changed.
 */
namespace NORRIRA.ImagePositioning.Common.Events
{
	public enum ImageReferenceManagerState
	{
		Initialized,
		ImageReferenceUpdated,
		MapAdapterChanged
	}
}
