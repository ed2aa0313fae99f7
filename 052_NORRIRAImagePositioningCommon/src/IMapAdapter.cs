/*
 * Declares a map view that converts between screen and absolute points. It zooms to points,
 * centers on one and geocodes an address asynchronously. It exposes its UI element, center and
 * display mode, and reports property changes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.ComponentModel;

namespace NORRIRA.ImagePositioning.Common
{
	public interface IMapAdapter : IPositionConverter, INotifyPropertyChanged
	{
		void ZoomTo(IEnumerable<AbsolutePoint> points);

		Task<AbsolutePoint> TryGeoCodeAsync(string address);

		void CenterOn(AbsolutePoint point);

		UIElement UIElement { get; }

		AbsolutePoint Center { get; }

		MapDisplayMode Mode { get; set; }
	}
}
