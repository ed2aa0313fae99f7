/*
 * Identifies Quavilor EPS mobility management records and hands their NAS payload to the EPS Layer
 * 3 decoders. IdentifyMessage reads the header (32-bit length, direction byte, 16-bit field, NasId
 * byte) and uses the NasId only to choose between the EpsServiceRequest and EpsLayer3Message
 * roots. If the result is a security protected NAS message, it reads the security header itself
 * and tries to identify the plain EPS MM or SM message behind it, keeping the protected message if
 * that fails. DecodeMessage skips the same 64 header bits, so decoding starts at the NAS payload.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [ParentMessage(new byte[] { 0x02, 0x5A }, typeof(QuavilorMessage))]
    [Message(MessageIdentity.Unknown)]
    public class QuavilorEpsMmMessage : QuavilorMessage
    {
        // Maps NasId bytes to EPS MM identities and is filled once by the static constructor; its
        // only use is to spot the service request case in IdentifyMessage.
        private static Dictionary<byte, MessageIdentity> m_messageIdMap;

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame to process.</param>
        /// <param name="cursor">The cursor pointing to offset where the message starts in the frame.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The four skips below total 64 bits (32 + 8 + 16 + 8), which matches the header that
            // IdentifyMessage reads.
            base.DecodeMessage(frame, cursor, context);

            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            // skip length
            cursor.BitPosition += 32;

            // skip nasDirection
            cursor.BitPosition += 8;

            // skip Inet ID
            cursor.BitPosition += 16;

            // skip NasId
            cursor.BitPosition += 8;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Sets the EPS relayed decoder root on the incoming context for every record, whatever
            // its NasId.
            originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));

            var dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            // Its direction and PayloadStart are set from the header below, and the security
            // branch reuses and moves PayloadStart.
            var epsContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
            Message rhm = null;

            // skip length
            cursor.BitPosition += 32;

            // nasDirection
            var message_direction = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);

            // skip Inet ID
            cursor.BitPosition += 16;

            // uint8 NasId
            var smId = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);

            // Only EpsMmServiceRequest (NasId 0x4C) changes the identification root; every other
            // NasId, mapped or not, uses EpsLayer3Message.
            var messageId = ConvertQuavilorMessageTypeToMessageIdentity(smId);
            // Here 0 means downlink and any other value uplink, unlike the common signaling
            // record, where only 1 means uplink.
            epsContext.Direction = (message_direction == 0) ? MessageDirection.Downlink : MessageDirection.Uplink;
            // The first NAS bit lies 64 bits past the record start; the security branch rewinds to
            // it.
            epsContext.PayloadStart = cursor.BitPosition;

            if (messageId == MessageIdentity.EpsMmServiceRequest)
            {
                rhm = Layer3Message.IdentifyMessage(
                    epsContext.RelayedHierarchyManager,
                    cursor,
                    frame,
                    epsContext,
                    typeof(EpsServiceRequest));
            }
            else
            {
                rhm = Layer3Message.IdentifyMessage(
                    epsContext.RelayedHierarchyManager,
                    cursor,
                    frame,
                    epsContext,
                    typeof(EpsLayer3Message));
            }

            // a security protected message carries the plain NAS message behind its security header
            if (rhm != null && rhm.Identity == MessageIdentity.EpsSecurityProtectedNasMessage)
            {
                Message plainMessage = null;
                // Rewinds so the security header is read from the first payload bit, wherever
                // identification left the cursor.
                cursor.BitPosition = epsContext.PayloadStart;
                // The high half-octet is read as the security header type and the low half-octet
                // as the protocol discriminator, each as a 4-bit big-endian field.
                var securityHeaderType = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 4);
                var protocolDiscriminator = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 4);

                // Only discriminator 0x07 with header type 0x02 or 0x04 is unwrapped; every other
                // combination keeps the security protected message as the result.
                if (protocolDiscriminator == 0x07 && (securityHeaderType == 0x04 || securityHeaderType == 0x02))
                {
                    // skip message authentication code and sequence number
                    cursor.BitPosition += 32;
                    cursor.BitPosition += 8;
                    // The plain message starts 48 bits after the old PayloadStart (8 header, 32
                    // MAC, 8 sequence number); a payload at bit 64 moves to 112.
                    epsContext.PayloadStart = cursor.BitPosition;

                    // skip first half octet of the plain message
                    DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 4);
                    var plainDiscriminator = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 4);
                    if (plainDiscriminator == 0x02)
                    {
                        // skip procedure transaction identity
                        cursor.BitPosition += 8;
                    }

                    // Example: with PayloadStart at 112, a 0x07 plain message reads its type from
                    // bits 120-127, and a 0x02 one reads it from 128-135 after the skipped
                    // identity byte.
                    var plainType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

                    if (plainDiscriminator == 0x07)
                    {
                        // The discriminator and message type form the two-byte id that selects the
                        // concrete message under the EpsMmMessage root.
                        byte[] epsMmId = { 0x07, plainType };
                        plainMessage = DecodedMessage.InternalIdentifyMessage(
                            epsContext.RelayedHierarchyManager,
                            dataFrame,
                            cursor,
                            typeof(EpsMmMessage),
                            epsContext,
                            epsMmId);
                    }
                    else if (plainDiscriminator == 0x02)
                    {
                        byte[] epsSmId = { 0x02, plainType };
                        plainMessage = DecodedMessage.InternalIdentifyMessage(
                            epsContext.RelayedHierarchyManager,
                            dataFrame,
                            cursor,
                            typeof(EpsSmMessage),
                            epsContext,
                            epsSmId);
                    }

                    // If the discriminator is neither 0x07 nor 0x02, or identification returns
                    // null, rhm stays the security protected message.
                    if (plainMessage != null)
                    {
                        rhm = plainMessage;
                        var l3Message = rhm as Layer3Message;
                        if (l3Message != null)
                        {
                            // The plain message takes its settings from epsContext, which now
                            // holds the moved PayloadStart and the record's direction.
                            l3Message.InitializeFromContext(epsContext);
                        }
                    }
                }
            }

            if (rhm == null)
            {
                // Reached only when the first Layer 3 identification returned null, since the
                // security branch never clears rhm.
                rhm = DecodedMessage.InternalCreateMessage(manager, frame, typeof(QuavilorEpsMmMessage));
            }

            return rhm;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QuavilorEpsMmMessage(identity, frame);
        }

        protected QuavilorEpsMmMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }

        private static MessageIdentity ConvertQuavilorMessageTypeToMessageIdentity(byte quavilorId)
        {
            // An unmapped NasId gives Unknown, so that record is identified with the generic
            // EpsLayer3Message root.
            return m_messageIdMap.ContainsKey(quavilorId) ? m_messageIdMap[quavilorId] : MessageIdentity.Unknown;
        }

        static QuavilorEpsMmMessage()
        {
            // Some values are absent (0x47, 0x4d, 0x4f, 0x57 to 0x5c), so those NasId bytes
            // resolve to Unknown.
            m_messageIdMap = new Dictionary<byte, MessageIdentity>
                                {
                                  { 0x41, MessageIdentity.EpsMmAttachRequest},
                                  { 0x42, MessageIdentity.EpsMmAttachAccept},
                                  { 0x43, MessageIdentity.EpsMmAttachComplete},
                                  { 0x44, MessageIdentity.EpsMmAttachReject},
                                  { 0x45, MessageIdentity.EpsMmDetachRequest},
                                  { 0x46, MessageIdentity.EpsMmDetachAccept},
                                  { 0x48, MessageIdentity.EpsMmTauRequest},
                                  { 0x49, MessageIdentity.EpsMmTauAccept},
                                  { 0x4a, MessageIdentity.EpsMmTauComplete},
                                  { 0x4b, MessageIdentity.EpsMmTauReject},
                                  { 0x4c, MessageIdentity.EpsMmServiceRequest},
                                  { 0x4e, MessageIdentity.EpsMmServiceReject},
                                  { 0x50, MessageIdentity.EpsMmGutiReallocationCommand},
                                  { 0x51, MessageIdentity.EpsMmGutiReallocationComplete},
                                  { 0x52, MessageIdentity.EpsMmAuthenticationRequest},
                                  { 0x53, MessageIdentity.EpsMmAuthenticationResponse},
                                  { 0x54, MessageIdentity.EpsMmAuthenticationReject},
                                  { 0x55, MessageIdentity.EpsMmIdentityRequest},
                                  { 0x56, MessageIdentity.EpsMmIdentityResponse},
                                  { 0x5d, MessageIdentity.EpsMmSecurityModeCommand},
                                  { 0x5e, MessageIdentity.EpsMmSecurityModeComplete},
                                  { 0x5f, MessageIdentity.EpsMmSecurityModeReject},
                                  { 0x60, MessageIdentity.EpsMmEmmStatus},
                                  { 0x61, MessageIdentity.EpsMmEmmInformation}
                                };
        }
    }
}
