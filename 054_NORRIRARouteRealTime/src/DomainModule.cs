/*
 * Registers CacheManager, and WriterManager as IRouteWriterManager, as single container-owned
 * instances, and registers Writer with Unity's default of a new instance per resolve.
 */
using NORRIRA.Route.RealTime.Maps;

using Microsoft.Practices.Unity;

namespace NORRIRA.Route.RealTime
{
   public class DomainModule : Domain.DomainModule
   {
      protected override void OnInitModule(IUnityContainer container)
      {
         container.RegisterType<CacheManager>(new ContainerControlledLifetimeManager());
         container.RegisterType<Writer>();
         container.RegisterType<Domain.Route.RealTime.IRouteWriterManager, WriterManager>(new ContainerControlledLifetimeManager());
      }
   }
}
