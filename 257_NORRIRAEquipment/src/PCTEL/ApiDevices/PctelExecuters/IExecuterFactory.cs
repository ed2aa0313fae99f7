/*
 * Contract for a factory that registers services with a service factory. It draws on a scan link,
 * a device, an equipment monitor, a channel identity and a frame-sending callback, all held as
 * settable properties.
 */
using System;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.DataModel; using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    internal interface IExecuterFactory
    {
        IScanDataLink DataLink { get; set; }
        IPctelDevice Device { get; set; }
        IEquipmentMonitor EquipmentMonitor { get; set; }
        Identity ChannelIdentity { get; set; }
        Action<Frame> SendFrame { get; set; }

        /// <summary>
        /// Takes only the service factory, so anything else the created services need must already
        /// be on the properties above when this is called.
        /// </summary>
        void CreateServices(IServiceFactory factory);
    }
}
