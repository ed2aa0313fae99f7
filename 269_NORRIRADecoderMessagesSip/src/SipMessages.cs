/*
 * Defines one decoded message type for each of the BYE, CANCEL, INFO, INVITE and MESSAGE requests
 * and responses, plus a NOTIFY request, for the NORRIRA decoder framework. Attributes on each
 * class tie it to SipBaseMessage through a two-byte pair, to one MessageIdentity value and to a
 * display name. Identification goes through a static IdentifyMessage, which hands the manager, the
 * frame and the class's own Type to DecodedMessage.InternalCreateMessage. A static CreateMessage
 * builds an instance from an identity and a frame through the protected constructor. Every
 * DecodeMessage override passes frame, cursor and context straight to SipRequestMessage or
 * SipResponseMessage, so all parsing happens in those base classes.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// In each ParentMessageAttribute pair here, the first byte is 0x01 on every request class and
    /// 0x02 on every response class. The second byte is shared by the request and response of one
    /// method, and it is 0x02 for BYE. All pairs in this file are distinct, so a new method class
    /// should follow the same pattern with an unused second byte.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x01, 0x02 }, typeof(SipBaseMessage))]
    [System.ComponentModel.DisplayName("SIP BYE Request")]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Request_BYE)]
    public class SipByeRequestMessage : SipRequestMessage
    {
        // Cursor and context are ignored, so identification never reads the frame's bytes here.
        // The outcome rests only on what InternalCreateMessage does with the manager, the frame
        // and the fixed Type.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // The Type argument is the only thing that sets this call apart from the sibling
            // classes' calls, so it must name the enclosing class. A copy left with a sibling's
            // Type would yield that sibling instead.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipByeRequestMessage));
        }

        // Builds the message when the MessageIdentity is already known, skipping IdentifyMessage.
        // Nothing in this file calls it.
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipByeRequestMessage(identity, frame);
        }

        // Declares no fields of its own, so the decoded content and the final cursor position are
        // exactly what SipRequestMessage.DecodeMessage produces.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        // Protected, so outside code gets instances only through CreateMessage, IdentifyMessage or
        // derived types. Identity and frame go unchanged to SipRequestMessage.
        protected SipByeRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Response counterpart of SipByeRequestMessage: the pair is 0x02, 0x02, with the same second
    /// byte as the BYE request.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x02, 0x02 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Response_BYE)]
    [System.ComponentModel.DisplayName("SIP BYE Response")]
    public class SipByeResponseMessage : SipResponseMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Passes typeof(SipByeResponseMessage), which is what keeps this distinct from the BYE
            // request that shares SipBaseMessage as parent.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipByeResponseMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Same factory shape as the request class, but the result derives from
            // SipResponseMessage.
            return new SipByeResponseMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Response decoding is left wholly to SipResponseMessage, with nothing added after it
            // returns.
            base.DecodeMessage(frame, cursor, context);
        }

        protected SipByeResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Pair 0x01, 0x03 marks the CANCEL request, and 0x03 is shared with SipCancelResponseMessage.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x01, 0x03 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Request_CANCEL)]
    [System.ComponentModel.DisplayName("SIP CANCEL Request")]
    public class SipCancelRequestMessage : SipRequestMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Cursor and context go unused here as in every class in this file. Only the Type
            // argument changes from class to class.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipCancelRequestMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The identity stored is whatever the caller supplies; this factory does not check it
            // against Sip_Request_CANCEL.
            return new SipCancelRequestMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Defers fully to SipRequestMessage, so CANCEL decodes like any other request in this
            // file.
            base.DecodeMessage(frame, cursor, context);
        }

        protected SipCancelRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x02, 0x03 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Response_CANCEL)]
    [System.ComponentModel.DisplayName("SIP CANCEL Response")]
    public partial class SipCancelResponseMessage : SipResponseMessage
    {
        // SipCancelResponseMessage is registered with pair 0x02, 0x03 and identity
        // Sip_Response_CANCEL. Its IdentifyMessage follows the same contract as the other classes.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Names SipCancelResponseMessage so the CANCEL response is not confused with the
            // CANCEL request.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipCancelResponseMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipCancelResponseMessage(identity, frame);
        }

        // This constructor comes before DecodeMessage here; member order has no effect on
        // behavior.
        protected SipCancelResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding is exactly that of SipResponseMessage.
            base.DecodeMessage(frame, cursor, context);
        }
    }

    /// <summary>
    /// Pair 0x01, 0x04 with identity Sip_Request_INFO.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x01, 0x04 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Request_INFO)]
    [System.ComponentModel.DisplayName("SIP INFO Request")]
    public class SipInfoRequestMessage : SipRequestMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // The result depends on manager, frame and this Type alone.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipInfoRequestMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipInfoRequestMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // No INFO-specific parsing is added; the body and headers are handled by
            // SipRequestMessage.
            base.DecodeMessage(frame, cursor, context);
        }

        protected SipInfoRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Pair 0x02, 0x04 matches the INFO request's second byte, and the identity is
    /// Sip_Response_INFO.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x02, 0x04 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Response_INFO)]
    [System.ComponentModel.DisplayName("SIP INFO Response")]
    public class SipInfoResponseMessage : SipResponseMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Passes this class's own Type so that an INFO response is created rather than the
            // request.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipInfoResponseMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipInfoResponseMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Delegates entirely to SipResponseMessage.
            base.DecodeMessage(frame, cursor, context);
        }

        protected SipInfoResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Pair 0x01, 0x05 with identity Sip_Request_INVITE.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x01, 0x05 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Request_INVITE)]
    [System.ComponentModel.DisplayName("SIP INVITE Request")]
    public class SipInviteRequestMessage : SipRequestMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Same identification path as the other requests, differing only in the Type passed.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipInviteRequestMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipInviteRequestMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // INVITE adds no fields, so anything read from the frame comes from SipRequestMessage.
            base.DecodeMessage(frame, cursor, context);
        }

        protected SipInviteRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Pair 0x02, 0x05, the response side of INVITE, with identity Sip_Response_INVITE.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x02, 0x05 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Response_INVITE)]
    [System.ComponentModel.DisplayName("SIP INVITE Response")]
    public class SipInviteResponseMessage : SipResponseMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Must keep typeof(SipInviteResponseMessage) to stay separate from
            // SipInviteRequestMessage.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipInviteResponseMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipInviteResponseMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decoding is exactly that of SipResponseMessage.
            base.DecodeMessage(frame, cursor, context);
        }

        protected SipInviteResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Pair 0x01, 0x06 with identity Sip_Request_MESSAGE.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x01, 0x06 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Request_MESSAGE)]
    [System.ComponentModel.DisplayName("SIP MESSAGE Request")]
    public class SipMessageRequestMessage : SipRequestMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Cursor and context are unused, and the Type decides which class
            // InternalCreateMessage is asked for.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipMessageRequestMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipMessageRequestMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Delegates to SipRequestMessage with no added steps.
            base.DecodeMessage(frame, cursor, context);
        }

        protected SipMessageRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Pair 0x02, 0x06 matches the MESSAGE request's second byte, and the identity is
    /// Sip_Response_MESSAGE.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x02, 0x06 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Response_MESSAGE)]
    [System.ComponentModel.DisplayName("SIP MESSAGE Response")]
    public class SipMessageResponseMessage : SipResponseMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Passes this response class's Type so it is not resolved as the MESSAGE request.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipMessageResponseMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipMessageResponseMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Delegates entirely to SipResponseMessage.
            base.DecodeMessage(frame, cursor, context);
        }

        protected SipMessageResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Pair 0x01, 0x07 with identity Sip_Request_NOTIFY. No class in this file uses the
    /// response-side pair 0x02, 0x07.
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(new byte[] { 0x01, 0x07 }, typeof(SipBaseMessage))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Sip_Request_NOTIFY)]
    [System.ComponentModel.DisplayName("SIP NOTIFY Request")]
    public class SipNotifyRequestMessage : SipRequestMessage
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Same identification path as the other request classes, resolving to
            // SipNotifyRequestMessage.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipNotifyRequestMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Builds the NOTIFY request from a known identity and frame through the protected
            // constructor.
            return new SipNotifyRequestMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decodes exactly as SipRequestMessage does, so NOTIFY has no fields beyond the base
            // request's.
            base.DecodeMessage(frame, cursor, context);
        }

        // Identity and frame pass unchanged to SipRequestMessage, as with every other class in
        // this file.
        protected SipNotifyRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
