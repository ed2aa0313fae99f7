/*
 * A module registers service identities with a service factory. It writes frames through settable
 * single or batched write callbacks, and it also holds an equipment monitor and an activation
 * flag.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    public interface IExecuterModule
    {
        void RegisterService(IServiceFactory factory, List<ServiceIdentity> services);

        System.Action<Frame> WriteCallback { get; set; }
        System.Action<IEnumerable<Frame>> MultipleWriteCallback { get; set; }
        IEquipmentMonitor EquipmentMonitor { get; set; }
        bool IsActivated { get; set; }
    }
}
