/*
 * Exposes an ATExecuter, built from the instance identity and the VIA AT supervisor, as the
 * channel's AT executer service. It is registered under IATExecuter with the AtExecuter identity.
 * A module lookup delegate can be set, and it is dropped on dispose.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.VIA.Modules;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.Equipment.VIA.Executers
{
    public class VIAAtExecuter : VIAChannelModule, IExecuterModule
    {
        public void CreateService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IATExecuter>(AtExectuer);
            services.Add(ServiceIdentity.AtExecuter);
        }

        public Func<Type, IChannelModule> FindModule { get; set; }

        internal VIAAtExecuter(Identity instanceIdentity, VIAAtSupervisor atSupervisor)
        {
            AtExectuer = new ATExecuter(instanceIdentity, atSupervisor);
        }

        internal ATExecuter AtExectuer { get; set; }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && FindModule != null)
            {
                // Releasing the delegate lets whatever it captured be garbage-collected.
                FindModule = null;
            }

            base.OnDispose(disposing);
        }
    }
}
