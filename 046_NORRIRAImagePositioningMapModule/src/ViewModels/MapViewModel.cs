using Microsoft.Maps.MapControl.WPF;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.ImagePositioning.Common;
using NORRIRA.ImagePositioning.MapModule.Utility;

namespace NORRIRA.ImagePositioning.MapModule.ViewModels
{
    /// <summary>
    /// View model of the map view (written from its callers, which stood nowhere): backs the image reference
    /// manager with the map of the view, and holds the Bing Maps key that the geocoding requests carry.
    /// </summary>
    public class MapViewModel : BindableBase
    {
        /// <summary>The Bing Maps key; none is shipped, so the geocoding service refuses the requests.</summary>
        public const string LicenseKey = "YOUR_BING_MAPS_KEY";

        private readonly IImageReferenceManager imageReferenceManager;
        private readonly IEventAggregator eventAggregator;

        public MapViewModel(IImageReferenceManager imageReferenceManager, IEventAggregator eventAggregator)
        {
            this.imageReferenceManager = imageReferenceManager;
            this.eventAggregator = eventAggregator;
        }

        internal void InitializeMap(Map map)
        {
            this.imageReferenceManager.Initialize(new BingMapAdapter(map, this.eventAggregator));
        }
    }
}
