/*
 * Probes each valid channel of a device to tell its AT port from its log port. Identify is a CCR
 * iterator: for each channel it opens a port layer, sends the AT request and yields Choice
 * arbitrations until a reply, a timeout or an exception ends the probe. It then closes and
 * disposes the layer. A channel that answers becomes AtPort, and one that stays silent for two
 * seconds becomes LogPort.
 */
namespace NORRIRA.Equipment.Pelrebex
{
    using Framework;
    using Messages;
    using Microsoft.Ccr.Core;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;

    /// <summary>
    /// Port Identifier for an Pelrebex device
    /// </summary>
    public partial class PortIdentifier : IDisposableImpl, IPortIdentifier
    {
        private DispatcherQueue m_queue;
        /// <summary>
        /// Builds the port layer for each channel probed in Identify.
        /// </summary>
        private Func<PortName, IPortLayer> m_portLayerFactory;

        /// <summary>
        /// Gets the AT port on the device, or an invalid port name if
        /// identification of the AT port was unsuccessful.
        /// </summary>
        public PortName AtPort { get; private set; }

        /// <summary>
        /// Gets the data port/logging port on the device, or an invalid port name
        /// if identification of the log port was unsuccessful.
        /// </summary>
        public PortName LogPort { get; private set; }

        /// <summary>
        /// Attempts to identify the ports for the supplied device.
        /// </summary>
        /// <param name="deviceInformation">Information about the device to identify.</param>
        /// <returns>An enumeration of <see cref="ITask"/>.</returns>
        public IEnumerator<ITask> Identify(DeviceInformation deviceInformation)
        {
            // This port is shared across all channels, so the timer for each probe posts into the
            // same port.
            var timeoutPort = new Port<DateTime>();
            // Queues outgoing requests, which its handler writes to the current channel's port
            // layer.
            var sendDataPort = new Port<Data>();

            for (int i = 0; i < deviceInformation.Channels.Count; i++)
            {
                EventHandler<Framework.DataReceivedEventArgs> portLayerDataReceivedHandler = null;
                Handler<Data> sendDataPortHandler = null;
                Handler<DateTime> timeoutPortHandler = null;
                Handler<Framework.DataReceivedEventArgs> receiveDataPortHandler = null;
                Handler<Exception> exceptionPortHandler = null;

                // Loop flag for the current channel, cleared by every handler except the send
                // handler to end the probe.
                var sendDataPortRunning = true;
                var exceptionPort = new Port<Exception>();

                // Channels with an invalid port name are skipped and leave AtPort and LogPort
                // unchanged.
                if (deviceInformation.Channels[i].PortName.Valid)
                {
                    IPortLayer portLayer = null;

                    // Buffer for received data.
                    var receiveDataPort = new Port<Framework.DataReceivedEventArgs>();
                    sendDataPortHandler = (theData) => portLayer.Write(theData.GetInternalData(), 0, theData.Count);

                    // Handle response from sending AT port command.
                    timeoutPortHandler = (time) =>
                    {
                        Tracer.Write(TraceCategory.PortTracking, TraceEventType.Error, Trace.PortLayer.PortTimeout, new object[] { this.LogPort });
                        // No reply within the timeout means the channel is taken as the log port,
                        // and a later silent channel overwrites it.
                        this.LogPort = deviceInformation.Channels[i].PortName;
                        sendDataPortRunning = false;
                    };

                    receiveDataPortHandler = (args) =>
                    {
                        // Any received data, whatever its content, marks this channel as the AT
                        // port.
                        this.AtPort = deviceInformation.Channels[i].PortName;
                        sendDataPortRunning = false;
                    };

                    exceptionPortHandler = (ex) =>
                    {
                        Tracer.Write(TraceCategory.PortTracking, TraceEventType.Error, Trace.PortLayer.UncaughtException, new object[] { ex.Message });
                        sendDataPortRunning = false;
                    };

                    // Bridges the port layer's event into the CCR port so that replies are handled
                    // inside the arbitration loop.
                    portLayerDataReceivedHandler = (s, args) => receiveDataPort.Post(args);

                    try
                    {
                        portLayer = this.m_portLayerFactory(deviceInformation.Channels[i].PortName);
                        portLayer.DataReceived += portLayerDataReceivedHandler;

                        // If Open fails, no request is sent, and the finally block still closes
                        // and disposes the layer.
                        if (portLayer.Open())
                        {
                            portLayer.StartRead();
                            // Arms one two-second timeout for this channel before the AT request
                            // is queued.
                            this.m_queue.EnqueueTimer(TimeSpan.FromMilliseconds(2000), timeoutPort);

                            var atMessage = new At();
                            sendDataPort.Post(atMessage.Request);

                            // After the send handler runs, the flag stays set, so the loop yields
                            // again to wait for a reply, a timeout or an exception.
                            while (sendDataPortRunning)
                            {
                                // Each Choice fires exactly one non-persistent receive and then
                                // resumes the iterator.
                                yield return Arbiter.Choice(
                                    Arbiter.Receive(false, sendDataPort, sendDataPortHandler),
                                    Arbiter.Receive(false, timeoutPort, timeoutPortHandler),
                                    Arbiter.Receive(false, receiveDataPort, receiveDataPortHandler),
                                    Arbiter.Receive(false, exceptionPort, exceptionPortHandler));
                            }
                        }
                    }
                    finally
                    {
                        // Runs on every exit, including an exception or disposal of the iterator,
                        // so the handler is detached and the layer released before the next
                        // channel.
                        portLayer.StopRead();
                        portLayer.DataReceived -= portLayerDataReceivedHandler;
                        portLayer.Close();

                        var disposablePortLayer = portLayer as IDisposable;
                        if (disposablePortLayer != null)
                        {
                            disposablePortLayer.Dispose();
                        }
                    }
                }
            }
        }

        #region Disposable
        /// <summary>
        /// Releases all managed resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose. False if called from destructor.</param>
        protected override void OnDispose(bool disposing)
        {
            // The queue is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (this.m_queue != null)
                {
                    this.m_queue.Dispose();
                }
            }
        }

        #endregion

        [ExcludeFromCodeCoverage]
        private static IPortLayer CreatePortLayer(PortName portName)
        {
            return new SerialPortLayer((string)portName, BaudRate.Baud115200, 1);
        }
    }
}
