/*
 * Detects PCTEL devices on a serial port by trying baud rates in turn and posting a filled
 * descriptor, or null, to the caller's response port. OnDetect first drops devices whose id
 * matches a blocked substring, then loads baud rates from settings named after the identifier. For
 * each candidate rate it creates an inquiry requester on a background worker, waits for one
 * inquiry reply, and closes the requester. The first rate whose reply fills the descriptor is
 * saved as last used for that port and ends the search. Two subclasses only fix the identifier.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Settings;
using System.Linq;
using NORRIRA.Core.Synchronization;
using Message = NORRIRA.Equipment.PCTEL.Application.Message;

namespace NORRIRA.Equipment.PCTEL.Detector
{

    public abstract class PctelManualDetector : ManualDetector
    {
        private readonly PctelIdentifier identifier;
        /// <summary>
        /// Kept in a field, not a local, so OnDispose can dispose the requester from the latest
        /// attempt if the detector is disposed.
        /// </summary>
        private InquiryRequester inquiryRequester;
        /// <summary>
        /// ContinueDetect checks the device id against these substrings with a case-sensitive
        /// Contains.
        /// </summary>
        private readonly string[] avoidPortNames = new[] { "VID_04DD", "VID_0528", "VID_18D1" };

        /// <summary>
        /// Virtual and internal so the requester can be replaced without opening a real channel; it
        /// may return null, which OnDetect treats as a failed attempt at that rate.
        /// </summary>
        internal virtual InquiryRequester CreateInquiryRequester(ScanChannelDescriptor channelDescriptor)
        {
            return InquiryRequester.Create(channelDescriptor);
        }

        protected PctelManualDetector(PctelIdentifier identifier, IEnhancedDetectorInformation enhancedDetectorInformation)
            : base(enhancedDetectorInformation)
        {
            this.identifier = identifier;
        }

        /// <summary>
        /// Written: the properties 073's module sets on the manual detectors it registers; they stood nowhere, and
        /// nothing here reads them.
        /// </summary>
        public string ApplicationKey { get; set; }

        public string Equipment { get; set; }

        /// <summary>
        /// Every exit posts exactly one value to responsePort, so the caller's receive always
        /// completes; null means nothing was detected.
        /// </summary>
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            var descriptor = default(PctelDescriptor);

            if (!ContinueDetect(deviceInformation))
            {
                Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Information, "Device is excluded from detection, cancel detection");
                responsePort.Post(descriptor);
                yield break;
            }

            Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Information, "PctelDetector.OnDetect");

            string settingsName;
            switch (identifier)
            {
                case PctelIdentifier.LX:
                    settingsName = "LX";
                    break;
                case PctelIdentifier.Pct:
                    settingsName = "Pct";
                    break;
                default:
                    settingsName = string.Empty;
                    break;
            }

            var detectorSettings = new DetectorSettings(settingsName);
            // Without configured rates there is nothing to try, so null is posted at once.
            if (detectorSettings.DetectorBaudRates.Count == 0)
            {
                Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Error, "No PctelInfo found, cancel detection");
                responsePort.Post(null);
                yield break;
            }

            var portName = deviceInformation.Channels[0].PortName;
            Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Information, "The device: {0} is connected to {1} COM port", ((Term)portName).Content, settingsName);

            // Example: rates {57600, 9600} with last used 57600: the first pass tries 57600 before
            // the list is read; if that fails, the next entry equal to 57600 is skipped and 9600
            // is tried. With last used 0, entries are tried in list order.
            var baudRate = detectorSettings.GetLastUsedBaudRate(portName);
            var newBaudRate = baudRate;
            foreach (var tempBaudRate in detectorSettings.DetectorBaudRates)
            {
                // Zero marks "take the next list entry"; a nonzero value here is the last-used
                // rate on the first pass only.
                if (newBaudRate == 0)
                {
                    newBaudRate = tempBaudRate;
                    if (newBaudRate == baudRate)
                    {
                        newBaudRate = 0;
                        continue;
                    }
                }

                descriptor = new PctelDescriptor(portName, newBaudRate, identifier);
                var channelDescriptor = descriptor.ScanChannelDescriptor;

                var inquiryMessageResponsePort = new Port<Message>();
                // The empty Receive only suspends the iterator until the requester has been
                // created off the dispatcher thread.
                yield return BackgroundWorkerRunner.RunAsync<bool>(val => { inquiryRequester = CreateInquiryRequester(channelDescriptor); }).Receive(val => { });

                if (inquiryRequester == null)
                {
                    Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Warning, "Could not create the inquiry requester");
                    descriptor = null;
                }
                else
                {
                    // Runs the inquiry exchange, which posts its reply to the port received on the
                    // next step.
                    yield return new IterativeTask<Port<Message>>(inquiryMessageResponsePort, inquiryRequester.GetInquiryMessage);

                    // The lambda writes the captured descriptor, so setting it to null here makes
                    // the check after the attempt move on to the next rate.
                    yield return inquiryMessageResponsePort.Receive(message =>
                    {
                        var pctelMessage = message as IInquiryMessage;
                        if (pctelMessage != null)
                        {
                            try
                            {
                                // Only LX and Pct replies are accepted; any other identifier
                                // counts as a failure at this rate.
                                if (pctelMessage.PctelIdentifier == PctelIdentifier.LX || pctelMessage.PctelIdentifier == PctelIdentifier.Pct)
                                    descriptor.Update(pctelMessage);
                                else
                                {
                                    Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Critical, "The device: {0} doesn't belong to a known pctel instance {1}", portName, pctelMessage.PctelIdentifier);
                                    descriptor = null;
                                }
                            }
                            catch (ArgumentException ex)
                            {
                                descriptor = null;
                                Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Warning, ex.ToString());
                            }
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Information, "The response is not an inquiry message");
                            descriptor = null;
                        }
                    });

                    // Closed after each attempt so the port is free before the next rate opens it.
                    inquiryRequester.Close();
                }

                if (descriptor != null)
                {
                    // Saved so the next detection on this port tries this rate first.
                    detectorSettings.UpdateLastUsed(portName, newBaudRate);
                    break;
                }

                // Forces the next pass to take its rate from the list.
                newBaudRate = 0;
            }

            Tracer.Write(TraceCategory.ModuleInformation, TraceEventType.Information, "PctelDetector.OnDetect finished");
            // Holds null if every rate failed or was skipped.
            responsePort.Post(descriptor);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && inquiryRequester != null)
                inquiryRequester.Dispose();
        }

        private bool ContinueDetect(DeviceInformation deviceInformation)
        {
            // True only when the device id contains none of the listed substrings.
            return avoidPortNames.All(portName => !deviceInformation.DeviceId.Contains(portName));
        }
    }

    /// <summary>
    /// Reads the "LX" settings and tags descriptors with the LX identifier.
    /// </summary>
    public class DetectorLX : PctelManualDetector
    {
        public DetectorLX(IEnhancedDetectorInformation enhancedDetectorInformation) : base(PctelIdentifier.LX, enhancedDetectorInformation) { }
    }

    /// <summary>
    /// Reads the "Pct" settings and tags descriptors with the Pct identifier.
    /// </summary>
    public class DetectorPct : PctelManualDetector
    {
        public DetectorPct(IEnhancedDetectorInformation enhancedDetectorInformation) : base(PctelIdentifier.Pct, enhancedDetectorInformation) { }
    }
}
