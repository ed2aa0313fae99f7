/*
 * Prism module whose Initialize registers MapView with the region named by RegionNames.MapRegion.
 * The view is then shown in that region, and the registry comes in through the constructor.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.ImagePositioning.Common;
using NORRIRA.ImagePositioning.MapModule.Views;

namespace NORRIRA.ImagePositioning.MapModule
{
    public class ImagePositioningMapModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;

        public ImagePositioningMapModule(IRegionViewRegistry registry)
        {
            this.regionViewRegistry = registry;
        }

        public void Initialize()
        {
            this.regionViewRegistry.RegisterViewWithRegion(RegionNames.MapRegion, typeof(MapView));
        }
    }
}
