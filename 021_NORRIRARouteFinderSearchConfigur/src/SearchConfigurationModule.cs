/*
 * A Prism module that, when initialized, registers SearchConfigurationView with the region named
 * "SearchConfigurationRegion", so the view is created when that region is shown. The region
 * registry comes in through the constructor and is kept for Initialize.
 */
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.RouteFinder.SearchConfiguration.Views;

namespace NORRIRA.RouteFinder.SearchConfiguration
{
    public class SearchConfigurationModule : IModule
    {
        #region Constructors

        public SearchConfigurationModule(IRegionViewRegistry registry)
        {
            regionViewRegistry = registry;
        }

        #endregion

        #region Fields

        private readonly IRegionViewRegistry regionViewRegistry;

        #endregion

        #region IModule Members

        public void Initialize()
        {
            regionViewRegistry.RegisterViewWithRegion("SearchConfigurationRegion", typeof(SearchConfigurationView));
        }

        #endregion
    }
}
