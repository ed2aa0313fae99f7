/*
 * Detects an Altair device by building an Altair equipment descriptor, asking whether the log
 * creator application is running, and then filling the descriptor in over AT commands on a serial
 * port. OnDetect runs these steps in order inside one CCR iterator, and each step hands its result
 * back through a one-shot receive on a private port before the next step starts. The channel
 * overrides turn channel type strings into descriptors and trace which port a channel's tracing
 * begins on.
 */
namespace NORRIRA.Equipment.Altair 
{
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Equipment.Altair.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class inherits from Auto Detector in the NORRIRA.Equipment.Framework.
    /// </summary>
    public class AltairDetector : AutoDetector
    {
        #region Constructor
        public AltairDetector(IEnhancedDetectorInformation enhancedDetectorInformation) : base(enhancedDetectorInformation)
        {
        }
        #endregion

        #region AutoDetector overrides
        
        /// <summary>
        /// Executes the detection process.
        /// </summary>
        /// <param name="deviceInformation">the device information</param>
        /// <param name="responsePort">the port to communicate the result on</param>
        /// <returns>the task enumerator</returns>
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            // Both locals are set only from inside the receive delegates below, so they hold their
            // values once the matching yield returns.
            AltairDescriptor equipmentDescriptor = null;
            bool logCreatorRunning = false;

            Port<EquipmentDescriptor> descriptorPort = new Port<EquipmentDescriptor>();
            // The descriptor factory runs to completion on this detector's queue first, so the
            // descriptor exists before the AT handler is given it.
            yield return Arbiter.ExecuteToCompletion(
                this.Queue,
                new IterativeTask<Port<EquipmentDescriptor>>(descriptorPort, this.OnCreateEquipmentDescriptor));
            // A non-persistent receive takes exactly one item and lets the iterator go on, so
            // equipmentDescriptor is set before the log creator check starts.
            yield return Arbiter.Receive(
                false,
                descriptorPort,
                delegate(EquipmentDescriptor result)
                {
                    equipmentDescriptor = result as AltairDescriptor;
                });

            AltairApplicationManager logCreatorApplicationManager = new AltairApplicationManager();
            Port<bool> logCreatorPort = new Port<bool>();
            // The log creator result is needed before the AT query, because
            // QueryAndUpdateEquipmentDescriptor receives it as an argument.
            yield return Arbiter.ExecuteToCompletion(
                this.Queue,
                new IterativeTask<Port<bool>>(logCreatorPort, logCreatorApplicationManager.CheckLogCreatorRunning));
            yield return Arbiter.Receive(
                false,
                logCreatorPort,
                delegate(bool result)
                {
                    logCreatorRunning = result;
                });

            // The port runs at 115200 baud on the name chosen by AtPortName, which is null when no
            // channel has a port name.
            SerialPortLayer portLayer = new SerialPortLayer(AtPortName(deviceInformation), BaudRate.Baud115200);
            bool open = portLayer.Open();

            Port<string> atHandlerResponsePort = new Port<string>();

            AltairAtHandler altairAtHandler = new AltairAtHandler(portLayer, equipmentDescriptor, deviceInformation);
            // The handler reports back through this callback, which posts its string to
            // atHandlerResponsePort for the receive below.
            altairAtHandler.QueryAndUpdateEquipmentDescriptor(logCreatorRunning, delegate(string result) { atHandlerResponsePort.Post(result); });

            // The string is thrown away, and the wait only makes sure the AT exchange has ended
            // before the port is closed and the descriptor is posted.
            yield return Arbiter.Receive(false, atHandlerResponsePort, delegate(string result) { });

            portLayer.Close();
            responsePort.Post(equipmentDescriptor);
        }

        // The device's AT port: that of its services channel, else the first channel that has a port (it stood nowhere;
        // a guess from the channel types below).
        private static string AtPortName(DeviceInformation deviceInformation)
        {
            DeviceChannelInformation channel = null;
            foreach (var candidate in deviceInformation.Channels)
            {
                // A services-port channel replaces any earlier pick, and any other channel is
                // taken only while nothing is picked. For example, a data channel on COM3 followed
                // by a services channel on COM4 gives COM4, and the same two in the other order
                // also give COM4. Channels with no port name are never picked.
                if (!string.IsNullOrEmpty(candidate.PortName) && (channel == null || candidate.ChannelCategory == "ChannelServicesPort"))
                {
                    channel = candidate;
                }
            }
            return channel == null ? null : channel.PortName;
        }

        ///Creates  a new  AltairDescriptor
        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            responsePort.Post(new AltairDescriptor());
            yield break;
        }

        ///Creates a new Altair Channel Descriptor
        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            EquipmentChannelDescriptor equipmentChannelDescriptor = null;

            if (channelType == "ChannelDataPort")
            {
                //To skip creation of channel descriptor for Data Port, we create a data channel with type DHCP.
                equipmentChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.Dhcp);
                // For a data port, two descriptors go out on responsePort: this log-message-stream
                // one first, then the DHCP data channel posted below.
                responsePort.Post(new EquipmentChannelDescriptor(ChannelCategory.LogMessageStream, ProducerIdentity.Altair_LTE));
            }
            else if (channelType == "ChannelServicesPort")
            {
                equipmentChannelDescriptor = new EquipmentChannelDescriptor(ChannelCategory.Undefined, ProducerIdentity.WellKnown);
            }

            // For a channel type that matches neither branch, null is posted.
            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }

        ///Updates the Channel Descriptor after the detection of the Channel Category
        protected override IEnumerator<ITask> OnUpdateChannelDescriptor(EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort)
        {
            // Only Undefined and CellMeasurementParameters channels are traced, and every
            // descriptor is passed back unchanged.
            if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.Undefined)
            {
                Tracer.Write(TraceCategory.Diagnostic, TraceEventType.Information, "LGX Log Creator Data port tracing begins on {0} ", equipmentChannelDescriptor.PortName);
            }
            else if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.CellMeasurementParameters)
            {
                Tracer.Write(TraceCategory.Diagnostic, TraceEventType.Information, "LGX Track Services Port tracing begins on {0}", equipmentChannelDescriptor.PortName);
            }

            responsePort.Post(equipmentChannelDescriptor);
            yield break;
        }
        
        #endregion
    }
}
