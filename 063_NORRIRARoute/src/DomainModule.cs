/*
 * Registers the route module's types in a Unity container when the module initializes. The route
 * manager, reader manager and planned route use ContainerControlledLifetimeManager, so each
 * resolves to one shared instance. The other registrations use Unity's default lifetime and give a
 * new instance on each resolve.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Position;
using NORRIRA.Route.Surrogate;

namespace NORRIRA.Route
{
   public class DomainModule : Domain.DomainModule
   {
      protected override void OnInitModule(IUnityContainer container)
      {
         container.RegisterType<IThrottle, Throttle>(new InjectionMember[]{});
         container.RegisterType<Reader>(new InjectionMember[]{});
         // This registration is named, so only resolving SurrogateResolver with the name "IDEN"
         // yields Resolver.
         container.RegisterType<SurrogateResolver, Resolver>("IDEN", new InjectionMember[] { });
         container.RegisterType<IRouteManager, RouteManager>(new ContainerControlledLifetimeManager(), new InjectionMember[]{});
         container.RegisterType<IRouteReaderManager, ReaderManager>(new ContainerControlledLifetimeManager(), new InjectionMember[]{});
         container.RegisterType<IRoute, Route>(Route.ContainerName, new InjectionMember[] { });
         container.RegisterType<IPlannedRoute, PlannedRoute>(new ContainerControlledLifetimeManager(), new InjectionMember[] { });
      }
   }
}
