/*
 * Registers the route diary information aggregator and one container-held ServerHost named after
 * the RouteDiaryHost identity, then runs the base module initialisation.
 */
using Microsoft.Practices.Unity;
using NORRIRA.RouteDiary.Core;
using NORRIRA.Domain;

namespace NORRIRA.RouteDiary.Server
{
    public class DomainModule : Domain.DomainModule
    {
        protected override void OnInitModule(IUnityContainer container)
        {
            container.RegisterType<IInformationAggregator, RouteDiaryInformationAggregator>();
            container.RegisterType<IDomainInstance, ServerHost>(DomainInstanceIdentity.RouteDiaryHost.ToString(), new ContainerControlledLifetimeManager());

            base.OnInitModule(container);
        }
    }
}
