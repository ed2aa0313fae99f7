using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.SearchResult.Views;

namespace NORRIRA.RouteFinder.SearchResult
{
    /// <summary>
    /// Shows the search result view in the shell's result region; written after the other RouteFinder modules,
    /// as this part had none and the shell has the region.
    /// </summary>
    public class SearchResultModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;

        public SearchResultModule(IRegionViewRegistry registry)
        {
            regionViewRegistry = registry;
        }

        public void Initialize()
        {
            regionViewRegistry.RegisterViewWithRegion(RegionNames.SearchResultRegion, typeof(SearchResultView));
        }
    }
}
