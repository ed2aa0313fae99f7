/*
 * Decides which network-connect executer a data factory should use for a device, or keeps its
 * default one. A single instance, built in the static constructor, holds a list of pre-connected
 * models. TryOverrideDataExecuters sets the factory's capabilities and then checks three cases in
 * a fixed order: pre-connected model, then an AT supervisor, then UDP. The first case that matches
 * ends the method. If none match, it only writes a trace. IsUdpSupported probes CM activity with a
 * short timeout and excludes some models.
 */
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Quavilor.ProductConfiguration
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Quavilor.Executors;
    using NORRIRA.Equipment.Quavilor.Utility;

    /// <summary>
    /// The data factory override.
    /// </summary>
    // ReSharper disable once ClassNeverInstantiated.Local
    sealed class DataFactoryOverride
    {
        /// <summary>
        /// Initializes the <see cref="DataFactoryOverride" /> class.
        /// </summary>
        static DataFactoryOverride()
        {
            // The static constructor builds the instance once. The instance constructor is
            // private, so Instance is the only way to reach it.
            OneAndOnlyInstance = new DataFactoryOverride();
        }

        /// <summary>
        /// The one and only instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        internal static DataFactoryOverride Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataFactoryOverride"/> class.
        /// </summary>
        private DataFactoryOverride()
        {
            // Lists the models that keep the data factory's default executer. The list is only
            // read through Contains, so the order of these entries has no effect.
            preConnected = new List<Identity>();
            preConnected.Add(Quavilor.ShvE210l);
            preConnected.Add(Quavilor.ShvE210s);
            preConnected.Add(Quavilor.SghT399);
            preConnected.Add(Quavilor.ShvE300k);
        }

        /// <summary>
        /// Tries the override data executers.
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="atSupervisor">The AT supervisor.</param>
        /// <param name="dataFactory">The data factory.</param>
        internal void TryOverrideDataExecuters(QuavilorDescriptor descriptor, QuavilorAtSupervisor atSupervisor, DataFactory dataFactory)
        {
            if (descriptor != null)
            {
                // This is set before any branch, so it applies to pre-connected models and to the
                // "none" case as well. Only a null descriptor leaves the factory unchanged.
                dataFactory.Capabilities = DataServiceCapabilities.NetworkConnect;
                // A pre-connected model returns here without an override and without the UDP
                // probe.
                if (preConnected.Contains(descriptor.ModelIdentity))
                {
                    Tracer.Write(TraceCategory.Monitoring, TraceEventType.Information, "Pre-connected device");
                    return;
                }

                // This check comes before the UDP probe. A device with an AT supervisor whose
                // descriptor is not a standard 3GPP frame factory never waits for the 100 ms CM
                // check, even when CM is active.
                if (atSupervisor != null && !descriptor.IsStandardUe3GppFrameFactory)
                {
                    Tracer.Write(TraceCategory.Monitoring, TraceEventType.Information, "Force override data executers: AT");
                    // The lambda captures atSupervisor. The factory calls it later with identity,
                    // mediator and channel descriptor, and only the descriptor's FriendlyName is
                    // passed on to the executer.
                    dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                        (identity, mediator, dataChannelDescriptor) => new AtNetworkConnectionExecuter(identity, mediator, dataChannelDescriptor.FriendlyName, atSupervisor));
                    return;
                }

                // This is reached when there is no AT supervisor or when the descriptor is a
                // standard 3GPP frame factory.
                if (IsUdpSupported(descriptor.ModelIdentity))
                {
                    Tracer.Write(TraceCategory.Monitoring, TraceEventType.Information,
                        "Force override data executers: UDP");
                    dataFactory.OverrideExecuter(typeof(INdisNetworkConnectExecuter),
                        (identity, mediator, dataChannelDescriptor) => new UdpNetworkConnectionExecuter(identity, mediator, dataChannelDescriptor.FriendlyName));
                    return;
                }

                Tracer.Write(TraceCategory.Monitoring, TraceEventType.Information,
                    "Force override data executers: none");
            }
        }

        /// <summary>
        /// Determines whether UDP is supported for the specified identity.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <returns>
        /// True if UDP support is detected.
        /// </returns>
        private static bool IsUdpSupported(Identity identity)
        {
            // The probe waits up to 100 ms. It runs before the model exclusions are checked, so
            // excluded models still pay the wait and get the trace message.
            var isCmActive = CmDmUdpCommunicator.IsCmActive(TimeSpan.FromMilliseconds(100));
            if (isCmActive)
            {
                Tracer.Write(TraceCategory.Monitoring, TraceEventType.Information,
                    "Identified device with UDP support (CM active)");
            }
            else
            {
                Tracer.Write(TraceCategory.Monitoring, TraceEventType.Information,
                    "Identified device without UDP support (CM NOT active)");
            }

            // CM activity alone is not enough. For example, if CM is active and the model is R900,
            // this returns false and the caller traces "none".
            return isCmActive && (identity != Quavilor.R900) &&
                   (identity != Quavilor.GtB3730) && (identity != Quavilor.GtB3740) && (identity != Quavilor.SchR910);
        }

        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly DataFactoryOverride OneAndOnlyInstance;
        private readonly List<Identity> preConnected;
    }
}
