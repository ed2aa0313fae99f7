/*
 * Prism module that registers the notification view type with the shell's notification region when
 * it is initialized, so that region creates and shows the view; the registry comes in through
 * constructor injection.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.UserNotification.Views;

namespace NORRIRA.RouteFinder.UserNotification
{
    public class UserNotificationModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;

        public UserNotificationModule(IRegionViewRegistry registry)
        {
            regionViewRegistry = registry;
        }

        public void Initialize()
        {
            regionViewRegistry.RegisterViewWithRegion(RegionNames.ShellNotificationRegion, typeof(UserNotificationView));
        }
    }
}
