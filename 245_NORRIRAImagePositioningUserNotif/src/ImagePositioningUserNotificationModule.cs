namespace NORRIRA.ImagePositioning.UserNotificationModule
{
    #region Namespaces


    using Microsoft.Practices.Prism.Modularity;
    using Microsoft.Practices.Prism.Regions;
    using NORRIRA.ImagePositioning.UserNotificationModule.Views;


    #endregion

    /// <summary>
    /// Module to display user notifications.
    /// </summary>
    public class ImagePositioningUserNotificationModule : IModule
    {
        #region Fields

        private readonly IRegionViewRegistry regionViewRegistry;

        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance of the class <see cref="ImagePositioningUserNotificationModule"/>.
        /// </summary>
        /// <param name="registry">IRegionViewRegistry instance, which is used to register this view locally.</param>
        public ImagePositioningUserNotificationModule(IRegionViewRegistry registry)
        {
            this.regionViewRegistry = registry;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the module.
        /// </summary>
        public void Initialize()
        {
            // Register view with region.
            this.regionViewRegistry.RegisterViewWithRegion(Constants.UserNotificationRegion, typeof(UserNotificationView));
        }

        #endregion
    }
}
