/*
 * Prism module whose Initialize, called by the module loader, registers ImageView with the region
 * named CanvasRegion so the view is created when that region appears.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.ImagePositioning.ImageModule.Views;
namespace NORRIRA.ImagePositioning.ImageModule
{
    public class ImagePositioningImageModule : IModule
    {
        public ImagePositioningImageModule(IRegionViewRegistry registry)
        {
            this.regionViewRegistry = registry;
        }

        private readonly IRegionViewRegistry regionViewRegistry;

        public void Initialize()
        {
            this.regionViewRegistry.RegisterViewWithRegion("CanvasRegion", typeof(ImageView));
        }
    }
}
