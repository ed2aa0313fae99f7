/*
 * Tallies link-layer bytes per direction from RTP, IP sniffer and intermediate IP sniffer
 * messages, and at one-second steps turns the pending totals into downlink/uplink throughput and
 * received/sent values. An iterator-based handler waits for a network connect, then repeatedly
 * chooses between a timeout, service information and traffic messages for as long as the service
 * stays active. Each traffic handler adds to the pending counters and then triggers a report
 * itself once its timestamp reaches the scheduled time, so reports can come from traffic before
 * the timer fires. A stop of the INFORMATION service clears the schedule and calls the
 * out-of-context creators, after which the handler waits for the next connect.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// This composer handles LinkLayerReceived and LinkLayerSent information elements
    /// </summary>
    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.IPSniffer)]
    [ComposerDependency(MessageIdentity.RtpPayloadType)]
    [ComposerDependency(MessageIdentity.IntermediateIPSniffer)]
    [ComposerDependency(MessageIdentity.NetworkConnect)]
    [ComposerDependency(MessageIdentity.NetworkConnectedWireless)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.INFORMATION)]
    [ComposerDependency(MessageIdentity.EventPropertyUInt32)]
    [ComposerDependency(MessageIdentity.EventPropertyText)]
    [ComposerDependency(MessageIdentity.EventPropertySInt32)]
    [ComposerDependency(MessageIdentity.EventPropertyUInt64)]
    [ComposerDependency(MessageIdentity.EventPropertyInvalidated)]
    [ComposerDependency(MessageIdentity.EventPropertyDeserializeFailure)]
    [ComposerDependency(MessageIdentity.EventReportedTriggeringCriteriaLogRecord)]
    [ComposerDependency(MessageIdentity.EventCommandTriggerCanceled)]
    [ComposerDependency(MessageIdentity.EventCommandTriggerDrive)]
    [ComposerDependency(MessageIdentity.EventCommandTriggerFileMarker)]
    [ComposerDependency(MessageIdentity.EventCommandTriggerLocalLog)]
    [ComposerDependency(MessageIdentity.EventCommandTriggerRemote)]
    [ComposerDependency(MessageIdentity.EventCommandReceived)]
    [ComposerDependency(MessageIdentity.EventCommandSessionEnd)]
    [ComposerDependency(MessageIdentity.EventCommandSessionStart)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallTerminated)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallFailure)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallSetup)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallDevicesCleared)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallDisconnected)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallReleased)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallDevicesOpened)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallConnected)]
    [ComposerDependency(MessageIdentity.EventReportedClickToConnectFailed)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallAcm)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallRtpSocketClosed)]
    [ComposerDependency(MessageIdentity.EventReportedCsCallRtpSocketOpened)]
    [ComposerDependency(MessageIdentity.EventReportedSipCallTerminated)]
    [ComposerDependency(MessageIdentity.EventReportedSipCallFailure)]
    [ComposerDependency(MessageIdentity.EventReportedSipProvisionalResponseResponse)]
    [ComposerDependency(MessageIdentity.EventReportedSipCallAckReceived)]
    [ComposerDependency(MessageIdentity.EventReportedSipCallStateUpdated)]
    [ComposerDependency(MessageIdentity.EventReportedPsSessionStateChanged)]
    [ComposerDependency(MessageIdentity.EventReportedAudioPathSwitch)]
    [ComposerDependency(MessageIdentity.EventReportedCsFailDetails)]
    [ComposerDependency(MessageIdentity.EventReportedCsEndDetails)]
    [ComposerDependency(MessageIdentity.EventReportedPsFailDetails)]
    [ComposerDependency(MessageIdentity.EventReportedPsEndDetails)]
    [ComposerDependency(MessageIdentity.EventReportedSipFailDetails)]
    [ComposerDependency(MessageIdentity.EventReportedSipEndDetails)]
    [ComposerDependency(MessageIdentity.EventPropertyString)]
    [ComposerDependency(MessageIdentity.EventPropertySInt64)]
    [ComposerDependency(MessageIdentity.EventPropertyDataUpdated)]
    public class LinkLayerInformationComposer : NORRIRA.InformationElement.LinkLayerInformationComposer
    {
        // Report step. It is used as the timeout span, as the offset for the first due time after
        // a connect, and as the increment when advancing the schedule.
        private const double UpdateIntervalInMilliseconds = 1000.0;
        // Keeps the inner receive loop running. A connect sets it; a service stop and the start of
        // each outer iteration clear it.
        private bool serviceActive;
        // Downlink bytes gathered since the last report. CreateInformationElements resets this to
        // zero bytes after each report.
        private FileSize bytesReceivedNotReported;
        private FileSize bytesSentNotReported;
        // Start of the current measurement window. Throughput is built from the pending bytes and
        // the time elapsed since this value.
        private UtcTime lastReportedTime;
        // Time the next report is due. It is null before the first connect and after a service
        // stop.
        private UtcTime timeToCreateInformationElements;

        protected override IComposerTask OnActivate()
        {
            // The iterator is driven step by step. Each yielded task suspends Handler until that
            // task completes.
            return new IterativeComposerTask(Handler);
        }

        protected override IComposer OnCreateDefault()
        {
            return new LinkLayerInformationComposer();
        }

        private IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // Cleared first, so the inner loop only runs after the blocking receive below has
                // seen a connect and set the flag again.
                serviceActive = false;

                // Blocks until a NetworkConnect arrives. Traffic before that point is not counted.
                yield return ComposerTaskBuilder.Receive<NetworkConnectMessage>(
                    msg => msg.IsMessage(MessageIdentity.NetworkConnect),
                    OnNetworkConnectMessage);

                do
                {
                    // Whichever alternative completes first runs its callback, and then the choice
                    // is rebuilt. A repeated NetworkConnect restarts the window without reporting.
                    // IP sniffer messages are matched by producer identity, not by message
                    // identity.
                    yield return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Timeout(
                            timeToCreateInformationElements, TimeSpan.FromMilliseconds(UpdateIntervalInMilliseconds), OnTimeout),
                        ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation),
                        ComposerTaskBuilder.Receive<NetworkConnectMessage>(msg => msg.IsMessage(MessageIdentity.NetworkConnect), OnNetworkConnectMessage),
                        ComposerTaskBuilder.Receive<IntermediateIPSnifferMessage>(msg => msg.IsMessage(MessageIdentity.IntermediateIPSniffer), OnIntermediateIPSnifferMessage),
                        ComposerTaskBuilder.Receive<RtpMessage>(msg => msg.IsMessage(MessageIdentity.RtpPayloadType), OnRtpMessage),
                        ComposerTaskBuilder.Receive<IPSnifferMessage>(msg => msg.ProducerIdentity == ProducerIdentity.IPSniffer, OnIpSnifferMessage));
                }
                while (serviceActive);
            }
        }

        private void OnTimeout(Timeout item)
        {
            // Only a timeout at or after the due time reports. An earlier timeout leaves the
            // schedule unchanged.
            if (item.UtcTime > timeToCreateInformationElements || item.UtcTime.Equals(timeToCreateInformationElements))
            {
                CreateInformationElements(item.UtcTime);
            }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                // Only Stop is handled. Every other service action is ignored.
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // A stop of any other service is ignored. Clearing serviceActive lets the do-while
            // exit after this callback, returning Handler to waiting for a connect.
            if (si.Identity == ServiceIdentity.INFORMATION)
            {
                serviceActive = false;
                timeToCreateInformationElements = null;
                lastReportedTime = null;

                // All four out-of-context creators receive the stop message's time.
                CreateReceivedOutOfContext(si.UtcTime);
                CreateSentOutOfContext(si.UtcTime);
                CreateThroughputDownlinkOutOfContext(si.UtcTime);
                CreateThroughputUplinkOutOfContext(si.UtcTime);
            }
        }

        private void OnNetworkConnectMessage(NetworkConnectMessage msg)
        {
            // A connect at time t starts a window at t with the first report due at t + 1 s.
            serviceActive = true;
            lastReportedTime = msg.UtcTime;
            timeToCreateInformationElements = msg.UtcTime.AddMilliseconds(UpdateIntervalInMilliseconds);
        }

        private void OnRtpMessage(RtpMessage msg)
        {
            // Bytes count only when decoding succeeds and a UDP packet length is present. The
            // due-time check below runs either way.
            if (msg.TryDecodeMessage())
            {
                uint bytes;
                if (msg.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.UdpPacketLength, out bytes))
                {
                    // A direction other than Downlink or Uplink adds nothing.
                    if (msg.Direction == MessageDirection.Downlink)
                    {
                        bytesReceivedNotReported += new FileSize(bytes, NORRIRA.DataModel.Unit.Byte);
                    }
                    else if (msg.Direction == MessageDirection.Uplink)
                    {
                        bytesSentNotReported += new FileSize(bytes, NORRIRA.DataModel.Unit.Byte);
                    }
                }
            }

            // Same at-or-after test as OnTimeout, so busy traffic can produce the report before
            // the timer does.
            if (msg.UtcTime > timeToCreateInformationElements || msg.UtcTime.Equals(timeToCreateInformationElements))
            {
                CreateInformationElements(msg.UtcTime);
            }
        }

        private void OnIpSnifferMessage(IPSnifferMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Downlink is tested first. A header direction of Downlink, or a message direction
                // of Downlink, books the packet as received even if the other source says Uplink.
                if ((msg.IpSnifferHeader.OptionalSnifferDirection != null && msg.IpSnifferHeader.OptionalSnifferDirection.Value == SnifferDirection.Downlink)
                    || msg.Direction == MessageDirection.Downlink)
                {
                    // Uses the header's real packet size in bytes.
                    bytesReceivedNotReported += new FileSize(msg.IpSnifferHeader.RealPacketSize, Unit.Byte);
                }
                else if ((msg.IpSnifferHeader.OptionalSnifferDirection != null && msg.IpSnifferHeader.OptionalSnifferDirection.Value == SnifferDirection.Uplink)
                    || msg.Direction == MessageDirection.Uplink)
                {
                    bytesSentNotReported += new FileSize(msg.IpSnifferHeader.RealPacketSize, Unit.Byte);
                }
            }

            if (msg.UtcTime > timeToCreateInformationElements || msg.UtcTime.Equals(timeToCreateInformationElements))
            {
                CreateInformationElements(msg.UtcTime);
            }
        }

        private void OnIntermediateIPSnifferMessage(IntermediateIPSnifferMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.Identity == MessageIdentity.IntermediateIPSniffer)
                {
                    // Received and Sent are added as given, with no direction test.
                    bytesReceivedNotReported += msg.Received;
                    bytesSentNotReported += msg.Sent;
                }
            }

            if (msg.UtcTime > timeToCreateInformationElements || msg.UtcTime.Equals(timeToCreateInformationElements))
            {
                CreateInformationElements(msg.UtcTime);
            }
        }

        private void CreateInformationElements(UtcTime msgTime)
        {
            // Worked case: 1.2 s since the last report with 150000 pending downlink bytes gives a
            // throughput built from 150000 bytes over 1.2 s.
            TimeSpan delta = msgTime - lastReportedTime;
            CreateThroughputDownlink(msgTime, new Throughput(bytesReceivedNotReported, delta));
            CreateThroughputUplink(msgTime, new Throughput(bytesSentNotReported, delta));

            // While the latest received element is in context, the new value is that total plus
            // the pending bytes. Otherwise the total starts over from the pending bytes alone.
            if (LatestLinkLayerReceived != null && LatestLinkLayerReceived.InContext)
            {
                CreateReceived(msgTime, LatestLinkLayerReceived.Value + bytesReceivedNotReported);
            }
            else
            {
                CreateReceived(msgTime, bytesReceivedNotReported.Clone());
            }
            // Pending bytes are reported, so the counter restarts from zero.
            bytesReceivedNotReported = new FileSize(0.0, NORRIRA.DataModel.Unit.Byte);

            // Uplink follows the same cumulative-or-restart rule as downlink above.
            if (LatestLinkLayerSent != null && LatestLinkLayerSent.InContext)
            {
                CreateSent(msgTime, LatestLinkLayerSent.Value + bytesSentNotReported);
            }
            else
            {
                CreateSent(msgTime, bytesSentNotReported.Clone());
            }
            bytesSentNotReported = new FileSize(0.0, NORRIRA.DataModel.Unit.Byte);

            // The next throughput window starts at this report.
            lastReportedTime = msgTime;

            // Make sure that time to create information elements has correct value after capture that is loaded
            // from a log-file and contains log with big time gaps between two consecutive logs.
            TimeSpan telapsedTime = (msgTime - timeToCreateInformationElements).Duration();
            // Uses the minutes component of the absolute gap between msgTime and the due time. For
            // example, a 3 min gap gives 3, and the schedule is reset to msgTime + 1 s.
            if (telapsedTime.Minutes > 1 || telapsedTime.Minutes < -1)
            {
                timeToCreateInformationElements = msgTime.AddMilliseconds(UpdateIntervalInMilliseconds);
            }

            // The loop always advances at least one step, then continues until the due time is not
            // before msgTime. For example, due 10.0 s with msgTime 12.5 s steps through 11 and 12
            // to 13.0 s. After a reset, the due time ends at msgTime + 2 s.
            do
            {
                timeToCreateInformationElements = timeToCreateInformationElements.AddMilliseconds(UpdateIntervalInMilliseconds);
            }
            while (timeToCreateInformationElements < msgTime);
        }
    }
}
