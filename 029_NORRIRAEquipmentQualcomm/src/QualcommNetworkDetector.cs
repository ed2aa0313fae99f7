/*
 * Watches the wired network for a device reached through the default gateway. Each detection cycle
 * picks the gateway of the first up Ethernet adapter that has exactly one gateway. If that address
 * passes IsPrivateNetwork, the cycle opens an HDLC network port to it on PortNumber. When the port
 * opens and nothing is detected yet, Detect queries the device through QualcommInterfaceDetector
 * and matches its model and revision against the product catalog; a match raises Connected, while
 * a port that stops opening after detection raises Removed. The Interval set at each step decides
 * when the base PeriodicDetector runs the next cycle, and OnRedetect or OnRefresh force a quick
 * one.
 */
namespace NORRIRA.Equipment.Qualcomm
{
    using IPort = NORRIRA.Equipment.Qualcomm.Port.IPort;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Domain.Decoder;
    using Domain.Equipment;
    using Domain.ServiceModel;
    using Equipment.Data;
    using Equipment.Framework;
    using IdentityRepository;
    using Microsoft.Ccr.Core;
    using Port;
    using NORRIRA.Business;

    public class QualcommNetworkDetector : PeriodicDetector
    {
        public const string PortNumberPropertyName = "PortNumber";
        /// <summary>
        /// Interval values: 30000 between ordinary checks, 10000 to retry soon after a port opened
        /// but no product matched, 500 to run almost at once after a refresh, and -1 once a device
        /// is connected.
        /// </summary>
        private const int DefaultInterval = 30000;
        private const int ShortInterval = 10000;
        private const int RefreshInterval = 500;
        private const int InfiniteInterval = -1;
        private readonly IMessageIdentificationManager messageIdentificationManager;
        
        private IPAddress host = new IPAddress(0);
        private string networkAdapterDescription;
        /// <summary>
        /// Descriptor of the device last reported Connected; the same object is passed again with
        /// the Removed event.
        /// </summary>
        private EquipmentDescriptor equipmentDescriptor = new EquipmentDescriptor();

        private int portNumber; 
        
        public QualcommNetworkDetector(
            IMessageIdentificationManager messageIdentificationManager,
            IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            this.messageIdentificationManager = messageIdentificationManager;
        }
    
        public int PortNumber
        {
            get
            {
                return this.portNumber;
            }

            set
            {
                this.portNumber = value;
            }
        }

        // The names 071's module injects the detector's settings by (its registration: the port the phone's diagnostic
        // port listens on, this detector's name and the name of the auto detector of the devices it finds); the port is
        // PortNumber under another name.
        public int Port
        {
            get { return this.PortNumber; }
            set { this.PortNumber = value; }
        }

        public string PeriodicDetectorName { get; set; }

        public string AutoDetectorName { get; set; }

        /// <summary>
        /// Clearing Detected without raising Removed makes the next cycle, if the port opens, run
        /// Detect again and raise Connected anew; the short interval brings that cycle on quickly.
        /// </summary>
        protected override void OnRedetect()
        {
            this.Detected = false;
            this.Interval = RefreshInterval;
        }

        /// <summary>
        /// Same reset as OnRedetect.
        /// </summary>
        protected override void OnRefresh()
        {
            this.Detected = false;
            this.Interval = RefreshInterval;
        }

        protected override IEnumerator<ITask> OnDetect()
        {
            // The loop body ends in yield break, so each call runs one detection cycle; the next
            // is scheduled through Interval.
            while (true)
            {
                Handler<bool> handler = null;

                yield return new IterativeTask(this.SetHostAddress);

                if (this.host.IsPrivateNetwork())
                {
                    var portIsOpen = false;
                    // Set before probing so that every outcome not handled below, including an
                    // open port while already detected, leaves the ordinary 30000 interval.
                    this.Interval = DefaultInterval;

                    using (var port = new HdlcNetworkPort(this.host.ToString(), this.PortNumber))
                    {
                        var tryOpenPortPort = new Port<bool>();
                        // TryOpenPort posts whether the connection succeeded to tryOpenPortPort;
                        // the Receive below waits for that result.
                        yield return new IterativeTask<Port<bool>, DispatcherQueue>(tryOpenPortPort, this.Queue, port.TryOpenPort);

                        yield return tryOpenPortPort.Receive(
                            handler ?? (handler = b => portIsOpen = b));

                        // A port that fails to open only matters if a device was reported;
                        // otherwise nothing changes and the check repeats after the default
                        // interval.
                        if (!portIsOpen && this.Detected)
                        {
                            this.Detected = false;
                            this.DetectionChange(DetectStatus.Removed, this.equipmentDescriptor);
                        }
                        else if (portIsOpen && !this.Detected)
                        {
                            var temporaryEquipmentDescriptor = new EquipmentDescriptor();
                            var detectPort = new Port<EquipmentDescriptor>();
                            yield return new IterativeTask<Port<EquipmentDescriptor>, IPort>(detectPort, port, this.Detect);
                            yield return detectPort.Receive(result => temporaryEquipmentDescriptor = result);

                            // Detect leaves ModelIdentity as a new descriptor has it when no
                            // catalog product matches, so an empty identity means the device
                            // answered but was not recognized, and a retry comes after the short
                            // interval instead.
                            if (temporaryEquipmentDescriptor.ModelIdentity != Identity.Empty)
                            {
                                // Once connected, the interval becomes -1 until OnRedetect or
                                // OnRefresh sets the refresh interval.
                                this.Interval = InfiniteInterval;
                                this.Detected = true;
                                this.equipmentDescriptor = temporaryEquipmentDescriptor;
                                this.DetectionChange(DetectStatus.Connected, this.equipmentDescriptor);
                            }
                            else
                            {
                                this.Interval = ShortInterval;
                            }
                        }

                        // Reached on every path once the port has been created, so the port is
                        // deactivated before Dispose runs at the end of the using block.
                        port.Deactivate();
                    }
                }
                else
                {
                    // No private gateway found: keep polling at the default interval, leaving
                    // Detected and any earlier report as they are.
                    this.Interval = DefaultInterval;
                }

                yield break;
            }
        }

        /// <summary>
        /// Accepts only adapters that are up and of one of the listed Ethernet types, so wireless
        /// adapters never supply the gateway; derived classes can widen or narrow this.
        /// </summary>
        protected virtual bool IsValidNetworkInterface(NetworkInterface networkInterface)
        {
            return networkInterface.OperationalStatus == OperationalStatus.Up
                && (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                   networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet3Megabit ||
                   networkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetFx ||
                   networkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT ||
                   networkInterface.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet);
        }

        private IEnumerator<ITask> SetHostAddress()
        {
            IEnumerable<NetworkInterface> networkInterfaces = null;

            // Only GetAllNetworkInterfaces runs on the background worker; Where is deferred, so
            // IsValidNetworkInterface is called while the foreach below enumerates. The empty
            // receiver just waits for the worker to finish.
            yield return NORRIRA.Core.Synchronization.BackgroundWorkerRunner.RunAsync<bool>(_ =>
            {
                networkInterfaces = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(networkInterface => this.IsValidNetworkInterface(networkInterface));
            }).Receive((bool b) => { });

            // If no adapter passes the filter, host and networkAdapterDescription keep their
            // values from the previous cycle.
            if (networkInterfaces != null)
            {
                var done = false;
                
                foreach (NetworkInterface adapter in networkInterfaces)
                {
                    var ipAddressCollection = adapter.GetIPProperties().GatewayAddresses;

                    if (ipAddressCollection != null)
                    {
                        if (ipAddressCollection.Count == 1)
                        {
                            this.host = ipAddressCollection[0].Address;
                            this.networkAdapterDescription = adapter.Description;
                            done = true;
                        }
                        else
                        {
                            this.host = new IPAddress(0);
                        }
                    }
                    else
                    {
                        this.host = new IPAddress(0);
                    }

                    if (done)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a descriptor for the device on the already opened port and posts it to
        /// responsePort, which OnDetect waits on. The channels added first are then walked: an air
        /// interface channel gets the host and port and is probed by
        /// QualcommInterfaceDetector.Detect, and a data connection channel is named after the
        /// adapter found by SetHostAddress.
        /// </summary>
        private IEnumerator<ITask> Detect(Port<EquipmentDescriptor> responsePort, IPort port)
        {
            var equipmentDescriptor = new EquipmentDescriptor { ProviderInstanceType = typeof(Qualcomm) };
            equipmentDescriptor.AddChannelDescriptor(new AirInterfaceDescriptor());
            equipmentDescriptor.AddChannelDescriptor(new DataChannelDescriptor(NetworkConnectType.Ether));
            equipmentDescriptor.AddChannelDescriptor(new EquipmentChannelDescriptor(
                                                                ChannelCategory.DigitalChannel, ProducerIdentity.AirInterfaceProducer));
            var detector = new QualcommInterfaceDetector(this.messageIdentificationManager, typeof(HdlcNetworkPort));

            foreach (ChannelDescriptor channelDescriptor in equipmentDescriptor.ChannelDescriptors)
            {
                var equipmentChannelDescriptor = channelDescriptor as EquipmentChannelDescriptor;
                if (equipmentChannelDescriptor != null)
                {
                    var airInterfaceDescriptor = equipmentChannelDescriptor as AirInterfaceDescriptor;
                    if (airInterfaceDescriptor != null)
                    {
                        airInterfaceDescriptor.IPHost = this.host.ToString();
                        airInterfaceDescriptor.IPPort = this.PortNumber;

                        yield return new IterativeTask<AirInterfaceDescriptor, IPort>(
                            airInterfaceDescriptor, port, detector.Detect);
                    }

                    if (equipmentChannelDescriptor.ChannelCategory == ChannelCategory.DataConnection)
                    {
                        equipmentChannelDescriptor.FriendlyName.Content = this.networkAdapterDescription;
                    }
                }
            }

            // These values come from the probe run in the loop above; Revision is written both as
            // Revision and DiagnosticRevision.
            equipmentDescriptor.Revision = detector.Revision;
            equipmentDescriptor.DiagnosticModelName = detector.Model;
            equipmentDescriptor.DiagnosticRevision = detector.Revision;
            equipmentDescriptor.BuildVersion = detector.BuildVersion;
            equipmentDescriptor.BuildDate = detector.BuildDate;

            // The catalog is searched by a fixed key string together with the probed model and
            // revision; on a match the product's identity and provider type replace the defaults
            // set when the descriptor was built.
            var product = Products.Instance.Find(
                "EE64DA80-E64E-48AB-892F-D094FC4C091C", string.Empty, detector.Model, detector.Revision, string.Empty);
            if (product != null)
            {
                equipmentDescriptor.ModelIdentity = product.Identity;
                equipmentDescriptor.ProviderInstanceType = product.ServiceProviderType;
            }

            // The detector is disposed before posting, so its values must be copied into the
            // descriptor first.
            detector.Dispose();
            responsePort.Post(equipmentDescriptor);
        }
    }
}
