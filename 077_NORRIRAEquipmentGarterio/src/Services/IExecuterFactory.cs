/*
 * Declares a factory contract whose settable properties hold a scan data link, equipment monitor,
 * channel identity, frame-sending callback and equipment descriptor, alongside a method that
 * creates services through a service factory.
 */
namespace NORRIRA.Equipment.Garterio.Services
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Garterio.DataLinks;
    using NORRIRA.IdentityRepository;

    internal interface IExecuterFactory
    {
        IScanDataLink DataLink { get; set; }
        IEquipmentMonitor EquipmentMonitor { get; set; }
        Identity ChannelIdentity { get; set; }
        Action<Frame> SendFrame { get; set; }
        GarterioDescriptor EquipmentDescriptor { get; set; }

        void CreateServices(NORRIRA.Domain.ServiceModel.IServiceFactory factory);
    }
}
