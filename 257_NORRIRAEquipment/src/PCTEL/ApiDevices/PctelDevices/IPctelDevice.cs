/*
 * Contract for one device. It supplies identity, revision, serial number and options, and it
 * creates the device's scan link, position link and executer factory.
 */
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelOptions;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.PCTEL.Application.Option;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices
{
    internal interface IPctelDevice
    {
        Identity Identity { get; }
        PctelIdentifier PctelIdentifier { get; }
        string Revision { get; }
        string SerialNumber { get; }
        IPctelDeviceOptions Options { get; }
        int DeviceId { get; }
        IScanDataLink CreateScanDataLink();
        IPositionDataLink CreatePositionDataLink();
        IExecuterFactory CreateExecuterFactory();
        /// <summary>
        /// Paired with FreeScanId below; IScanDataLink.StopScan takes the same kind of int scan id.
        /// </summary>
        int GetReservedScanId();
        void FreeScanId(int scanId);
    }
}
