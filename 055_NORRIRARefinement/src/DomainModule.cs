/*
 * Registers the refinement services with the Unity container when the module initializes, mapping
 * each interface to its implementation. Most mappings are container-wide singletons, and some are
 * keyed by a name that must match at resolve time.
 */
namespace NORRIRA.Refinement
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Publisher;
    using NORRIRA.Refinement.Settings;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.SettingsModel;
    using NORRIRA.Refinement.Simple;

    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
            // ContainerControlledLifetimeManager makes the container create one instance on first
            // resolve and return that same instance on every later resolve.
            container.RegisterType<IInformationElementPublisher, InformationElementPublisher>(new ContainerControlledLifetimeManager());
            container.RegisterType<IComposerGroupResolver, ComposerGroupResolver>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISubscriptionBroker, InformationElementSubscriptionBroker>(new ContainerControlledLifetimeManager());
            container.RegisterType<IInformationElementManager, InformationElement.Manager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IUserDefinedEventManager, UserDefinedEventManager>(new ContainerControlledLifetimeManager());
            // This is a named registration. Resolving it requires the name from
            // PublisherType.RealTime.ToString(), and the post-processing manager shares the same
            // interface under its own name.
            container.RegisterType<IContainerPublisherManager, RealTimeContainerPublisherManager>(PublisherType.RealTime.ToString(), new ContainerControlledLifetimeManager());
            // No lifetime manager is given, so Unity's default applies and each resolve creates a
            // new ContainerPublisher.
            container.RegisterType<IContainerPublisher, ContainerPublisher>(PublisherType.RealTime.ToString());
            container.RegisterType<IContainerPublisherManager, PostProcessingContainerPublisherManager>(PublisherType.PostProcessing.ToString(), new ContainerControlledLifetimeManager());
            // This store is reachable only by the name Settings.
            container.RegisterType<ISettingsStore, ComposerSettingsStore>("Settings", new ContainerControlledLifetimeManager());
            container.RegisterType<IComposerSettingsManager, ComposerSettingsManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IBroker, Broker>(new ContainerControlledLifetimeManager());
            // The domain instance is also named by the real-time publisher type, so it is resolved
            // by the same key as the real-time manager.
            container.RegisterType<NORRIRA.Domain.IDomainInstance, RealTimeManager>(PublisherType.RealTime.ToString(), new ContainerControlledLifetimeManager());
        }
    }
}
