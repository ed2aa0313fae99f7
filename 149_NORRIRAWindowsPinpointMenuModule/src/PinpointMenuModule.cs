/*
 * Prism module that puts the domain managers and two services into the Unity container, and adds
 * three menu views to "MenuRegion". Registration happens in the constructor, so the instances are
 * in the container before Initialize adds the views, and the views can be built from them.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.Route.RealTime;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.Pinpoint.Common.Models;
using NORRIRA.Windows.Pinpoint.Common.Services;
using NORRIRA.Windows.PinpointMenuModule.Views;

namespace NORRIRA.Windows.PinpointMenuModule
{
    public class PinpointMenuModule : IModule
    {
        private readonly IRegionViewRegistry regionViewRegistry;
        private IUnityContainer container;

        public void Initialize()
        {
            // All three views are registered in the same region, in this order.
            regionViewRegistry.RegisterViewWithRegion("MenuRegion", typeof(MenuInactiveView));
            regionViewRegistry.RegisterViewWithRegion("MenuRegion", typeof(MenuActiveView));
            regionViewRegistry.RegisterViewWithRegion("MenuRegion", typeof(MenuEditView));
        }

        public PinpointMenuModule(IUnityContainer container, 
                                  IRegionViewRegistry registry, 
                                  DomainResolver resolver)
        {
            this.regionViewRegistry = registry;
            this.container = container;

            this.RegisterViewsAndServices(resolver);
        }

        /// <summary>
        /// Each manager from the resolver is registered with an externally controlled lifetime. The
        /// container keeps only a weak reference to it and does not dispose it.
        /// </summary>
        private void RegisterViewsAndServices(DomainResolver resolver)
        {
            this.container.RegisterInstance(resolver.ServiceProviderManager,
                                           new ExternallyControlledLifetimeManager());

            // A single position provider, fetched for Identity.Empty, is what the container will
            // hand out for that type.
            this.container.RegisterInstance(resolver.PositionManager.GetPositionProvider(Identity.Empty),
                                           new ExternallyControlledLifetimeManager());

            this.container.RegisterInstance(resolver.RouteReaderManager, 
                                           new ExternallyControlledLifetimeManager());

            this.container.RegisterInstance(resolver.RouteWriterManager,
                                           new ExternallyControlledLifetimeManager());

            // PinpointService is built from the resolver's managers directly, not resolved from
            // the container.
            var pinpointService = new PinpointService(resolver.ServiceProviderManager, 
                                                      resolver.PositionManager);

            this.container.RegisterInstance<IPinpointService>(pinpointService);

            // IIndoorDataStorage must already be registered in this container before the module is
            // constructed, or Resolve throws here.
            var recordingService = new RecordingService(resolver.RouteWriterManager,
                                                        resolver.Container.ResolveSafe<ILiveLabelManager>(),
                                                        this.container.Resolve<IIndoorDataStorage>(),
                                                        resolver.ImagePositionReferenceRepository);

            this.container.RegisterInstance<IRecordingService>(recordingService);
        }
    }
}
