using Microsoft.Practices.Unity;
using NORRIRA.Core.Utilities;

namespace NORRIRA.Route.Player
{
    /// <summary>
    /// Main entry point into the <see cref="NORRIRA.Route.Player"/> domain.
    /// </summary>
    public class BaseDomainModule : Domain.DomainModule
    {
        #region Methods

        /// <summary>
        ///  Override this in a derived class to add more registrations to the container.
        /// </summary>
        /// <param name="container">The container to add registrations to.</param>
        protected override void OnInitModule(IUnityContainer container)
        {
            container.RegisterInstance(typeof(ActivationContext), PlayerActivationContext.ContainerName, new PlayerActivationContext(), new ContainerControlledLifetimeManager());
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(MDM), MDM.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IZipEvaluator), typeof(MTU_PCAP), MTU_PCAP.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IZipEvaluator), typeof(MTU_ULD), MTU_ULD.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IZipEvaluator), typeof(CompoundIndoorEvaluator), CompoundIndoorEvaluator.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IZipEvaluator), typeof(PocketIndoorEvaluator), PocketIndoorEvaluator.ContainerName);
        }

        #endregion
    }
}
