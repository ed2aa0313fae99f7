/*
 * Builds the descriptor for a simulated Qualcomm device at a given remote address and port. It
 * adds an air interface pointing at that endpoint, an IP data channel tied to the simulator
 * network interface, a modem-device channel and an unknown data channel, and assigns counter-based
 * IMSI and IMEI values.
 */
using System.Globalization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Qualcomm.Port;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Qualcomm
{
    /// <summary>
    /// Qualcomm simulator detector.
    /// </summary>
    public class QualcommSimulatorDetector : SimulatorDetector
    {
        /// <summary>
        /// Static, so shared by every detector instance; both counters start at 0 and rise by one
        /// for each descriptor built.
        /// </summary>
        private static int imsi;
        private static int imei;

        protected override EquipmentDescriptor OnUpdateEquipmentDescriptor(EquipmentDescriptor descriptor, string remoteAddress, int remotePort)
        {
            descriptor.ProviderInstanceType = typeof (Qualcomm);

            AirInterfaceDescriptor airInterfaceDescriptor = new AirInterfaceDescriptor();

            descriptor.AddChannelDescriptor(airInterfaceDescriptor);

            airInterfaceDescriptor.IPHost = remoteAddress;
            airInterfaceDescriptor.IPPort = remotePort;

            descriptor.ModelIdentity = NORRIRA.IdentityRepository.Qualcomm.Simulator;

            DataChannelDescriptor dataChannel = new DataChannelDescriptor(NetworkConnectType.IP);
            dataChannel.FriendlyName = new FriendlyName(SimulatorDetector.NetworkInterfaceDescription);
            descriptor.AddChannelDescriptor(dataChannel);

            descriptor.AddChannelDescriptor(new EquipmentChannelDescriptor((ChannelCategory) ProducerChannelCategory.ModemDevice, ProducerIdentity.QualcommModem));

            descriptor.AddChannelDescriptor(new EquipmentChannelDescriptor(ChannelCategory.Data, ProducerIdentity.Unknown));

            // Post-increment gives the first simulated device IMSI and IMEI "0" and the next "1",
            // keeping the values distinct while the process runs.
            descriptor.IMSI = (imsi++).ToString(CultureInfo.InvariantCulture);
            descriptor.IMEI = (imei++).ToString(CultureInfo.InvariantCulture);

            return descriptor;
        }
    }
}
