/*
 * Prism module whose initialization registers EventView with the region named "EventsRegion", so
 * Prism builds that view when the region is created.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.RouteDiary.EventsModule.Views;

namespace NORRIRA.RouteDiary.EventsModule
{
    public class EventModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;

        public EventModule(IRegionViewRegistry registry)
        {
            this.regionViewRegistry = registry;
        }

        public void Initialize()
        {
            regionViewRegistry.RegisterViewWithRegion("EventsRegion", typeof(EventView));
        }
    }
}
