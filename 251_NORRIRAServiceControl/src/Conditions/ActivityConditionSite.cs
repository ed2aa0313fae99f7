/*
 * Gives an ActivityCondition a site that offers a fixed set of four services, copied from another
 * provider. CreateSite builds the site, fetches each service once from the original provider,
 * stores it by its type and assigns the site to the condition. GetService answers only from that
 * stored set. This is how ActivityConditionBase.OnPropertyChange finds its
 * IComponentChangeService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Domain.ServiceModel;
using Microsoft.Practices.Unity;
using IServiceProvider = System.IServiceProvider;

namespace NORRIRA.ServiceControl.Conditions
{
    internal partial class ActivityConditionSite : ISite, IServiceProvider
    {
        /// <summary>
        /// Keys are the exact service types. A value is null when the original provider did not
        /// supply that service.
        /// </summary>
        private readonly Dictionary<Type, object> serviceContainer;
        private IComponent component;

        public IComponent Component
        {
            get
            {
                return this.component;
            }

            private set
            {
                this.component = value;
            }
        }

        private IContainer container;
        public IContainer Container
        {
            get
            {
                return this.container;
            }

            private set
            {
                this.container = value;
            }
        }

        private bool designMode;
        public bool DesignMode
        {
            get
            {
                return this.designMode;
            }

            private set
            {
                this.designMode = value;
            }
        }

        private string name;
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public object GetService(Type serviceType)
        {
            object service;
            // The lookup uses the exact requested Type, with no matching of base types or
            // interfaces. Any other type yields null.
            if (!this.serviceContainer.TryGetValue(serviceType, out service))
            {
                service = null;
            }
            return service;
        }


        public static void CreateSite(IServiceProvider originalProvider, ActivityCondition condition)
        {
            var site = new ActivityConditionSite(condition);
            // Services are captured now, so later changes in the original provider are not seen
            // through this site.
            site.serviceContainer.Add(typeof(IComponentChangeService), originalProvider.GetService(typeof(IComponentChangeService)));
            site.serviceContainer.Add(typeof(ActivityInstanceService), originalProvider.GetService(typeof(ActivityInstanceService)));
            site.serviceContainer.Add(typeof(IServiceManager), originalProvider.GetService(typeof(IServiceManager)));
            site.serviceContainer.Add(typeof(IUnityContainer), originalProvider.GetService(typeof(IUnityContainer)));

            // Assigning the site last means the condition only sees a site whose four services are
            // already filled in.
            condition.Site = site;
        }
    }
}
