using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services.Surrogate;
using Microsoft.Practices.Unity;

namespace NORRIRA.Services
{
	/// <summary>
	/// The class of the reference datacollection framework.
	/// </summary>
    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        /// <summary>
        /// Called when [init module].
        /// </summary>
        /// <param name="container">The container.</param>
        protected override void OnInitModule(IUnityContainer container)
        {
            container.RegisterType<IServiceManager, ServiceManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<Core.Serialization.SurrogateResolver, Resolver>("NORRIRA.Services");
        }
    }
}
