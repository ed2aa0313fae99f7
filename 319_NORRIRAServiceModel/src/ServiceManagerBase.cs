/*
 * Builds a registry of service types from the given assemblies and answers queries about them from
 * the container. It handles each IService type that carries both ServiceIdentityAttribute and
 * ServiceAttribute. The ServiceAttribute is stamped with the type and identity and registered as
 * an instance named by the identity string. It is also paired with a named IService type mapping
 * and handed to the settings manager. The query methods resolve that ServiceAttribute by the same
 * identity string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Core.Reflection;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceModel
{
    public abstract class ServiceManagerBase : BaseResolver, IServiceManager
    {
        private readonly IServiceSettingsManagerInternal settingsManager;

        internal ServiceManagerBase(IUnityContainer container, IServiceSettingsManagerInternal settingsManager, params Assembly[] serviceAssemblies)
            : base(container)
        {
            // This is assigned before the assembly scan because GetAndRegisterAttributes calls
            // RegisterSettings on it.
            this.settingsManager = settingsManager;
            foreach (var assembly in serviceAssemblies)
            {
                GetAndRegisterAttributes(assembly);
            }
        }

        public string GetServiceDescription(ServiceIdentity serviceIdentity)
        {
            // The lookup key is serviceIdentity.ToString(), which must match the name used at
            // registration.
            return Resolve<ServiceAttribute>(serviceIdentity.ToString()).Description;
        }


        public string GetServiceName(ServiceIdentity serviceIdentity)
        {
            return serviceIdentity.Name();
        }

        public Type GetServiceType(ServiceIdentity serviceIdentity)
        {
            return Resolve<ServiceAttribute>(serviceIdentity.ToString()).ServiceType;
        }

        public IServiceSettingsManager SettingsManager
        {
            get
            {
                return settingsManager;
            }
        }

        public IEnumerable<ServiceIdentity> ServiceIdentities
        {
            // Lists the identities of all ServiceAttribute registrations found by ResolveAll.
            get { return ResolveAll<ServiceAttribute>().Select(sa => (ServiceIdentity)sa.ServiceIdentity); }
        }


        public ServiceCategories GetServiceCategories(ServiceIdentity serviceIdentity)
        {
            return Resolve<ServiceAttribute>(serviceIdentity.ToString()).Categories;
        }

        private void GetAndRegisterAttributes(Assembly declaring)
        {
            foreach (var sa in GetServiceIdentityAttributes(declaring))
            {
                RegisterInstance(sa, sa.ServiceIdentity.ToString());
                // The service factory creates a service by its identity's name.
                RegisterType(typeof(IService), sa.ServiceType, sa.ServiceIdentity.ToString());
                // Settings are registered with the attribute after GetServiceIdentityAttributes
                // has set its ServiceType and ServiceIdentity.
                settingsManager.RegisterSettings(sa);
            }
        }


        private static IEnumerable<ServiceAttribute> GetServiceIdentityAttributes(Assembly assembly)
        {
            var serviceTypes = TypeLoader.GetTypes<IService>(assembly);
            // The query is deferred, so the attribute lookups run only in the foreach below; types
            // missing either attribute are filtered out.
            var all = from st in serviceTypes
                      select new { st, si = TypeDescriptor.GetAttributes(st)[typeof (ServiceIdentityAttribute)] as ServiceIdentityAttribute }
                      into a
                      select new
                             {
                                 a,
                                 sa = TypeDescriptor.GetAttributes(a.st)[typeof (ServiceAttribute)] as ServiceAttribute
                             }
                      into b
                      where b.a.si != null && b.sa != null
                      select new
                             {
                                 Identity = (ServiceIdentity) b.a.si.Identity,
                                 Attribute = b.sa,
                                 ServiceType = b.a.st
                             };
            var retVal = new List<ServiceAttribute>();
            foreach (var item in all)
            {
                // The attribute object is changed in place so that later resolutions of it carry
                // the concrete type and identity used by GetServiceType and the factory
                // registration.
                item.Attribute.ServiceType = item.ServiceType;
                item.Attribute.ServiceIdentity = item.Identity;
                retVal.Add(item.Attribute);
            }
            return retVal;
        }
    }
}
