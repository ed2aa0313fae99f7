using Microsoft.Practices.Unity;

namespace NORRIRA.Route.Player
{
    /// <summary>
    /// Projects a <see cref="Compound"/> index as the first choice route for a device.
    /// </summary>
    public class CompoundFirstDomainModule : BaseDomainModule
    {
        #region Methods

        /// <summary>
        ///  Override this in a derived class to add more registrations to the container.
        /// </summary>
        /// <param name="container">The container to add registrations to.</param>
        protected override void OnInitModule(IUnityContainer container)
        {
            base.OnInitModule(container);

            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(Compound), Compound.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(CompoundIndoor), CompoundIndoor.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(MTU), MTU.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(PocketIndoor), PocketIndoor.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(TPZ), TPZ.ContainerName);
            container.RegisterType(typeof(NORRIRA.Domain.Route.IRoute), typeof(MTR), MTR.ContainerName);
        }

        #endregion
    }
}
