/*
 * Drops near-repeat LTE NAS messages from a transformation stream by replacing each with a
 * payload-less copy. OnTransform keeps the time and generated flag of the last message seen for
 * each identity in the fixed set. It asks TestIfThisMessageShouldBeRemoved whether the new message
 * falls inside the 10 ms limit. A removed message is rebuilt from its frame bytes and emitted
 * through the base class's generated-message path, and its original is withheld; otherwise the
 * original is forwarded unchanged. The per-identity state carries across every call on one
 * instance.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Shared
{
    /// <summary>
    /// A transformation message filter that filters out all available NAS EPS messages that appear too close to each other.
    /// </summary>
    public class EpsNasDuplicatesFilter : TransformationMessageFilter
    {
        /// <summary>
        /// This is a strict upper bound: a gap of exactly 10 ms or more keeps the message.
        /// </summary>
        private const int DeltaTimeLimit = 10; // Milliseconds
        /// <summary>
        /// Only identities in this set are tracked; any other message passes through without
        /// touching the timestamp map.
        /// </summary>
        private static readonly HashSet<MessageIdentity> AvailableNasMessages = new HashSet<MessageIdentity>()
        {
            MessageIdentity.LteNasApplicationServiceReject,
            MessageIdentity.LteNasApplicationServiceRequest,
            MessageIdentity.LteNasAttachAccept,
            MessageIdentity.LteNasAttachComplete,
            MessageIdentity.LteNasAttachReject,
            MessageIdentity.LteNasAttachRequest,
            MessageIdentity.LteNasAuthenticationFailure,
            MessageIdentity.LteNasAuthenticationRequest,
            MessageIdentity.LteNasAuthenticationResponse,
            MessageIdentity.LteNasCipheredNasMessage,
            MessageIdentity.LteNasComments,
            MessageIdentity.LteNasCsServiceNotificationRequest,
            MessageIdentity.LteNasDedicatedEpsBearerContextActivationAccept,
            MessageIdentity.LteNasDedicatedEpsBearerContextActivationReject,
            MessageIdentity.LteNasDedicatedEpsBearerContextActivationRequest,
            MessageIdentity.LteNasDedicatedEpsBearerContextModificationAccept,
            MessageIdentity.LteNasDedicatedEpsBearerContextModificationReject,
            MessageIdentity.LteNasDedicatedEpsBearerContextModificationRequest,
            MessageIdentity.LteNasDeRegistrationRequestUeOriginating,
            MessageIdentity.LteNasDeRegistrationRequestUeOriginatingAcceptance,
            MessageIdentity.LteNasDeRegistrationRequestUeTerminating,
            MessageIdentity.LteNasDeRegistrationRequestUeTerminatingAcceptance,
            MessageIdentity.LteNasDownlinkNasTransport,
            MessageIdentity.LteNasEmmInformation,
            MessageIdentity.LteNasEmmStatus,
            MessageIdentity.LteNasEsmInformationRequest,
            MessageIdentity.LteNasEsmInformationResponse,
            MessageIdentity.LteNasGutiReallocationComplete,
            MessageIdentity.LteNasGutiReallocationCommand,
            MessageIdentity.LteNasIdentityRequest,
            MessageIdentity.LteNasIdentityResponse,
            MessageIdentity.LteNasLegacyTauRequestRejectAutoChange,
            MessageIdentity.LteNasPdnConnectivityReject,
            MessageIdentity.LteNasPdnConnectivityRequest,
            MessageIdentity.LteNasSecurityModeCommand,
            MessageIdentity.LteNasSecurityModeComplete,
            MessageIdentity.LteNasSecurityModeReject,
            MessageIdentity.LteNasServiceRequest,
            MessageIdentity.LteNasTauReject,
            MessageIdentity.LteNasTauRequest,
            MessageIdentity.LteNasTauAccept,
            MessageIdentity.LteNasTauComplete,
            MessageIdentity.LteNasUplinkNasTransport,
            MessageIdentity.LteNasUplinkGenericNasTransport,
            MessageIdentity.LteNasDownlinkGenericNasTransport,
        };

        /// <summary>
        /// Ten-byte filler appended after the copied frame bytes of a removed message; it is shared
        /// by all instances and never modified here.
        /// </summary>
        private static readonly Data DummyL3Data = new Data(new byte[10]);

        /// <summary>
        /// Keyed by message identity: Item1 is the timestamp of the latest message with that
        /// identity, and Item2 is whether its context marked it as generated. Entries are never
        /// removed.
        /// </summary>
        private readonly Dictionary<MessageIdentity, Tuple<UtcTime, bool>> latestTimestampMap;
        /// <summary>
        /// Set once in the constructor. When true, two close messages count as duplicates only if
        /// at least one of them was generated.
        /// </summary>
        private readonly bool oneMessageMustBeGenerated;

        /// <summary>
        /// Creates a filter instance.
        /// </summary>
        /// <param name="manager">The IMessageIdentificationManager</param>
        /// <param name="producerIdentity">The producer identity of generated messages</param>
        /// <param name="oneMessageMustBeGenerated">If true, a message is only removed if it or its
        /// duplicate was generated</param>
        public EpsNasDuplicatesFilter(IMessageIdentificationManager manager, ProducerIdentity producerIdentity, bool oneMessageMustBeGenerated)
            : base(manager, producerIdentity)
        {
            // The map starts empty, so the first message of each identity is never removed.
            this.latestTimestampMap = new Dictionary<MessageIdentity, Tuple<UtcTime, bool>>();
            this.oneMessageMustBeGenerated = oneMessageMustBeGenerated;
        }

        /// <summary>
        /// Each message is compared with the immediately preceding message of the same identity,
        /// not with the first of a burst. With messages at 0, 6 and 12 ms, the second and third are
        /// both removed because each is within 10 ms of its predecessor. A negative delta, from an
        /// earlier timestamp, is also below the limit.
        /// </summary>
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            // Stays false unless a replacement was actually produced; that decides whether the
            // original is forwarded at the end.
            bool send = false;

            try
            {
                bool remove = false;
                DecodedMessage msg = obj as DecodedMessage;
                // Objects that are not decoded messages, or that lack a context, skip all tracking
                // and are forwarded as they are.
                if (msg != null && msg.Context != null)
                {
                    if (IsEpsNasMessage(msg.Identity))
                    {
                        Tuple<UtcTime, bool> previousMessage;

                        if (latestTimestampMap.TryGetValue(msg.Identity, out previousMessage))
                        {
                            TimeSpan delta = obj.UtcTime - previousMessage.Item1;

                            if (TestIfThisMessageShouldBeRemoved(delta, previousMessage.Item2, msg.Context.IsGenerated))
                            {
                                Tracer.Write(TraceCategory.Transformation, TraceEventType.Verbose, "Removed a message {0} because the message appeared too close to previous one. {1}.", msg.Identity, msg.UtcTime);

                                remove = true;
                            }
                        }

                        // Always update the latest timestamp map, even if the message is removed
                        latestTimestampMap[msg.Identity] = new Tuple<UtcTime, bool>(msg.UtcTime, msg.Context.IsGenerated);
                    }

                    if (remove)
                    {
                        // If a message is removed, we have to send it with an empty payload
                        DataFrame dataFrame = msg.Frame as DataFrame;
                        // If the frame is not a DataFrame, nothing is generated and the removed
                        // message is still forwarded as the original.
                        if (dataFrame != null)
                        {
                            // Decoding a message will ignore any extra bytes added to the data, so indicating that we have no payload is done like this
                            Data data = new Data(dataFrame.Data.ToArray(), msg.Context.PayloadStart / 8 + 1);
                            data.AddData(DummyL3Data);
                            // These three calls prepare the base state before AddGeneratedData,
                            // and SetTime passes the removed message's own timestamp.
                            EnsureProviderInstanceIdentity(msg);
                            SetTime(msg.UtcTime);
                            AddGeneratedData(GeneratedMessageType.Undefined, data);

                            // If the base returns no messages, send stays false and the original
                            // goes out after all.
                            send = SendGeneratedMessagesAndClear().Count > 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Transformation, TraceEventType.Warning, "Exception happened while processing message {0}. {1}", ex, obj.UtcTime);
                // The exception is rethrown after tracing, so neither the original nor a
                // replacement is sent for that object.
                throw;
            }

            // We only send the original message if we didn't transform it to an empty message
            if (!send)
            {
                SendOriginal(obj);
            }
        }

        /// <summary>
        /// Membership depends on identity alone, not on message contents.
        /// </summary>
        private static bool IsEpsNasMessage(IdentityRepository.MessageIdentity id)
        {
            return AvailableNasMessages.Contains(id);
        }

        /// <summary>
        /// With oneMessageMustBeGenerated true, two captured messages 3 ms apart are both kept,
        /// while a captured message 3 ms after a generated one is removed. With it false, both
        /// cases are removed.
        /// </summary>
        private bool TestIfThisMessageShouldBeRemoved(TimeSpan delta, bool previosMessageGenerated, bool latestMessageGenerated)
        {
            bool remove = delta.TotalMilliseconds < DeltaTimeLimit;
            if (this.oneMessageMustBeGenerated)
            {
                remove = remove && (previosMessageGenerated || latestMessageGenerated);
            }

            return remove;
        }
    }
}
