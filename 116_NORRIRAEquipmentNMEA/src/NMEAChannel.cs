/*
 * Serial-port variant of the base NMEA channel. Its descriptor property exposes the port name and
 * baud rate. CreatePortLayer builds a native serial port layer from those two values. OnActivate
 * only wraps the base activation with trace output.
 */
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.NMEA.Settings;
using NORRIRA.Equipment.NMEA;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.NMEA
{
    public class NMEAChannel : NMEABaseChannel
    {
        public NMEAChannel(NMEAChannelDescriptor descriptor, NMEASettings settings)
            : base(descriptor, settings)
        {
        }

        public NMEAChannelDescriptor ChannelDescriptor
        {
            get { return (NMEAChannelDescriptor)base.ChannelDescriptor; }
        }

        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Nmea channel on activate. [Port: {0}]", ChannelDescriptor.PortName);
            base.OnActivate(context);
            // The base OnActivate returns no result, so this line runs both after a successful
            // setup and after a failed one that left the channel Lost.
            Tracer.Write(TraceCategory.Default, TraceEventType.Verbose, "Nmea opened port successfully. [Port: {0}]", ChannelDescriptor.PortName);
        }

        /// <summary>
        /// The base Setup calls this each time it finds no port layer, so every connect or retry
        /// gets a new layer, which the base disposes during cleanup.
        /// </summary>
        protected override IPortLayer CreatePortLayer()
        {
            return new NativeSerialPortLayer(ChannelDescriptor.PortName, ChannelDescriptor.BaudRate);
        }
    }
}
