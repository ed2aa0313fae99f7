/*
 * Prism module that, when initialized, registers ControlView with the options region named in
 * RegionNames, so that view is created and placed in that region through Prism view discovery.
 */
using System.CodeDom.Compiler;
using NORRIRA.RouteFinder.Control.Views;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;

namespace NORRIRA.RouteFinder.Control
{
    public class ControlModule:IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;
        public ControlModule(IRegionViewRegistry registry)
        {
            regionViewRegistry = registry;
        }
        public void Initialize()
        {
            regionViewRegistry.RegisterViewWithRegion(NORRIRA.RouteFinder.Common.RegionNames.OptionsRegion, typeof(ControlView));
        }
    }
}
