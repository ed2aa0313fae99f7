/*
 * Detects repeats of the listed EPS NAS message identities that arrive less than DeltaTimeLimit
 * milliseconds apart and replaces each repeat with a generated DuplicateFrames message.
 * OnTransform keeps the last seen time for each identity in latestTimestampMap and compares the
 * incoming message against it. When a repeat is a DecodedMessage over a DataFrame, a new payload
 * is built from the frame bytes plus DummyL3Data and sent as generated output. In every other
 * case, including when nothing is generated, the original message is passed on unchanged.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Altair
{
    public class EpsNasDuplicatesFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Threshold in milliseconds for the gap between two messages of the same identity. It also
        /// sets the length of DummyL3Data, so changing it changes the number of appended bytes.
        /// </summary>
        private const int DeltaTimeLimit = 10;

        /// <summary>
        /// Only messages whose identity is in this set are timed; any other identity, and any
        /// object that is not a Message, goes straight through to SendOriginal.
        /// </summary>
        private static readonly HashSet<MessageIdentity> NasMessageFilterList = new HashSet<MessageIdentity>
        {
            MessageIdentity.L3EpsNasMessageContainer_Uplink, MessageIdentity.L3EpsSendIdentityResponse, MessageIdentity.L3EpsEmmSendServiceReject, MessageIdentity.L3EpsEmmSendAuthenticationRequest,
            MessageIdentity.L3EpsEmmSendAuthenticationResponse, MessageIdentity.L3EpsEmmSendDetachAccept, MessageIdentity.L3EpsEmmSendDetachRequest, MessageIdentity.L3EpsEmmSendIdentityRequest,
            MessageIdentity.L3EpsEmmSendSecurityModeCommand, MessageIdentity.L3EpsEmmSendSecurityModeComplete, MessageIdentity.L3EpsEmmSendSecurityModeReject, MessageIdentity.L3EpsEmmSendServiceRequest,
            MessageIdentity.L3EpsEmmSendTrackingAreaUpdateAccept, MessageIdentity.L3EpsEmmSendTrackingAreaUpdateRequest, MessageIdentity.L3EpsEsmSendActivateDefaultEpsBearerContextAccept,
            MessageIdentity.L3EpsEsmSendActivateDefaultEpsBearerContextRequest, MessageIdentity.L3EpsEsmSendActivateDedicatedEpsBearerContextRequest, MessageIdentity.L3EpsEsmSendBearerResourceAllocationReject,
            MessageIdentity.L3EpsEsmSendBearerResourceAllocationRequest, MessageIdentity.L3EpsEsmSendBearerResourceModificationRequest, MessageIdentity.L3EpsEmmSendAttachRequest,
            MessageIdentity.L3EpsEsmSendDeactivateEpsBearerContextAccept, MessageIdentity.L3EpsEsmSendDeactivateEpsBearerContextRequest, MessageIdentity.L3EpsEsmSendEsmInformationRequest,
            MessageIdentity.L3EpsEsmSendModifyEpsBearerContextAccept, MessageIdentity.L3EpsEsmSendModifyEpsBearerContextRequest, MessageIdentity.L3EpsEsmSendPdnConnectivityReject,
            MessageIdentity.L3EpsEsmSendPdnConnectivityRequest, MessageIdentity.L3EpsEsmSendPdnDisconnectReject, MessageIdentity.L3EpsEsmSendPdnDisconnectRequest,
            MessageIdentity.L3EpsEsmSendProtocolConfigurationOptions, MessageIdentity.L3EpsNasMessageContainer_Downlink, MessageIdentity.L3EpsEmmSendAttachAccept,
            MessageIdentity.L3EpsEmmSendAttachComplete, MessageIdentity.L3EpsEmmSendGutiReallocationCommand, MessageIdentity.L3EpsEmmSendGutiReallocationComplete,
            MessageIdentity.L3EpsEmmSendAttachReject, MessageIdentity.L3EpsEmmSendAuthenticationReject, MessageIdentity.L3EpsEmmSendAuthenticationFailure,
            MessageIdentity.L3EpsEmmSendEmmInformation, MessageIdentity.L3EpsEmmSendEmmStatus, MessageIdentity.L3EpsEmmSendExtendedServiceRequest,
            MessageIdentity.L3EpsEmmSendTrackingAreaUpdateComplete, MessageIdentity.L3EpsEmmSendTrackingAreaUpdateReject, MessageIdentity.L3EpsEsmSendActivateDefaultEpsBearerContextReject,
            MessageIdentity.L3EpsEsmSendActivateDedicatedEpsBearerContextAccept, MessageIdentity.L3EpsEsmSendActivateDedicatedEpsBearerContextReject, MessageIdentity.L3EpsEsmSendEsmInformationResponse,
            MessageIdentity.L3EpsEsmSendEsmStatus, MessageIdentity.L3EpsEsmSendModifyEpsBearerContextReject
        };

        /// <summary>
        /// Fixed static buffer of DeltaTimeLimit bytes, shared by all instances and appended to
        /// every generated duplicate payload.
        /// </summary>
        private static readonly Data DummyL3Data = new Data(new byte[DeltaTimeLimit]);

        /// <summary>
        /// Per-instance state keyed by identity; it holds at most one entry per identity in
        /// NasMessageFilterList, since only those identities are stored.
        /// </summary>
        private readonly Dictionary<MessageIdentity, UtcTime> latestTimestampMap = new Dictionary<MessageIdentity, UtcTime>();

        public EpsNasDuplicatesFilter(IMessageIdentificationManager messageIdentificationManager) : base(messageIdentificationManager, ProducerIdentity.TransformationAltairProvider) { }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            var generated = false;
            var shouldProcess = false;
            var msg = obj as Message;
            if (msg != null && IsNasMessageList(msg.Identity))
            {
                if (latestTimestampMap.TryGetValue(msg.Identity, out UtcTime oldTime))
                {
                    // Example: a stored time of t and an arrival at t+4 ms give 4 < 10, so the
                    // message is a repeat; an arrival at t+10 ms is not. A time earlier than the
                    // stored one gives a negative gap and also counts as a repeat.
                    if ((obj.UtcTime - oldTime).TotalMilliseconds < DeltaTimeLimit)
                    {
                        shouldProcess = true;
                    }
                }

                // Updated on every matching message, repeat or not, so each message is compared
                // with the previous message of its identity rather than with the first message of
                // a burst.
                latestTimestampMap[msg.Identity] = msg.UtcTime;
            }

            if (shouldProcess)
            {
                var mergedMsg = obj as DecodedMessage;
                if (mergedMsg != null)
                {
                    var dataFrame = mergedMsg.Frame as DataFrame;
                    if (dataFrame != null)
                    {
                        // The second argument is Context.PayloadStart divided by 8 with integer
                        // division, plus one; for example, 44 gives 5 + 1 = 6.
                        var fakeDataFrame = new Data(dataFrame.Data.ToArray(), mergedMsg.Context.PayloadStart / 8 + 1);
                        fakeDataFrame.AddData(DummyL3Data);
                        EnsureProviderInstanceIdentity(mergedMsg);

                        AddGeneratedData(GeneratedMessageType.DuplicateFrames, fakeDataFrame);
                        SetTime(mergedMsg.UtcTime);

                        // The original is suppressed only when at least one generated message was
                        // actually sent; if the returned list is empty, the original still goes
                        // out below.
                        if (SendGeneratedMessagesAndClear().Count > 0)
                        {
                            generated = true;
                        }
                    }
                }
            }

            if (!generated)
            {
                SendOriginal(obj);
            }
        }

        private static bool IsNasMessageList(MessageIdentity id)
        {
            return NasMessageFilterList.Contains(id);
        }
    }
}
