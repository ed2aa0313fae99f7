using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Shared
{
    /// <summary>
    /// Transformation filter for EMM and PDN Connectivity Request messages.
    /// This filter will transform an EPS NAS attach request into an EPS NAS PDN connectivity request.
    /// EMM附着请求与PDN连接请求，这个过滤器会把LTE NAS 的ATTACH REQUEST转化成LTE NAS的PDN连接请求
    /// </summary>
    public class EpsNasEmmmPdnConnectivityRequestFromEmmFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Initializes a new instance of EpsNasEmmmPdnConnectivityRequestFromEmmFilter.
        /// </summary>
        /// <param name="manager">Message identification manager</param>
        public EpsNasEmmmPdnConnectivityRequestFromEmmFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.Transformation_UlApplicationToLteNasAttachRequest)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            try
            {
                base.OnTransform(obj);

                // Send the original message
                SendOriginal(obj);

                DecodedMessage msg = obj as DecodedMessage;
                List<byte> msgBytes = new List<byte>();
                // Only handle LTE NAS attach request message
                if (IsEmmAttachRequest(msg))
                {
                    /* An attach request message contains an ESM PDN connectivity request, which should be extracted
                     */
                    AttachRequest emmAttachReq = (AttachRequest)msg;
                    if (emmAttachReq != null && emmAttachReq.TryDecodeMessage())
                    {
                        ExtractNasBytes(emmAttachReq.EsmMessageContainer, msgBytes);
                    }                 
                }

                if (msgBytes.Count > 0)
                {
                    GeneratedMessageType generatedMsgType = msg.Direction == MessageDirection.Uplink
                        ? GeneratedMessageType.EpsNasEmmPdnConnectivityRequestFromEmmAttachRequestUplink
                        : GeneratedMessageType.EpsNasEmmPdnConnectivityRequestFromEmmAttachRequestDownlink;
                    base.AddGeneratedData(generatedMsgType, msgBytes.ToArray());
                }

                base.SendGeneratedMessagesAndClear();
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Transformation, TraceEventType.Warning, "Exception happened while processing message {0}. {1}", ex, obj.UtcTime);
                throw;
            }

        }

        private static bool IsEmmAttachRequest(Message msg)
        {
            if (msg == null)
                return false;

            // Only identify attach request
            return msg.Identity == IdentityRepository.MessageIdentity.LteNasAttachRequest;
        }

        /// <summary>
        /// Extract NasMessage container field in upper message.
        /// </summary>
        /// <param name="msg">Source message</param>
        /// <param name="nasBytes">Shall be appended by NasMessage bytes</param>
        private static void ExtractNasBytes(IeESMMessageContainer msg, List<byte> nasBytes)
        {
            if (msg == null)
                return;

            nasBytes.AddRange(msg.NasMessage.Payload);
        }

    }
}
