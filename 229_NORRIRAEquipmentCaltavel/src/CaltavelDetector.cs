/*
 * Finds Caltavel scanners on the network in a periodic sweep and tells the detection framework
 * when each one appears or disappears. Each OnDetect pass first walks the IPv4 broadcast address
 * of every active interface, pausing about a second on each and logging it. It then probes each
 * scanner listed in the settings, one at a time, through CreateDescriptors. A successful probe of
 * a scanner not yet recorded adds it to the static ActiveScanners list and reports it New; a
 * failed probe of a recorded one reports it Lost and removes it. OnRedetect empties that list and
 * rearms the timer through OnRefresh.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net;

using NORRIRA.Core.Synchronization;

using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Caltavel.Settings;
using NORRIRA.Equipment.Caltavel.Port;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Caltavel;
using NORRIRA.DataModel;

using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Caltavel.Extensions;

using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using System.Net.Sockets;
using System.Workflow.ComponentModel.Serialization;

namespace NORRIRA.Equipment.Caltavel
{
    public class CaltavelDetector : PeriodicDetector
    {
        /// <summary>
        /// Detection period in milliseconds that OnRefresh restores before arming the timer.
        /// </summary>
        private const int InitialDetectionInterval = 5000;
        private const int InfiniteDetectionInterval = -1;

        private readonly IMessageIdentificationManager messageIdentificationManager;

        private Thread receiverThread;
        private readonly ScannerIdentifier scannerIdentifier;

        /// <summary>
        /// Static, so every detector instance shares it; it holds the scanners already reported
        /// New, with their descriptors, so later sweeps neither report them twice nor fail to
        /// report them Lost.
        /// </summary>
        private static readonly List<ScannerConnectionInfo> ActiveScanners = new List<ScannerConnectionInfo>();


        /// <summary>
        /// The manager is kept only to be handed to each decoder that CreateDescriptors builds.
        /// </summary>
        public CaltavelDetector(IMessageIdentificationManager messageIdentificationManager, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            scannerIdentifier = new ScannerIdentifier();

            this.messageIdentificationManager = messageIdentificationManager;
        }

        protected override IEnumerator<ITask> OnDetect()
        {
            var settings = new CaltavelSettings();

            // pT receives the one-second timer tick for each broadcast address; pB is the other
            // branch of the choice, whose message goes to DoNothing.
            Port<DateTime> pT = new Port<DateTime>();
            Port<bool> pB = new Port<bool>();

            foreach (IPAddress uip in UniCastIPAddresses())
            {
                Handler<DateTime> pth = time =>
                {
                    Tracer.Write(TraceCategory.General | TraceCategory.Detection | TraceCategory.Runtime,
                                TraceEventType.Information,
                                "\r\nCall back handler in OnDetect()",
                                new object[] { });

                    string str = string.Format("Received delay callback {0} ac_DetectionPollTask",
                                               uip.ToString());

                    CaltavelPortLogger.WriteToFile(str);
                };

                // After one second the timer posts the current time to pT, so the choice below
                // completes and the loop moves on to the next broadcast address.
                Queue.EnqueueTimer(TimeSpan.FromMilliseconds(1000), pT);

                // Both receivers are non-persistent, so the choice runs the handler for whichever
                // port fires first, once, and drops the other receiver.
                yield return Arbiter.Choice(
                    Arbiter.Receive(false, pT, pth),
                    Arbiter.Receive(false, pB, DoNothing));
            }

            // Each scanner the settings name is asked who it is and what it can do (nothing called CreateDescriptors).
            foreach (ScannerConnectionInfo conInfo in IPAddresses())
            {
                // Yielding each task makes the sweep wait until one scanner's probe has finished
                // before it starts the next, so scanners are probed in list order.
                yield return new IterativeTask<ScannerConnectionInfo>(conInfo, CreateDescriptors);
            }
        }

        protected override void OnRedetect()
        {
            Tracer.Write(TraceCategory.General | TraceCategory.Detection | TraceCategory.Runtime,
               TraceEventType.Information,
               "\r\nStarted detection sweep (CaltavelDetector)... OnRedetect()",
               new object[] { });

            var log = "Calling OnRefresh";
            CaltavelPortLogger.WriteToFile(log);

            // After the list is cleared, CreateDescriptors treats every scanner as unknown.
            // Reachable scanners are therefore reported New again, and scanners known earlier that
            // now fail can no longer be reported Lost.
            ActiveScanners.Clear(); // keep it fresh

            OnRefresh();
        }


        protected override void OnRefresh()
        {
            Tracer.Write(TraceCategory.General | TraceCategory.Detection | TraceCategory.Runtime,
               TraceEventType.Information,
               "\r\nStarted OnRefresh()",
               new object[] { });

            var str = "called onrefresh";

            CaltavelPortLogger.WriteToFile(str);
            // set up the timer to post to the detector's ports in one second
            Interval = InitialDetectionInterval;
            // The interval is set back to five seconds before the timer posts to the base class's
            // Ports one second from now.
            Queue.EnqueueTimer(
                TimeSpan.FromMilliseconds(1000),
                Ports);
        }

        /// <summary>
        /// Despite its name, yields the IPv4 broadcast address of each unicast address on each
        /// interface that is up. It yields null when the address or mask cannot be read as a
        /// number.
        /// </summary>
        private IEnumerable<IPAddress> UniCastIPAddresses()
        {
            // Compute the broadcast addresses of the active interfaces
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            StringBuilder debugText = new StringBuilder();

            foreach (NetworkInterface nic in interfaces)
            {

                // Skip, if the interface is not active
                if (nic.OperationalStatus != OperationalStatus.Up)
                    continue;

                debugText.AppendFormat("Interface: {0}\r\n", nic.Description);

                UnicastIPAddressInformationCollection unicastIPCollection = nic.GetIPProperties().UnicastAddresses;

                foreach (UnicastIPAddressInformation unicastIP in unicastIPCollection)
                {
                    // We're using only IPv4 right now
                    if (unicastIP.IPv4Mask == null ||
                        unicastIP.Address.AddressFamily != AddressFamily.InterNetwork)
                        continue;

                    long? maskL = null;
                    long? sourceL = null;

                    try
                    {
                        // IPAddress.Address throws SocketException for a non-IPv4 address; the
                        // nulls left after a caught exception choose the null yield below.
                        maskL = unicastIP.IPv4Mask.Address;
                        sourceL = unicastIP.Address.Address;
                    }
                    catch (SocketException socketEx)
                    {
                        string outStr = "Invalid IP address format: ";
                        outStr += socketEx.Message;
                        CaltavelPortLogger.WriteToFile(outStr);
                    }

                    if (maskL != null && sourceL != null)
                    {
                        long broadcast = (~maskL.Value | sourceL.Value) & 0x00000000FFFFFFFF;
                        IPAddress uip = new IPAddress(broadcast);

                        yield return uip;
                    }
                    else
                    {
                        yield return null;
                    }

                }
            }
        }

        private IEnumerable<ScannerConnectionInfo> IPAddresses()
        {

            var settings = new CaltavelSettings();

            var str = "\r\nScannerIpList: " + settings.ScannerIPs;

            CaltavelPortLogger.WriteToFile(str);

            // Break up the semicolon separated list
            string[] resultingAddresses = settings.ScannerIPs.Split(';');

            // Iterate through IP addresses
            foreach (string ipAddressString in resultingAddresses)
            {
                var connectionInfo = new ScannerConnectionInfo();

                connectionInfo.IPandPort = ipAddressString + ":" + CaltavelSettings.DefaultPort;

                yield return connectionInfo;
            }
        }

        /// <summary>
        /// Probes one scanner through a decoder built over fresh descriptors, then updates
        /// ActiveScanners and the framework from the result. The finally block disposes the decoder
        /// even if the probe throws or the iterator is abandoned partway.
        /// </summary>
        private IEnumerator<ITask> CreateDescriptors(ScannerConnectionInfo conInfo)
        {
            CaltavelDetectViaDecoder caltavelDetectViaDecoder = null;

            try
            {
                // The descriptor for the channel that is "out of the wall", 
                // that is which message producers send interesting messages on
                CaltavelDescriptor serviceProviderDescriptor = new CaltavelDescriptor();

                // The producer itself need to have a main address, a descriptor associated with it
                CaltavelChannelDescriptor channelDescriptor = new CaltavelChannelDescriptor();

                caltavelDetectViaDecoder = new CaltavelDetectViaDecoder(
                    conInfo,
                    serviceProviderDescriptor,
                    (channelDescriptor).ProducerIdentity,
                    channelDescriptor,
                    messageIdentificationManager);

                var detectionStarted = false;

                // StartDetection runs on a background worker so the blocking probe does not hold a
                // dispatcher thread. The yield resumes this iterator only after the worker has
                // finished and set detectionStarted.
                yield return BackgroundWorkerRunner.RunAsync<EmptyValue>(
                    _ => { detectionStarted = caltavelDetectViaDecoder.StartDetection(); }).Receive();

                if (detectionStarted)
                {
                    // The descriptor is completed and stored on conInfo only the first time a
                    // scanner is seen, so a scanner already recorded produces no second New.
                    if (!CaltavelDetector.ActiveScanners.GetCreated(conInfo))
                    {
                        channelDescriptor.ScannerInformation = conInfo;

                        serviceProviderDescriptor.AddChannelDescriptor(channelDescriptor);
                        conInfo.Created = true;
                        conInfo.Descriptor = serviceProviderDescriptor;

                        CaltavelDetector.ActiveScanners.AddIfNotPresent(conInfo);

                        DetectionChange(DetectStatus.New, serviceProviderDescriptor);
                    }
                }
                else if (CaltavelDetector.ActiveScanners.IsInList(conInfo))
                {
                    string str = "Lost connection with Caltavel scanner at ";
                    str += conInfo.Address.ToString();

                    // The descriptor reported Lost is looked up from ActiveScanners rather than
                    // taken from the fresh one built for this probe.
                    DetectionChange(DetectStatus.Lost, CaltavelDetector.ActiveScanners.GetDescriptor(conInfo));
                    CaltavelPortLogger.WriteToFile(str);
                    CaltavelDetector.ActiveScanners.RemoveFromList(conInfo);
                }

                // Reached on success and on failure alike, so every probe is stopped before the
                // decoder is disposed.
                caltavelDetectViaDecoder.StopDetection();
            }
            finally
            {
                if (caltavelDetectViaDecoder != null)
                {
                    caltavelDetectViaDecoder.Dispose();
                    caltavelDetectViaDecoder = null; // Release decoder
                }
            }
        }

        /// <summary>
        /// Lets a calling iterator pause: yielding this task resumes the caller once the timer
        /// posts to the private port after the timeout.
        /// </summary>
        private IEnumerator<ITask> Sleep(TimeSpan timeout)
        {
            var port = new Port<DateTime>();

            Queue.EnqueueTimer(timeout, port);

            yield return port.Receive();
        }


        /// <summary>
        /// Handler for the pB branch of the choice in OnDetect; it ignores the value and only
        /// writes a trace line.
        /// </summary>
        private static void DoNothing(bool result)
        {
            Tracer.Write(TraceCategory.General | TraceCategory.Detection | TraceCategory.Runtime,
               TraceEventType.Information,
               "\r\nStarted DoNothing()",
               new object[] { });
        }
    }
}
