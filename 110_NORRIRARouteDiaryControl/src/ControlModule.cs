using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Modularity;

using NORRIRA.RouteDiary.Control.Controls;
using NORRIRA.RouteDiary.Control.Views;
using NORRIRA.RouteDiary.Common;

namespace NORRIRA.RouteDiary.Control
{
    /// <summary>
    /// Initializes the Control Module to enable loading in Bootstrapper.
    /// </summary>
    public class ControlModule : IModule
    {
        #region ---------- Constructor(s) ----------

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlModule"/> class.
        /// </summary>
        /// <param name="registry">The registry the view is registered with.</param>
        public ControlModule(IRegionViewRegistry registry)
        {
            this.regionViewRegistry = registry;
        }

        #endregion

        #region ---------- Fields ----------

        private readonly IRegionViewRegistry regionViewRegistry;

        #endregion

        #region ---------- IModule Members ----------

        /// <summary>
        /// Notifies the module that it has been initialized.
        /// </summary>
        public void Initialize()
        {
            this.regionViewRegistry.RegisterViewWithRegion(RegionNames.EditRegion, typeof(ControlView));
        }

        #endregion
    }
}
