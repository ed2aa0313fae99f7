/*
 * Equipment monitor for Caltavel that keeps scan services from running together and can check
 * whether a given scan is the only one started.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Trace;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;

using ESFramework = NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Caltavel
{
    class CaltavelEquipmentMonitor : ESFramework.EquipmentMonitor
    {
        public CaltavelEquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            // Two scan tasks are not allowed at the same time
            this.AddBlockingServices(ScanServices, ScanServices);
        }

        /// <summary>
        /// Returns false as soon as it finds a started scan service other than service. The given
        /// service's own state is not checked, so true can also mean that no scan is running.
        /// </summary>
        public bool NoOtherThanMyScanIsRunning(ServiceIdentity service)
        {
            foreach (ServiceIdentity scanService in ESFramework.EquipmentMonitor.ScanServices)
            {
                if (scanService != service && this.IsServiceStarted(scanService))
                    return false;
            }

            return true;
        }
    }
}
