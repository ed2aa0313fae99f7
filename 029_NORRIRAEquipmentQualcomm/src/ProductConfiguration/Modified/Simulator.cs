/*
 * Points an Mdm9600 configuration at a simulator over the network instead of a serial device. The
 * channel's port becomes an HDLC network port. Activation and deactivation each send one simulator
 * message that wraps a serialized data-generator start or stop request.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.Domain.DataGenerator;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Message.Test;
using NORRIRA.Equipment.Qualcomm.Port;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified
{
    using Data = NORRIRA.Core.Data;
    public class Simulator : Mdm9600
    {
        public Simulator(INotificationBroker notificationBroker, IAdbWrapper adbWrapper)
            : base(notificationBroker, adbWrapper)
        {
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Port is disposed in AirinterfaceChannel")]
        protected override void AirInterfaceRequests(AirInterfaceChannel channel)
        {
            // This override sets the port rather than adding requests, and since the base is not
            // called, no Mdm9600 requests are added.
            AirInterfaceDescriptor airInterfaceDescriptor = channel.ChannelDescriptor as AirInterfaceDescriptor;

            // A descriptor of any other type, or a null one, has no IP host or port, so setup
            // fails here.
            if (airInterfaceDescriptor == null)
            {
                throw new ArgumentException("StreamDescriptor");
            }
            channel.SetPort(new HdlcNetworkPort(airInterfaceDescriptor.IPHost, airInterfaceDescriptor.IPPort));
        }

        protected override void AirInterfaceActivateSequenceMessages(AirInterfaceChannel channel)
        {
            // The base is not called, so this single start message is the whole activation
            // sequence. The request is serialized to bytes and wrapped as Data.
            DataGeneratorStartRequest generatorStartRequest = new DataGeneratorStartRequest();
            Data data = new Data(generatorStartRequest.ToByteArray());
            channel.AddActivateSequenceMessage(new SimulatorMessage(data, null));
        }

        protected override void AirInterfaceDeactivateSequenceMessages(AirInterfaceChannel channel)
        {
            // Mirrors activation: one serialized stop request makes up the whole deactivation
            // sequence.
            DataGeneratorStopRequest generatorStopRequest = new DataGeneratorStopRequest();
            Data data = new Data(generatorStopRequest.ToByteArray());
            channel.AddDeactivateSequenceMessage(new SimulatorMessage(data, null));
        }
    }
}
