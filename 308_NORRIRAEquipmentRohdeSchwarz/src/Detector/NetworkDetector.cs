/*
 * Detects a networked receiver by pinging the configured address, then connecting to it and
 * reporting each receiver listed by the first scan module that returns a version. OnDetect is the
 * override the periodic base runs. A failed ping lengthens Interval step by step, and a completed
 * connection sets it to the infinite value. OnRefresh, OnRedetect and network address changes
 * clear or reset state and post a one-second timer to the base's Queue and Ports, so detection
 * starts again. The shared Detected flag decides whether OnDetect does any work and whether an
 * address change reports a detach.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Ccr.Core;
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using RohdeSchwarz.API.Mixed;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Frames.RohdeSchwarz;
using NORRIRA.Equipment.RohdeSchwarz.Products;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Sockets;

namespace NORRIRA.Equipment.RohdeSchwarz.Detector
{
    /// <summary>
    /// Network detector.
    /// </summary>
    public class NetworkDetector : PeriodicDetector
    {
        /// <summary>
        /// Step by which Interval grows after each failed ping, and the value it is reset to by
        /// InitiateDetection and by a detach.
        /// </summary>
        private const int InitialDetectionInterval = 5000;
        /// <summary>
        /// Cap on the ping backoff: once Interval has reached this, the next failed ping sets
        /// InfiniteInterval instead of adding. With the 5000 step, failures at 5000, 10000 and
        /// 15000 raise it to 10000, 15000 and 20000, and the fourth failure, at 20000, sets -1.
        /// </summary>
        private const int MaxDetectionInterval = 20000;
        /// <summary>
        /// Assigned to Interval after a completed connection or once the backoff passes the cap;
        /// only InitiateDetection and a detach bring Interval back to 5000.
        /// </summary>
        private const int InfiniteInterval = -1;
        /// <summary>
        /// Timeout in milliseconds passed to Ping.Send for each detection ping.
        /// </summary>
        private const int PingTimeout = 500;
        private IProduct product;
        /// <summary>
        /// Descriptor of the last receiver reported as attached; a network-down event reports this
        /// same descriptor as detached.
        /// </summary>
        private RohdeSchwarzDescriptor equipmentDescriptor;

        /// <summary>
        /// Initialize a new instance of the <see cref="NetworkDetector"/> class.
        /// </summary>
        /// <param name="enhancedDetectorInformation">Detector information targeted for tracing purpose.</param>
        public NetworkDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(InitialDetectionInterval, enhancedDetectorInformation)
        {
            // NetworkChange raises a static event, so the handler keeps this instance reachable
            // until Dispose removes it.
            NetworkChange.NetworkAddressChanged += OnNetworkAddressChanged;
        }

        /// <summary>
        /// Written: the properties 350's module sets on the detector it registers; they stood nowhere, and nothing here
        /// reads them.
        /// </summary>
        public string EquipmentName { get; set; }

        public EquipmentType EquipmentType { get; set; }

        /// <summary>
        /// Gets or sets a reference to the product.
        /// </summary>
        internal virtual IProduct Product
        {
            get { return product; }
            set { product = value; }
        }

        /// <summary>
        /// Tries to ping using specified address.
        /// </summary>
        /// <param name="address">Address for device.</param>
        /// <param name="responsePort">Port where result will be send.</param>
        /// <param name="queue">Task queue.</param>
        /// <returns>Collection of tasks.</returns>
        internal virtual IEnumerator<ITask> TryPingAddress(IPAddress address, Port<bool> responsePort, DispatcherQueue queue)
        {
            PingReply reply = null;
            bool networkResponse = false;
            // Ping.Send blocks for up to PingTimeout, so it runs through BackgroundWorkerRunner;
            // the reply comes back through the captured local rather than through the port's
            // value.
            Port<PingReply> result = BackgroundWorkerRunner.RunAsync<PingReply>(
                delegate
                {
                    using (Ping ping = new Ping())
                    {
                        // Any exception from Send is traced and swallowed, leaving reply null so
                        // the method reports false instead of failing.
                        try
                        {
                            reply = ping.Send(address, PingTimeout);
                        }
                        catch (Exception)
                        {
                            // Network error.
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Failed to ping address: {0}", address);
                        }
                    }
                });

            // Yielding the receive suspends the iterator until the background work posts its
            // completion; only then is reply read.
            yield return result.Receive(
                delegate(PingReply val)
                {
                    // Expected to receive once.
                });
            if (reply != null)
            {
                networkResponse = reply.Status == IPStatus.Success;
            }

            // One value is posted per call, which is what the single Receive on responsePort in
            // OnDetect waits for.
            responsePort.Post(networkResponse);
        }

        /// <summary>
        /// Handles detection refresh.
        /// </summary>
        protected override void OnRedetect()
        {
            // Redetection does the same as a refresh.
            OnRefresh();
        }

        /// <summary>
        /// Handles refresh.
        /// </summary>
        protected override void OnRefresh()
        {
            // Clear detect status and initiate detection of network device.
            Detected = false;
            // Detected is cleared first so the next OnDetect does not return at its early check.
            InitiateDetection();
        }

        /// <summary>
        /// Handles detection.
        /// </summary>
        /// <returns>A collection of tasks.</returns>
        protected override IEnumerator<ITask> OnDetect()
        {
            // After a completed connection, later runs do nothing until a refresh, a redetect or a
            // network-down event clears Detected.
            if (Detected)
            {
                yield break;
            }

            RohdeSchwarzConfigurationSection configurationSection = RohdeSchwarzConfigurationSection.CreateConfigurationSection();
            // IPAddress.Parse throws FormatException on a malformed configured address.
            IPAddress address = IPAddress.Parse(configurationSection.Address);
            Port<bool> responsePort = new Port<bool>();

            // Runs TryPingAddress as a child iterator on the same Queue; its result comes back
            // through responsePort.
            yield return new IterativeTask<IPAddress, Port<bool>, DispatcherQueue>(
                address, responsePort, Queue, TryPingAddress);

            bool networkResponse = false;

            yield return responsePort.Receive(
                delegate(bool result)
                {
                    networkResponse = result;
                });

            if (!networkResponse)
            {
                // No point in an attempt to connect unless network has a possibility to response.
                if (Interval < MaxDetectionInterval)
                {
                    Interval += InitialDetectionInterval;
                }
                else
                {
                    Interval = InfiniteInterval;
                }

                // A failed ping leaves Detected false, so the next scheduled run pings again.
                Detected = false;
                yield break;
            }

            Product = ProductFactory.CreateGenericProduct();

            // The using block disposes the product created above when the block ends, whether or
            // not the connection succeeded.
            using (var product = Product)
            {
                // Not thread safe, must clean up every time.
                StatusFrame statusFrame = new StatusFrame();
                // The status frame collects the error code and description that the traces below
                // report on failure.
                bool connected = Product.Connect(statusFrame, address);

                // Handle connection failure.
                if (connected)
                {
                    // Modules are tried in order. Null modules and modules with an empty version
                    // are traced and skipped, and the loop stops after the first module that gives
                    // a version.
                    foreach (var scanModule in Product.Modules)
                    {
                        if (scanModule != null)
                        {
                            string version = scanModule.GetVersionInformation(statusFrame);

                            if (!string.IsNullOrEmpty(version))
                            {
                                Collection<Receiver> receivers = scanModule.GetConnectedReceivers(statusFrame);

                                foreach (Receiver connectedReceiver in receivers)
                                {
                                    // One descriptor per receiver: the product comes from the
                                    // receiver type and its measurement mask cast to Options,
                                    // Revision is the module version, and IMEI is the receiver's
                                    // string form. The field keeps only the last receiver's
                                    // descriptor.
                                    EquipmentDescriptor = new RohdeSchwarzDescriptor(
                                        ProductFactory.CreateProduct(connectedReceiver.ReceiverType, (Enums.Options)connectedReceiver.AvailableMeasurementMask))
                                    {
                                        Revision = version,
                                        IMEI = connectedReceiver.ToString()
                                    };
                                    // Resources should be released between every detection attempt.
                                    Product.Disconnect();

                                    // Start detection change alert to framework.
                                    DetectionChange(DetectStatus.Attached, EquipmentDescriptor);
                                }

                                // Receivers are disposed only for the module that gave a version,
                                // after every one of them has been reported.
                                receivers.ForEach(receiver => receiver.Dispose());
                                receivers.Clear();
                                break;
                            }
                            else
                            {
                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Product was found, but it has no associated software version. {0}: {1}", statusFrame.ErrorCode, statusFrame.ErrorDescription);
                            }
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Product was found, but it has no scan modules associated");
                        }
                    }

                    // Reached after any completed connection, even if no module gave a version or
                    // no receiver was reported, so Interval becomes infinite and Detected is set
                    // even when nothing was attached.
                    Interval = InfiniteInterval;
                    Detected = true;
                }
                else
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Product was not found. {0}: {1}", statusFrame.ErrorCode, statusFrame.ErrorDescription);
                    // Interval is left unchanged here, so a failed connection is retried at the
                    // current interval without backoff.
                    Detected = false;
                }
            }
        }

        /// <summary>
        /// Releases any acquired resources.
        /// </summary>
        /// <param name="disposing">True to release managed resources also, otherwise false.</param>
        protected override void Dispose(bool disposing)
        {
            // Unhooked before base disposal so address changes no longer call into this instance.
            NetworkChange.NetworkAddressChanged -= OnNetworkAddressChanged;
            base.Dispose(disposing);
        }

        private void InitiateDetection()
        {
            // Resetting to 5000 undoes any backoff or infinite interval left by an earlier run.
            Interval = InitialDetectionInterval;

            // This is added so that detection do not interfere with getting equipment status etc.
            if (Queue != null && Ports != null)
            {
                // A single timer message is posted to Ports after one second; while Queue or Ports
                // is null, only the interval is reset.
                Queue.EnqueueTimer(TimeSpan.FromMilliseconds(1000d), Ports);
            }
        }

        private void OnNetworkAddressChanged(object sender, EventArgs e)
        {
            // Every Ethernet-type interface with an IPv4 address in the configured device's subnet
            // is checked. Because Detected changes inside the loop, a detach is reported at most
            // once until detection is started again.
            var networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface networkInterface in networkInterfaces)
            {
                if (HasMatchingInterfaceType(networkInterface))
                {
                    foreach (UnicastIPAddressInformation unicastIpAddressInformation in networkInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (IsConfiguredToSameSubnet(unicastIpAddressInformation))
                        {
                            // A down interface reports the last descriptor as detached and resets
                            // detection to the initial interval.
                            if (networkInterface.OperationalStatus == OperationalStatus.Down && Detected)
                            {
                                // Go to search for instrument.
                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Detected instrument: down for network interface change");
                                DetectionChange(DetectStatus.Detached, EquipmentDescriptor);
                                Interval = InitialDetectionInterval;
                                Detected = false;
                            }

                            // An up interface starts detection only while nothing is detected;
                            // this can run once for each matching address.
                            if (networkInterface.OperationalStatus == OperationalStatus.Up && !Detected)
                            {
                                // Searching for instrument.
                                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Detected instrument: up for network interface change");
                                InitiateDetection();
                            }
                        }
                    }
                }
            }
        }

        private static bool HasMatchingInterfaceType(NetworkInterface networkInterface)
        {
            // Only wired Ethernet kinds count; wireless, loopback and tunnel interfaces are
            // ignored.
            return networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet3Megabit ||
                networkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetFx ||
                networkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT ||
                networkInterface.NetworkInterfaceType == NetworkInterfaceType.GigabitEthernet;
        }

        private static bool IsConfiguredToSameSubnet(UnicastIPAddressInformation unicastIpAddressInformation)
        {
            IPAddress address = unicastIpAddressInformation.Address;

            // IPv6 addresses are rejected before the four-byte comparison, which assumes IPv4
            // lengths.
            if (address.AddressFamily != AddressFamily.InterNetwork)
            {
                return false;
            }
            else
            {
                // The configuration is read and parsed again on each call, once per unicast
                // address of each matching interface.
                RohdeSchwarzConfigurationSection configurationSection = RohdeSchwarzConfigurationSection.CreateConfigurationSection();
                IPAddress configuredAddress = IPAddress.Parse(configurationSection.Address);
                IPAddress configuredSubnetMask = unicastIpAddressInformation.IPv4Mask;
                byte[] configuredAddressBytes = configuredAddress.GetAddressBytes();
                byte[] subnetMaskInBytes = configuredSubnetMask.GetAddressBytes();

                return ((address.GetAddressBytes()[0] & subnetMaskInBytes[0]) == (configuredAddressBytes[0] & subnetMaskInBytes[0]) &&
                    (address.GetAddressBytes()[1] & subnetMaskInBytes[1]) == (configuredAddressBytes[1] & subnetMaskInBytes[1]) &&
                    (address.GetAddressBytes()[2] & subnetMaskInBytes[2]) == (configuredAddressBytes[2] & subnetMaskInBytes[2]) &&
                    (address.GetAddressBytes()[3] & subnetMaskInBytes[3]) == (configuredAddressBytes[3] & subnetMaskInBytes[3]));
            }
        }

        private RohdeSchwarzDescriptor EquipmentDescriptor
        {
            get { return equipmentDescriptor; }
            set { equipmentDescriptor = value; }
        }
    }
}
