/*
 * Declares what a product configuration provides: it accepts a configuration value, takes
 * write-only settings, and reports an identity and a service provider type. It can also hold an AT
 * supervisor and yields additions for a given channel and synchronizer.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Equipment.Pelrebex.Configuration
{
    public interface IProduct
    {
        bool Configure(object value);

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044", Justification = "Get is protected")]
        PelrebexSettings Settings { set; }

        Identity Identity { get; }

        Type ServiceProviderType { get; }

        PelrebexAtSupervisor AtSupervisor { get; set; }

        IEnumerable<IAddition> GetAdditions(AirInterfaceChannel airInterfaceChannel, Synchronizer moduleSynchronizer);
    }
}
