// Stand-in for Prism 5's Microsoft.Practices.Prism.Composition (not served): the registry that modules give the
// views of their regions.
using System;

namespace Microsoft.Practices.Prism.Regions
{
    /// <summary>Keeps, per region name, the view types that are shown when the region is made.</summary>
    public interface IRegionViewRegistry
    {
        void RegisterViewWithRegion(string regionName, Type viewType);
    }

    /// <summary>The regions of the shell; a module hands it the delegate that makes the view of a region.</summary>
    public interface IRegionManager
    {
        void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate);

        /// <summary>Shows in the region the registered view whose type is named by the source (149's menus).</summary>
        void RequestNavigate(string regionName, Uri source);
    }
}
