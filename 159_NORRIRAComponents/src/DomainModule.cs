using System.Runtime.CompilerServices;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Components.LabelHandling;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using NORRIRA.Instrumentation.Components;

namespace NORRIRA.Components
{
    /// <summary>
    /// Module for the Components layer. It derives from NORRIRA.Domain.DomainModule and gets the Unity
    /// container through OnInitModule.
    /// </summary>
    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
            // The components this part gives the domain (the registrations stood nowhere; written from the domain
            // resolver's and the Pinpoint modules' reads of them).
            container.RegisterType<IImagePositionReferenceReader, ImagePositionReferenceReader>();
            container.RegisterType<IImagePositionReferenceRepository, ImagePositionReferenceRepository>(new ContainerControlledLifetimeManager());
            container.RegisterType<IPositionInstrumentationProvider, PositionInstrumentationProvider>();
            // One position manager, whose providers take the refinement's ISubscriptionBroker (055's module gives it).
            container.RegisterType<IPositionManager, PositionManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<ILiveLabelManager, LiveManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IPostProcessingLabelManager, PostProcessingManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IVideoMonitorManager, VideoMonitorManager>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// NoInlining and NoOptimization make the JIT compile each Register method as its own
        /// unoptimized frame. It is never merged into a caller, so it keeps its own name in stack
        /// traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterRepositories(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterEventHandlers(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterFactories(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterCommands(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterServices(IUnityContainer container)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        protected void RegisterViewModels(IUnityContainer container)
        {
        }
    }
}
