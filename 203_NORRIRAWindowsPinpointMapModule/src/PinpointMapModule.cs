using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.Windows.PinpointMapModule.Views;

namespace NORRIRA.Windows.PinpointMapModule
{
    /// <summary>
    /// The map module that the Pinpoint integration's (147) module catalog loads, written from that catalog and this
    /// part's views, as it stood nowhere: it shows the map in the shell's map region. Its layers and models are made by
    /// the container from the common module's (150) storages.
    /// </summary>
    public class PinpointMapModule : IModule
    {
        /// <summary>The shell region that shows the map (guess: named as the menu module's "MenuRegion").</summary>
        public const string MapRegion = "MapRegion";

        private readonly IRegionViewRegistry regionViewRegistry;

        public PinpointMapModule(IRegionViewRegistry registry)
        {
            this.regionViewRegistry = registry;
        }

        public void Initialize()
        {
            this.regionViewRegistry.RegisterViewWithRegion(MapRegion, typeof(MapView));
        }
    }
}
