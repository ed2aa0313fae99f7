using Microsoft.Practices.Unity;
using NORRIRA.Core.Utilities;

namespace NORRIRA.Route.Player
{
    /// <summary>
    /// Main entry point into the <see cref="NORRIRA.Route.Player"/> domain.
    /// </summary>
    public class DomainModule : BaseDomainModule
    {
        #region Methods

        /// <summary>
        ///  Override this in a derived class to add more registrations to the container.
        /// </summary>
        /// <param name="container">The container to add registrations to.</param>
        protected override void OnInitModule(IUnityContainer container)
        {
            base.OnInitModule(container);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(MTU), MTU.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(Compound), Compound.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(CompoundIndoor), CompoundIndoor.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(PocketIndoor), PocketIndoor.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(TPZ), TPZ.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(MTR), MTR.ContainerName);
        }

        #endregion
    }
}
