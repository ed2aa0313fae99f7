/*
 * Declares a manager that holds an image reference, loads one from a file asynchronously with a
 * Result outcome, and is bound to a map adapter through Initialize. It moves the reference's
 * corner points in screen coordinates, singly or as three corners, and announces property changes.
 */
using System.Windows;
using System.Threading.Tasks;
using System.ComponentModel;

namespace NORRIRA.ImagePositioning.Common
{
	public interface IImageReferenceManager : INotifyPropertyChanged
	{
		ImageReference ImageReference { get; }

		Task<Result> TryLoadFromFileAsync(string path);

		void Initialize(IMapAdapter mapAdapter);

		IMapAdapter MapAdapter { get; }

		bool IsInitialized { get; }

		bool PreventScreenToAbsoluteUpdates { get; set; }

		void UpdateScreenPoints(Point topLeft, Point bottomLeft, Point bottomRight);

		void RecalculateScreenPoints();

		void UpdatePoint(ImageReferencePointIdentity identity, Point newPosition);
	}
}
