using NORRIRA.Domain.CellFileHandler;

using Microsoft.Practices.Unity;

namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// Domain module for 'NORRIRA.CellFileHandler'.
    /// </summary>
    public class DomainModule : Domain.DomainModule
    {
        /// <summary>
        /// Called on domain module initialization.
        /// </summary>
        /// <param name="container">The container.</param>
        protected override void OnInitModule(IUnityContainer container)
        {
            container.RegisterType<ICellFileHandler, CellFileHandler>(new ContainerControlledLifetimeManager());

            base.OnInitModule(container);
        }
    }
}
