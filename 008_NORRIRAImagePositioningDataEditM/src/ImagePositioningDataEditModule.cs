/*
 * Prism module that, when initialized, ties the DataEditView type to the
 * "ImagePositioningDataEdit" region, so Prism creates that view whenever the region appears.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.ImagePositioning.DataEditModule.Views;
namespace NORRIRA.ImagePositioning.DataEditModule
{
    public class ImagePositioningDataEditModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;
        public ImagePositioningDataEditModule(IRegionViewRegistry registry)
        {
            this.regionViewRegistry = registry;
        }
        public void Initialize()
        {
            // The region name must exactly match the name the hosting region declares, or the view
            // is never shown.
            this.regionViewRegistry.RegisterViewWithRegion("ImagePositioningDataEdit", typeof(DataEditView));
        }
    }
}
