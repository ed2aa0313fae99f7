/*
 * Estimates downlink TCP packet loss by following sequence numbers per connection and publishing
 * the share of packets that arrived after a gap. The first decodable TCP message carrying one of
 * three service types fixes the current service type. Later messages of that type then update the
 * expected sequence number, kept per session, source port and destination port, along with the
 * received and lost counters. A value is published on a downlink SYN (zero), on FIN or RST, and
 * whenever the whole-second distance from the first such message changes. When the matching
 * service ends, the value goes out of context and that session's connections are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Data
{
    [ComposerDependency(MessageIdentity.TcpDownlink)]
    [ComposerDependency(MessageIdentity.TcpUplink)]
    [ComposerDependency(MessageIdentity.IPSnifferInjection)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.IPSnifferData)]
    [ComposerDependency(true)]
    [ComposerDependency(ServiceIdentity.HSPAPacketSwitched)]
    [ComposerDependency(ServiceIdentity.EPSBearerService)]
    [ComposerDependency(ServiceIdentity.FtpDownload)]
    [ComposerDependency(MessageIdentity.DemoMessage)]
    public class TcpPacketLossComposer : NORRIRA.InformationElement.TcpPacketLossComposer
    {
        /// <summary>
        /// Holds the next sequence number expected per directional connection, and an entry only
        /// appears after a downlink SYN. A missing entry makes OnTcpMessage treat the packet as a
        /// possible handshake.
        /// </summary>
        private readonly Dictionary<TcpConnectionId, uint> expectedSeqNoPerTcpConnection;

        /// <summary>
        /// Set by UpdateCurrentServiceType and cleared by Reset; while it is null, OnTcpMessage
        /// counts nothing and OnTimeout publishes nothing.
        /// </summary>
        private ServiceType? currentServiceType;

        private int totalReceivedPackets;

        private int totalPacketLosses;

        /// <summary>
        /// Time of the first message that set a service type; Reset leaves it set, so timeout
        /// seconds keep counting from that message.
        /// </summary>
        private DateTime? firstDateTime;

        /// <summary>
        /// Starts at 0, so no timeout fires while less than one whole second has passed since
        /// firstDateTime.
        /// </summary>
        private int lastTimespanValue;

        private static readonly Dictionary<ServiceType, ServiceIdentity> TypeToIdentityMap = new Dictionary<ServiceType, ServiceIdentity>
        {
            { ServiceType.WcdmaPacketSwitchedService, ServiceIdentity.HSPAPacketSwitched },
            { ServiceType.HSDSCSFTP, ServiceIdentity.FtpDownload },
            { ServiceType.LTEDataService, ServiceIdentity.EPSBearerService }
        };

        protected override IComposerTask OnActivate()
        {
            // The TCP predicate only checks the message identity and that the message decodes;
            // OnTcpMessage does the service-type check.
            return ComposerTaskBuilder.Multi(
                ComposerTaskBuilder.Receive<ServiceInformation>(static si => si.IsServiceInformation(), OnServiceInformation),
                ComposerTaskBuilder.Receive<TcpMessage>(IsInterestingTcpMessageOnCorrectService, OnTcpMessage),
                ComposerTaskBuilder.Receive<IIdentifiable>(CheckTimeout, OnTimeout));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TcpPacketLossComposer();
        }

        /// <summary>
        /// Returns true only for the message that fixes the service type, which is then treated as
        /// a handshake candidate and not measured.
        /// </summary>
        private bool UpdateCurrentServiceType(TcpMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.IsServiceTypeOrNone(ServiceType.WcdmaPacketSwitchedService, ServiceType.HSDSCSFTP, ServiceType.LTEDataService))
            {
                if (msg.IpSnifferHeader.OptionalServiceType.HasValue && !currentServiceType.HasValue)
                {
                    currentServiceType = msg.IpSnifferHeader.OptionalServiceType.Value;

                    if (!firstDateTime.HasValue)
                    {
                        firstDateTime = msg.UtcTime.Time;
                    }

                    HandleTcpHandshake(msg, GetTcpConnectionId(msg));
                    return true;
                }
            }

            return false;
        }

        private static bool IsInterestingTcpMessage(IIdentifiable msg)
        {
            return msg.IsMessage(MessageIdentity.IPSnifferData) || msg.IsMessage(MessageIdentity.TcpDownlink) || msg.IsMessage(MessageIdentity.TcpUplink) ||
                msg.IsMessage(MessageIdentity.IPSnifferInjection) || msg.IsMessage(MessageIdentity.DemoMessage);
        }

        private static bool IsInterestingTcpMessageOnCorrectService(IIdentifiable msg)
        {
            return IsInterestingTcpMessage(msg) && msg is TcpMessage tcpMessage && tcpMessage.TryDecodeMessage();
        }

        private void OnTcpMessage(TcpMessage msg)
        {
            // A message is measured only when the service type was fixed by an earlier message and
            // this message has that type or carries none.
            if (msg.TryDecodeMessage() && !UpdateCurrentServiceType(msg) && currentServiceType.HasValue && msg.IsServiceTypeOrNone(currentServiceType.Value))
            {
                var connectionId = GetTcpConnectionId(msg);
                var expectedSeqNo = GetExpectedSeqNo(connectionId);

                if (expectedSeqNo.HasValue)
                {
                    if (msg.IsSnifferDirectionDownlink)
                    {
                        // A sequence number ahead of the expected one means bytes were skipped, so
                        // one loss is counted and the expected number restarts after this segment.
                        // For example, expected 1000, SeqNo 1500, RealPacketSize 540 and
                        // HeaderLength 40 give 1500 + 540 - 40 = 2000.
                        if (expectedSeqNo < msg.TcpHeader.SeqNo)
                        {
                            // A FIN or RST ahead of the expected number is not counted, and
                            // HandleTcpTermination below then closes the connection.
                            if (!msg.IsControlBitSet(ControlBits.FIN) && !msg.IsControlBitSet(ControlBits.RST))
                            {
                                ++totalPacketLosses;
                                ++totalReceivedPackets;

                                SetExpectedSeqNo(connectionId, (uint)(msg.TcpHeader.SeqNo + msg.IpSnifferHeader.RealPacketSize - msg.TcpHeader.HeaderLength));
                            }
                        }
                        else if (expectedSeqNo == msg.TcpHeader.SeqNo)
                        {
                            // For an in-order segment with expected 1000, RealPacketSize 540 and
                            // HeaderLength 40, the expected number moves to 1500.
                            SetExpectedSeqNo(connectionId, (uint)(expectedSeqNo.Value + msg.IpSnifferHeader.RealPacketSize - msg.TcpHeader.HeaderLength));
                            ++totalReceivedPackets;
                        }
                        else
                        {
                            // A sequence number behind the expected one counts as received with no
                            // loss and leaves the expected number unchanged.
                            ++totalReceivedPackets;
                        }
                    }

                    // Runs for uplink and downlink messages on a tracked connection, so a FIN or
                    // RST in either direction ends the measurement.
                    HandleTcpTermination(msg, connectionId);
                }
                else
                {
                    // On an untracked connection, only a downlink SYN starts tracking it.
                    HandleTcpHandshake(msg, connectionId);
                }
            }
        }

        private static TcpConnectionId GetTcpConnectionId(TcpMessage msg)
        {
            return new TcpConnectionId(msg.SessionIdentity, msg.TcpHeader.SourcePort, msg.TcpHeader.DestPort);
        }

        private static TcpConnectionId GetTcpConnectionIdInOtherDirection(TcpMessage msg)
        {
            return new TcpConnectionId(msg.SessionIdentity, msg.TcpHeader.DestPort, msg.TcpHeader.SourcePort);
        }

        private uint? GetExpectedSeqNo(TcpConnectionId connectionId)
        {
            return expectedSeqNoPerTcpConnection.TryGetValue(connectionId, out var expectedSeqNo) ? expectedSeqNo : default(uint?);
        }

        private void SetExpectedSeqNo(TcpConnectionId connectionId, uint expectedSeqNo)
        {
            expectedSeqNoPerTcpConnection[connectionId] = expectedSeqNo;
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Acts only on the service mapped from the current type and only for actions other
            // than NoPreferredAction and Start, so the end of an unrelated service leaves the
            // measurement running.
            if (currentServiceType.HasValue && TypeToIdentityMap.TryGetValue(currentServiceType.Value, out var serviceIdentity) && serviceIdentity == si.Identity && si.Action != ServiceAction.NoPreferredAction && si.Action != ServiceAction.Start)
            {
                CreateTcpPacketLossOutOfContext(si.UtcTime);
                Reset();

                // Every key carries the session identity, so this drops that session's connections
                // in both directions.
                RemoveSessionIdentity(si.SessionIdentity);
            }
        }

        private void RemoveSessionIdentity(int sessionIdentity)
        {
            {
                // The keys are copied into a list first because a Dictionary cannot be changed
                // while it is being enumerated.
                var sessionIdentityToRemove = expectedSeqNoPerTcpConnection.Where(item => item.Key.SessionIdentity == sessionIdentity)
                                                                                        .Select(item => item.Key)
                                                                                        .ToList();

                foreach (var seqNo in sessionIdentityToRemove)
                {
                    expectedSeqNoPerTcpConnection.Remove(seqNo);
                }
            }
        }

        private void HandleTcpHandshake(TcpMessage msg, TcpConnectionId tcpConnection)
        {
            if (msg.IsSnifferDirectionDownlink && msg.IsControlBitSet(ControlBits.SYN))
            {
                CreateTcpPacketLoss(msg.UtcTime, PercentageValue.ZeroValue);
                // The SYN itself uses one sequence number, so SeqNo 999 makes 1000 the next
                // expected value.
                SetExpectedSeqNo(tcpConnection, msg.TcpHeader.SeqNo + 1);
            }
        }

        private void HandleTcpTermination(TcpMessage msg, TcpConnectionId tcpConnection)
        {
            if (msg.IsControlBitSet(ControlBits.FIN) || msg.IsControlBitSet(ControlBits.RST))
            {
                PercentageValue lossPercentage;
                // The loss-to-received ratio is passed with Unit.Percent, so 3 losses in 60
                // packets gives 0.05. When no packets were received, zero is published instead of
                // dividing by zero.
                CreateTcpPacketLoss(msg.UtcTime, lossPercentage = totalReceivedPackets == 0 ? PercentageValue.ZeroValue : new PercentageValue((double) totalPacketLosses / totalReceivedPackets, Unit.Percent));

                Reset();

                expectedSeqNoPerTcpConnection.Remove(tcpConnection);
                // The reverse key is removed as well, so both directions of the closed connection
                // stop being tracked.
                expectedSeqNoPerTcpConnection.Remove(GetTcpConnectionIdInOtherDirection(msg));
            }
        }

        private void Reset()
        {
            currentServiceType = null;
            totalReceivedPackets = 0;
            totalPacketLosses = 0;
        }

        private bool CheckTimeout(IIdentifiable iid)
        {
            if (IsInterestingTcpMessage(iid) && firstDateTime.HasValue)
            {
                // Takes the whole seconds since firstDateTime, so 0.4 s gives 0 and 2.1 s gives 2.
                // Math.Abs stops messages older than firstDateTime from producing negative values.
                int timespanValue = (int)Math.Floor(Math.Abs((iid.UtcTime.Time - firstDateTime.Value).TotalSeconds));

                if (timespanValue != lastTimespanValue)
                {
                    // The predicate records the new second itself, so OnTimeout runs once per
                    // change of the value, even when several seconds are skipped.
                    lastTimespanValue = timespanValue;
                    return true;
                }
            }

            return false;
        }

        private void OnTimeout(IIdentifiable iid)
        {
            if (currentServiceType.HasValue)
            {
                if (totalReceivedPackets > 0)
                {
                    CreateTcpPacketLoss(iid.UtcTime, new PercentageValue((double) totalPacketLosses / totalReceivedPackets, Unit.Percent));
                }
                else
                {
                    CreateTcpPacketLoss(iid.UtcTime, PercentageValue.ZeroValue);
                }

                // Only the counters restart, while the service type and expected sequence numbers
                // are kept. Each timeout therefore reports the packets seen since the previous
                // timeout or reset.
                totalPacketLosses = 0;
                totalReceivedPackets = 0;
            }
        }

        public TcpPacketLossComposer()
        {
            expectedSeqNoPerTcpConnection = new Dictionary<TcpConnectionId, uint>();
        }

        /// <summary>
        /// Tuple supplies value equality and hashing, so keys built from the same session and ports
        /// find the same dictionary entry.
        /// </summary>
        private class TcpConnectionId : Tuple<int, uint, uint>
        {
            public TcpConnectionId(int sessionIdentity, uint sourcePort, uint destinationPort) : base(sessionIdentity, sourcePort, destinationPort)
            {
            }

            public int SessionIdentity
            {
                get { return Item1; }
            }
        }
    }
}
