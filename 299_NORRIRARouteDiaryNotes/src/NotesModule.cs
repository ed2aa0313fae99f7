/*
 * Puts the notes view into the notes region when the module initializes. The registry is injected
 * through the constructor and kept until Initialize uses it.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;

using NORRIRA.RouteDiary.Common;
using NORRIRA.RouteDiary.Notes.ViewModels;
using NORRIRA.RouteDiary.Notes.Views;

namespace NORRIRA.RouteDiary.Notes
{
    public class NotesModule : IModule
    {
        private readonly IRegionViewRegistry _regionViewRegistry;

        public NotesModule(IRegionViewRegistry registry)
        {
            _regionViewRegistry = registry;
        }

        public void Initialize()
        {
            // The view type is registered, not an instance, so the region creates the NotesView
            // when the region is shown.
            _regionViewRegistry.RegisterViewWithRegion(RegionNames.NotesRegion, typeof(NotesView));
        }
    }
}
