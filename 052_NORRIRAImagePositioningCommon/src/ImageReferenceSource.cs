/*
 * Lists three source kinds for an image reference: none, image, tabfile.
 */
namespace NORRIRA.ImagePositioning.Common
{
	public enum ImageReferenceSource
	{
		None,
		Image,
		Tabfile
	}
}
