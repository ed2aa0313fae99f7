using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.RouteDiary.MapModule.Views;
namespace NORRIRA.RouteDiary.MapModule
{
    /// <summary>
    /// Provides a map module that renders maps on the screen.
    /// </summary>
    public class MapModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;

        /// <summary>
        /// Initializes a new instance of the <see cref="MapModule" /> class.
        /// </summary>
        /// <param name="registry">The region view registry.</param>
        public MapModule(IRegionViewRegistry registry)
        {
            this.regionViewRegistry = registry;
        }

        /// <summary>
        /// Initialize the module.
        /// </summary>
        public void Initialize()
        {
            this.regionViewRegistry.RegisterViewWithRegion(RegionNames.MainRegion, typeof(MapView));
        }
    }
}
