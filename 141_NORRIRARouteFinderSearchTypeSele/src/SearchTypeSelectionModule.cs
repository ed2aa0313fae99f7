/*
 * Prism module that, when initialized, registers SearchTypeSelectionView with the region named
 * SearchTypeSelectionRegion, so Prism creates and adds the view when that region appears.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.RouteFinder.SearchTypeSelection.Views;

namespace NORRIRA.RouteFinder.SearchTypeSelection
{
    public class SearchTypeSelectionModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;

        public SearchTypeSelectionModule(IRegionViewRegistry registry)
        {
            regionViewRegistry = registry;
        }

        public void Initialize()
        {
            regionViewRegistry.RegisterViewWithRegion("SearchTypeSelectionRegion", typeof(SearchTypeSelectionView));
        }
    }
}
