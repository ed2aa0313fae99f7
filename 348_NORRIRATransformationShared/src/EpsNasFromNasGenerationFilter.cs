/*
 * Extracts the ESM message carried inside LTE NAS attach request, accept, complete and reject
 * messages and emits it as a new generated message alongside the original. OnTransform always
 * forwards the original first and returns early for other identities. For the four attach types it
 * casts to the matching decoded type, decodes it and appends the container's NAS payload through
 * ExtractNasBytes. Any bytes found are queued under a direction-dependent generated type and
 * flushed through SendGeneratedMessagesAndClear.
 */
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Transformation.Shared
{
    /// <summary>
    /// Transformation filter for generated LTE NAS messages.
    /// 这个过滤器会把LTE NAS的ATTACH REQUEST、ATTACH ACCEPT、ATTACH COMPLETE、ATTACH REJECT中携带的LTE NAS消息提取出来。
    /// </summary>
    public class EpsNasFromNasGenerationFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Initializes a new instance of EpsNasFromNasGenerationFilter.
        /// </summary>
        /// <param name="manager">Message identification manager</param>
        public EpsNasFromNasGenerationFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.Transformation_UlApplicationToLteNasFromNasGeneration)
        {
        }

        /// <summary>
        /// The original is sent before any checks, so it goes out even if decoding or a cast below
        /// throws.
        /// </summary>
        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            // Send the original message
            SendOriginal(obj);

            // Any identity other than the four attach messages leaves here, after the original has
            // been sent, without calling the generated-message flush.
            if (!obj.IsMessage(IdentityRepository.MessageIdentity.LteNasAttachRequest)
                && !obj.IsMessage(IdentityRepository.MessageIdentity.LteNasAttachAccept)
                && !obj.IsMessage(IdentityRepository.MessageIdentity.LteNasAttachComplete)
                && !obj.IsMessage(IdentityRepository.MessageIdentity.LteNasAttachReject))
                return;

            DecodedMessage msg = obj as DecodedMessage;
            // An attach identity on an object that is not a DecodedMessage still goes through the
            // flush before returning.
            if (msg == null)
            {
                base.SendGeneratedMessagesAndClear();
                return;
            }

            List<byte> messageBytes = new List<byte>();

            // Each branch casts to the concrete type for its identity, so the object must be of
            // that type.
            if (obj.IsMessage(IdentityRepository.MessageIdentity.LteNasAttachAccept))
            {
                // Add generated message from Attach Accept.
                AttachAccept attachAccept = (AttachAccept)msg;
                // A message that fails to decode contributes no bytes, so nothing is generated for
                // it.
                if (attachAccept.TryDecodeMessage())
                {
                    ExtractNasBytes(attachAccept.EsmMessageContainer, messageBytes);
                }
            }
            else if (obj.IsMessage(IdentityRepository.MessageIdentity.LteNasAttachComplete))
            {
                // Add generated message from Attach Complete.
                AttachComplete attachComplete = (AttachComplete)msg;
                if (attachComplete.TryDecodeMessage())
                {
                    ExtractNasBytes(attachComplete.EsmMessageContainer, messageBytes);
                }            
            }
            else if (obj.IsMessage(IdentityRepository.MessageIdentity.LteNasAttachReject))
            {
                // Add generated message from Attach Reject.
                DecodedMessage attachReject = msg;
                // Here the cast to AttachReject happens only after decoding succeeds. Its
                // container is optional and is checked for null before extraction.
                if (attachReject.TryDecodeMessage())
                {
                    AttachReject extendedAttachReject = (AttachReject)attachReject;
                    if (extendedAttachReject.OptionalEsmMessageContainer != null)
                    {
                        ExtractNasBytes(extendedAttachReject.OptionalEsmMessageContainer, messageBytes);
                    }
                }
            }
            else if (obj.IsMessage(IdentityRepository.MessageIdentity.LteNasAttachRequest))
            {
                // Add generated message from Attach Request.
                AttachRequest attachRequest = (AttachRequest)msg;
                if (attachRequest.TryDecodeMessage())
                {
                    ExtractNasBytes(attachRequest.EsmMessageContainer, messageBytes);
                }
            }


            // The same uplink and downlink PDN connectivity request types are used for all four
            // source messages, chosen only by direction.
            if (messageBytes.Count > 0)
            {
                GeneratedMessageType generatedType = msg.Direction == MessageDirection.Uplink
                    ? GeneratedMessageType.EpsNasEmmPdnConnectivityRequestFromEmmAttachRequestUplink
                    : GeneratedMessageType.EpsNasEmmPdnConnectivityRequestFromEmmAttachRequestDownlink;
                base.AddGeneratedData(generatedType, messageBytes.ToArray());
            }
            // Called whether or not any bytes were added.
            base.SendGeneratedMessagesAndClear();
        }

        /// <summary>
        /// A null container leaves the list unchanged; otherwise the NAS payload bytes are appended
        /// after whatever the list already holds.
        /// </summary>
        private static void ExtractNasBytes(IeESMMessageContainer msg, List<byte> nasBytes)
        {
            if (msg == null)
                return;

            nasBytes.AddRange(msg.NasMessage.Payload);
        }
    }
}
