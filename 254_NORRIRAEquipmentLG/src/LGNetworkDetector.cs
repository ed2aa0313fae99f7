/*
 * Checks whether a device answers on a TCP port at the wired network's gateway and reports when it
 * appears or goes away. Each detection pass first takes the gateway from an operational Ethernet
 * adapter and then lets configuration override the gateway and port. A gateway that passes
 * IsPrivateNetwork or is loopback gets a timed TCP connect. When the port is open and nothing is
 * detected yet, a diagnostic interrogator and an AT interrogator query the device and their
 * answers are merged into one descriptor. The gateway, port and adapter description fields carry
 * state between these steps, so GetDefaultGateway must run before TryOpenPort and Detect.
 */
using Microsoft.Ccr.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.LG.Port;
using NORRIRA.Domain.Equipment;
using NORRIRA.Configuration;
using NORRIRA.Equipment.LG.LgProducts;
using NORRIRA.Equipment.LG.Interrogators;

namespace NORRIRA.Equipment.LG
{
    public partial class LGNetworkDetector : PeriodicDetector
    {
        /// <summary>
        /// Upper bound for the connect attempt in TryOpenPort. After it the timeout branch of the
        /// choice wins and the port counts as closed.
        /// </summary>
        private const int WaitForConnectTimeout = 3000; // ms

        private IPAddress m_gateway;
        private int m_port;
        /// <summary>
        /// Identity of the device currently reported as connected. It is sent again with the
        /// Disconnected event, so listeners get the same descriptor they got on connect.
        /// </summary>
        private EquipmentDescriptor m_equipmentDescriptor;
        private string m_networkAdapterDescription;
        /// <summary>
        /// Delays in ms until the next pass: 30 s after a normal pass, 10 s when the port was open
        /// but no IMEI came back, and 500 ms after a redetect or refresh request.
        /// </summary>
        private int m_defaultInterval;
        private int m_shortInterval;
        private int m_refreshInterval;
        private readonly IMessageIdentificationManager messageIdentificationManager;

        public LGNetworkDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            m_gateway = new IPAddress(0);
            m_port = 40001;
            m_equipmentDescriptor = new EquipmentDescriptor();
            m_defaultInterval = 30000;//30sec
            m_shortInterval = 10000;//10sec
            m_refreshInterval = 500;
            this.messageIdentificationManager = messageIdentificationManager;
        }

        /// <summary>
        /// Clears Detected, so the next pass treats an open port as a new device and interrogates
        /// it again. The short interval makes that pass run almost at once.
        /// </summary>
        protected override void OnRedetect()
        {
            Detected = false;
            Interval = m_refreshInterval;
        }

        /// <summary>
        /// Only brings the next pass forward. Detected is kept, so a port that is still open raises
        /// no new Connected event.
        /// </summary>
        protected override void OnRefresh()
        {
            Interval = m_refreshInterval;
        }

        /// <summary>
        /// One detection pass written as a CCR iterator. Each yield suspends until the nested task
        /// or port receive completes, so the code after it can read the fields and locals that step
        /// filled in.
        /// </summary>
        protected override IEnumerator<ITask> OnDetect()
        {
            Tracer.Write(TraceCategory.GeneralInformation, TraceEventType.Verbose, "*** Prod #2 ***");
            var configSection = LGConfigurationSection.CreateConfigurationSection();
            // Runs first so the gateway and adapter description reflect the current adapter before
            // configuration gets a chance to override the gateway.
            yield return new IterativeTask(GetDefaultGateway);

            // A configured gateway takes precedence over the discovered one. The port is taken
            // from configuration on every pass.
            if (!string.IsNullOrEmpty(configSection.Gateway))
                m_gateway = IPAddress.Parse(configSection.Gateway);
            m_port = configSection.Port;

            // Only private or loopback gateways are probed. Any other gateway just waits for the
            // default interval.
            if (m_gateway.IsPrivateNetwork() || IPAddress.IsLoopback(m_gateway))
            {
                Interval = m_defaultInterval;

                // check whether port is open.
                var portIsOpen = false;
                var portResponsePort = new Port<bool>();
                yield return new IterativeTask<Port<bool>, DispatcherQueue>(portResponsePort, Queue, TryOpenPort);
                yield return portResponsePort.Receive(result => portIsOpen = result);

                // Only transitions raise events. Open while detected, or closed while undetected,
                // changes nothing. For example, a closed port after a Connected event gives
                // Detected false and one Disconnected event.
                if (!portIsOpen && Detected)
                {
                    Detected = false;
                    DetectionChange(DetectStatus.Disconnected, m_equipmentDescriptor);
                }
                else if (portIsOpen && !Detected)
                {
                    var deviceRequestPort = new Port<EquipmentDescriptor>();
                    EquipmentDescriptor newDescriptor = new EquipmentDescriptor();

                    yield return new IterativeTask<Port<EquipmentDescriptor>>(deviceRequestPort, Detect);
                    yield return deviceRequestPort.Receive(result => newDescriptor = result);

                    // An empty IMEI means neither interrogator supplied a serial number. The
                    // device stays undetected and the next try follows in 10 s instead of 30 s.
                    if (newDescriptor.IMEI.Length > 0)
                    {
                        Detected = true;
                        m_equipmentDescriptor = newDescriptor;
                        DetectionChange(DetectStatus.Connected, m_equipmentDescriptor);
                    }
                    else
                    {
                        Interval = m_shortInterval;
                    }
                }
            }
            else
            {
                Interval = m_defaultInterval;
            }
        }

        /// <summary>
        /// Builds a descriptor for the device at the gateway and port, fills its identity from both
        /// interrogators, and posts it to the response port that OnDetect is waiting on.
        /// </summary>
        private IEnumerator<ITask> Detect(Port<EquipmentDescriptor> responsePort)
        {
            Tracer.Write(TraceCategory.GeneralInformation, TraceEventType.Verbose, "");

            var descriptor = new LGDescriptor();
            descriptor.AddChannelDescriptor(new LGChannelDescriptor(m_gateway, m_port));

            var dataChannelDescriptor = new DataChannelDescriptor(NetworkConnectType.Ethernet);
            dataChannelDescriptor.FriendlyName = new FriendlyName(m_networkAdapterDescription);
            descriptor.AddChannelDescriptor(dataChannelDescriptor);
            descriptor.AddChannelDescriptor(new EquipmentChannelDescriptor(ChannelCategory.Decoder, ProducerIdentity.LG));
            descriptor.AddChannelDescriptor(new EquipmentChannelDescriptor(ChannelCategory.Control, ProducerIdentity.Unknown));

            var diagnosticInterrogator = new DiagnosticInterrogator(typeof(LgTcpPort), messageIdentificationManager);
            var channelDescriptors = descriptor.GetChannelDescriptors(ChannelCategory.Diagnostic);

            LGChannelDescriptor channelDescriptor = null;
            // The diagnostic interrogation runs only when exactly one Diagnostic-category channel
            // descriptor exists and it is an LGChannelDescriptor. Otherwise the diagnostic values
            // are whatever the interrogator holds without querying.
            if (channelDescriptors.Count == 1)
            {
                channelDescriptor = channelDescriptors[0] as LGChannelDescriptor;
            }

            if (channelDescriptor != null)
            {
                yield return new IterativeTask<LGChannelDescriptor>(channelDescriptor, diagnosticInterrogator.Interrogate);
            }

            var atInterrogator = new AtInterrogator(m_gateway, m_port);
            if (m_gateway == null)
            {
                Tracer.Write(TraceCategory.GeneralInformation, TraceEventType.Error, "");
            }
            else
            {
                yield return new IterativeTask(atInterrogator.Interrogate);
            }

            // Each field prefers the AT interrogator's value and falls back to the diagnostic one
            // when the AT value is null or empty. For example, an AT Cnum of "" and a diagnostic
            // Cnum of "X" give an ANumber of "X".
            descriptor.ANumber = string.IsNullOrEmpty(atInterrogator.Cnum) ? diagnosticInterrogator.Cnum : atInterrogator.Cnum;
            descriptor.IMSI = string.IsNullOrEmpty(atInterrogator.IMSI) ? diagnosticInterrogator.IMSI : atInterrogator.IMSI;
            descriptor.IMEI = string.IsNullOrEmpty(atInterrogator.SerialNumber) ? diagnosticInterrogator.SerialNumber : atInterrogator.SerialNumber;
            // With no serial number from either source, RecurringIdentity is taken from
            // DeviceIdentity.
            if (descriptor.IMEI == "")
            {
                descriptor.RecurringIdentity = descriptor.DeviceIdentity;
            }
            descriptor.Revision = string.IsNullOrEmpty(atInterrogator.Revision) ? diagnosticInterrogator.Revision : atInterrogator.Revision;
            // The model lookup uses the diagnostic revision only, not the merged Revision set just
            // above.
            descriptor.ModelIdentity = ProductList.Instance.FindNetworkDevice(diagnosticInterrogator.Revision);

            // The AT interrogator's values were already copied into the descriptor, so it is
            // disposed before the result is posted.
            atInterrogator.Dispose();
            responsePort.Post(descriptor);
            Tracer.Write(TraceCategory.GeneralInformation, TraceEventType.Verbose, "");
        }

        /// <summary>
        /// Sets the gateway and adapter description from the first operational wired Ethernet
        /// adapter that reports exactly one gateway address. When no adapters match at all, the
        /// gateway keeps its previous value.
        /// </summary>
        private IEnumerator<ITask> GetDefaultGateway()
        {
            // As GetAllNetworkInterface()  is I/O bound function - better to call inside worker thread because iterartor runs
            //  in arbiter thread - wrap in other function and call backgroundworker class to execute GetAllNetworkInterface() 
            IEnumerable<NetworkInterface> networkInterface = null;
            Port<bool> networkInterfacePort = BackgroundWorkerRunner.RunAsync<bool>((b) => {
                networkInterface =
                                    (from ni in NetworkInterface.GetAllNetworkInterfaces()
                                     where ((ni.OperationalStatus == OperationalStatus.Up) && ((ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                                     || (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet3Megabit) || (ni.NetworkInterfaceType == NetworkInterfaceType.FastEthernetFx)
                                     || (ni.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT) || (ni.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet)))
                                     select ni);
            });
            // Waits for the worker's completion signal. The bool it carries is ignored; only the
            // fact that networkInterface has been assigned matters.
            yield return networkInterfacePort.Receive((b) => { });
            if (networkInterface != null)
            {
                var isAdapterFound = false;

                foreach (var networkAdapter in networkInterface)
                {
                    var gwAdds = networkAdapter.GetIPProperties().GatewayAddresses;

                    if (gwAdds != null && gwAdds.Count == 1)
                    {
                        m_gateway = gwAdds[0].Address;
                        m_networkAdapterDescription = networkAdapter.Description;
                        isAdapterFound = true;
                    }
                    else
                    {
                        m_gateway = new IPAddress(0);
                    }

                    // once the network adapter is found, it must be used.
                    if (isAdapterFound)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attempts a TCP connect to the gateway and port within the timeout and posts whether it
        /// succeeded. The connection is closed again right away, because only reachability is
        /// checked.
        /// </summary>
        private IEnumerator<ITask> TryOpenPort(Port<bool> responsePort, DispatcherQueue queue)
        {
            Port<Exception> connectErrorPort = new Port<Exception>();
            Port<IAsyncResult> iarPort = new Port<IAsyncResult>();
            // Posts once when the timeout expires, which feeds the second branch of the choice
            // below.
            Port<DateTime> dateTimePort = TimeoutPort(WaitForConnectTimeout);
            // Exceptions raised by handlers that run under this causality are posted to
            // connectErrorPort, which the third branch logs.
            Causality causality = new Causality("TryOpenPort", connectErrorPort);

            IPAddress host = m_gateway;
            Socket socket = null;
            IAsyncResult iar = null;
            bool portIsOpen = false;

            Dispatcher.AddCausality(causality);
            try
            {
                IPEndPoint endPoint = new IPEndPoint(host, m_port);
                socket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                // The connect callback posts its IAsyncResult to iarPort, which feeds the first
                // branch of the choice.
                iar = socket.BeginConnect(endPoint, iarPort.Post, null);

                // Whichever of the three ports receives first wins, and the other branches are
                // dropped. portIsOpen can become true only in the connect branch.
                yield return Arbiter.Choice(
                    Arbiter.Receive(false, iarPort, delegate(IAsyncResult ia)
                    {
                        try
                        {
                            socket.EndConnect(ia);
                            portIsOpen = socket.Connected;
                        }
                        catch (SocketException e)
                        {
                            Tracer.Write(TraceCategory.GeneralInformation, TraceEventType.Verbose, "Connection to host {0} failed: {1}", host, e.Message);
                        }
                    }),
                    Arbiter.Receive(false, dateTimePort, delegate(DateTime dt)
                    {
                        try
                        {
                            socket.EndConnect(iar);
                        }
                        catch (SocketException e)
                        {
                            Tracer.Write(TraceCategory.GeneralInformation, TraceEventType.Verbose, "Connection to host {0} failed: {1}", host, e.Message);
                        }
                    }),
                    Arbiter.Receive(false, connectErrorPort, delegate(Exception e)
                    {
                        Tracer.Write(TraceCategory.GeneralInformation, TraceEventType.Error, "Error while detecting host {0}: {1}", host, e.Message);
                    }));
            }
            finally
            {
                // Runs whichever branch won. It closes the socket, including any connection that
                // did succeed.
                Dispatcher.RemoveCausality(causality);
                if (socket != null)
                {
                    socket.Dispose();
                }
            }

            // Resumes OnDetect, which is waiting to receive this result.
            responsePort.Post(portIsOpen);
        }
    }
}
