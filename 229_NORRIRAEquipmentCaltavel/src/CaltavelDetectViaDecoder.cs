/*
 * Detects a Caltavel scanner over its port and fills in its descriptors from the replies. The
 * constructor opens the port. StartDetection subscribes OnPortData, activates the port, then sends
 * an active-module query, a base-module-info request and a capabilities request in turn, waiting
 * on the shared scannerReplied event after each of the last two. OnPortData runs on every port
 * data event and passes each frame through the identifiers obtained for the producer. It writes
 * the revision and serial number into the equipment descriptor, or protocol bands into the channel
 * descriptor's capabilities, then signals the event. StopDetection and OnDispose undo the
 * subscription, the activation and the port ownership.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;

using CaltavelDecoderMessages = NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.Equipment.Caltavel.LogBuilders;
namespace NORRIRA.Equipment.Caltavel
{
    class CaltavelDetectViaDecoder : IDisposableImpl
    {
        IList<IMessageIdentifier> messageIdentifiers = null;
        IMessageIdentificationManager messageIdentificationManager = null;
        ProducerIdentity producerIdentity;
        Port.CaltavelPort caltavelPort = null;
        /// <summary>
        /// Signalled by OnPortData after a base-module-info or capabilities reply decodes.
        /// StartDetection waits on it and resets it between the two requests, so the second wait
        /// needs a fresh reply.
        /// </summary>
        ManualResetEvent scannerReplied;
        CaltavelDescriptor equipmentDescriptor;
        CaltavelChannelDescriptor channelDescriptor;

        /// <summary>
        /// Records whether the port was already active when StartDetection ran. StopDetection tears
        /// down only when this is false, so a port found active is left as it was.
        /// </summary>
        bool scannerIsActive;

        internal CaltavelDetectViaDecoder(ScannerConnectionInfo connectionInfo, CaltavelDescriptor equipmentDescriptor, ProducerIdentity producerIdentity, CaltavelChannelDescriptor channelDescriptor, IMessageIdentificationManager messageIdentificationManager)
        {
            scannerReplied = new ManualResetEvent(false);
            this.messageIdentificationManager = messageIdentificationManager;

            try
            {
                this.caltavelPort = new Port.CaltavelPort(connectionInfo);

                this.producerIdentity = producerIdentity;
                this.equipmentDescriptor = equipmentDescriptor;
                this.channelDescriptor = channelDescriptor;
            }
            catch
            {
                // If construction fails after the port was assigned, the port is disposed before
                // the exception is rethrown, so no opened port is left behind.
                if (this.caltavelPort != null)
                {
                    this.caltavelPort.Dispose();
                    this.caltavelPort = null;
                }

                throw;
            }
        }

        /// <summary>
        /// Returns true when the port was already active, or when both the base-module-info and
        /// capabilities replies arrive within 2000 ms each. Any write that reports zero bytes, or
        /// any timeout, leaves the result false.
        /// </summary>
        public bool StartDetection()
        {
            bool bRet = false;

            scannerIsActive = caltavelPort.IsActivated;

            if (caltavelPort != null && !scannerIsActive)
            {
                // Subscribed before Activate so a reply arriving right after activation is not
                // missed.
                caltavelPort.PortData += new EventHandler<Port.PortDataEventArgs>(OnPortData);
                caltavelPort.Activate();

                if (caltavelPort.IsActivated && messageIdentificationManager != null)
                {
                    // Loaded before any request is written, because OnPortData ignores data while
                    // this list is null.
                    this.messageIdentifiers = this.messageIdentificationManager.GetIdentifiers(this.producerIdentity);

                    Messages.QueryActiveModules query = new Messages.QueryActiveModules();
                    if (caltavelPort.Write(query.Request) > 0)
                    {
                        // A fixed 200 ms pause between the active-module query and the next
                        // request; no reply to the query is awaited.
                        System.Threading.Thread.Sleep(200);

                        Messages.GetBaseModuleInfo request = new Messages.GetBaseModuleInfo();
                        if (caltavelPort.Write(request.Request) > 0)
                        {
                            if (scannerReplied.WaitOne(2000, false))
                            {
                                // Reset so the capabilities wait below is not satisfied by the
                                // signal already given for the base module info.
                                scannerReplied.Reset();

                                Messages.CapabilitiesRequest capReq = new Messages.CapabilitiesRequest();
                                if (caltavelPort.Write(capReq.Request) > 0)
                                {
                                    if (scannerReplied.WaitOne(2000, false))
                                    {
                                        bRet = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The port was already active, so detection counts as successful without sending
                // any request.
                if (scannerIsActive)
                    bRet = true;
            }
        
            return bRet;
        }

        public void StopDetection()
        {
            if (!scannerIsActive)
            {
                // Removing a newly constructed delegate works because delegate equality compares
                // the target and the method.
                caltavelPort.PortData -= new EventHandler<Port.PortDataEventArgs>(OnPortData);
                caltavelPort.Deactivate();
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.messageIdentificationManager = null;

                this.messageIdentifiers = null;

                if (this.caltavelPort != null)
                {
                    this.caltavelPort.Dispose();
                    this.caltavelPort = null;
                }
            }
        }

        private void OnPortData(object sender, Port.PortDataEventArgs args)
        {
            Port.PortDataEventArgs arg = args as Port.PortDataEventArgs;
            if (arg != null)
            {
                // Data that arrives before the identifier list is loaded is ignored.
                if (this.messageIdentifiers != null)
                {
                    foreach (IMessageIdentifier id in this.messageIdentifiers)
                    {
                        // Each identifier is asked twice per frame, once per expected response
                        // type. An identifier that returns neither type leaves the descriptors
                        // unchanged.
                        CaltavelDecoderMessages.CaltavelGetBaseModuleInfoResponse response = id.IdentifyMessage(new LogFrame(LogFrame.ResponseReportHeader, arg.Data)) as CaltavelDecoderMessages.CaltavelGetBaseModuleInfoResponse;
                        if (response != null)
                        {
                            if (response.TryDecodeMessage())
                            {
                                this.equipmentDescriptor.Revision = response.HardwareRevision.ToString();
                                this.equipmentDescriptor.RecurringIdentity = response.SerialNumber.ToString();
                                scannerReplied.Set();
                            }
                        }

                        CaltavelDecoderMessages.CaltavelCapabilitiesResponse capResp = id.IdentifyMessage(new LogFrame(LogFrame.ResponseReportHeader, arg.Data)) as CaltavelDecoderMessages.CaltavelCapabilitiesResponse;
                        if (capResp != null)
                        {
                            if (capResp.TryDecodeMessage())
                            {
                                // techSupported is a bit set: 1024 marks spectrum, 16 Wimax, 1
                                // Gsm, 2 Cdma and 512 LTE. For example, 1027 = 1024 + 2 + 1 sets
                                // HasSpectrum and adds the bands to Gsm and Cdma.
                                if ((capResp.techSupported & 1024ul) > 0)
                                {
                                    channelDescriptor.ScannerCapabilities.HasSpectrum = true;
                                }

                                if ((capResp.techSupported & 16ul) > 0)
                                {
                                    // Every flagged protocol gets the same band list: the first
                                    // NumBands entries of BandInfoStruct, each cast to
                                    // CaltavelBand.
                                    for (int i = 0; i < capResp.NumBands; i++)
                                    {
                                        channelDescriptor.ScannerCapabilities.SetProtocolAddBand(NORRIRA.Equipment.Caltavel.Enum.Protocol.Wimax, (NORRIRA.Equipment.Caltavel.Enum.CaltavelBand)capResp.BandInfoStruct[i].BandId);
                                    }
                                }

                                if ((capResp.techSupported & 1ul) > 0)
                                {
                                    for (int i = 0; i < capResp.NumBands; i++)
                                    {
                                        channelDescriptor.ScannerCapabilities.SetProtocolAddBand(NORRIRA.Equipment.Caltavel.Enum.Protocol.Gsm, (NORRIRA.Equipment.Caltavel.Enum.CaltavelBand)capResp.BandInfoStruct[i].BandId);
                                    }
                                }

                                if ((capResp.techSupported & 2ul) > 0)
                                {
                                    for (int i = 0; i < capResp.NumBands; i++)
                                    {
                                        channelDescriptor.ScannerCapabilities.SetProtocolAddBand(NORRIRA.Equipment.Caltavel.Enum.Protocol.Cdma, (NORRIRA.Equipment.Caltavel.Enum.CaltavelBand)capResp.BandInfoStruct[i].BandId);
                                    }
                                }

                                if ((capResp.techSupported & 512ul) > 0)
                                {
                                    for (int i = 0; i < capResp.NumBands; i++)
                                    {
                                        channelDescriptor.ScannerCapabilities.SetProtocolAddBand(NORRIRA.Equipment.Caltavel.Enum.Protocol.LTE, (NORRIRA.Equipment.Caltavel.Enum.CaltavelBand)capResp.BandInfoStruct[i].BandId);
                                    }
                                }

                                // Signalled only after a successful decode; a frame that fails to
                                // decode leaves StartDetection waiting until its timeout.
                                scannerReplied.Set();
                            }
                        }
                    }
                }
            }
        }
    }
}
