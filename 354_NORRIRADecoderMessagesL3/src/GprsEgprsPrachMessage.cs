using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// GPRS EGPRS PRACH messages exhibit different protocols based on what
    /// logical channel on which they are deployed.
    /// This message is the parent message of EGPRS Packet channel request
    /// which can be deployed on either GPRS PRACH channel or EGSM PRACH
    /// channel.
    /// </summary>
    [MessageAttribute(MessageIdentity.GprsEgprsPrachMessage)]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    [MessagePath("Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    [Serializable]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    public class GprsEgprsPrachMessage : Layer3Message
    {
        private Layer3Protocol m_protocol;

        /// <summary>
        /// Returns the protocol used by this message. If there was no
        /// protocol set during identification (via SetProtocol method), this
        /// defaults to RR.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                // None means no protocol was set during identification, so messages from channels
                // other than the EPRACH, or identified without a Layer 3 context, report RR.
                // Passing None to SetProtocol also brings back this default.
                return (  m_protocol == Layer3Protocol.None )
                    ? Layer3Protocol.Rr
                    : m_protocol;
            }
        }

        /// <summary>
        /// Sets the protocol used by this message
        /// </summary>
        /// <param name="protocol">protocol used by this message</param>
        public void SetProtocol(Layer3Protocol protocol)
        {
            m_protocol = protocol;
        }

        /// <summary>
        /// Identifys the message as an EGPRS packet channel request; if the
        /// logical channel described in the context object is the EPRACH,
        /// the protocol is set to RLC/MAC.
        /// </summary>
        /// <param name="manager">manager used to identify the message hierarchy</param>
        /// <param name="cursor">cursor delineating the message payload</param>
        /// <param name="frame">frame containing this message</param>
        /// <param name="context">optional context for identification</param>
        /// <returns>Identified message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext context)
        {
            // df is null when the frame is not a DataFrame, and it is passed on as is.
            DataFrame df = frame as DataFrame;

            // The cursor is not otherwise read here; this check only rejects a null cursor before
            // any message is created.
            if (cursor == null)
                throw new ArgumentNullException("cursor");

            //add handling for channel request message since it will
            //be used in both GPRS and EGPRS, and has different 
            //protocols for the same ID per different logical channels
            Message genericMessage = DecodedMessage.InternalCreateMessage(
                    manager, df, typeof(EGprsPacketChannelRequest));

            EGprsPacketChannelRequest message = genericMessage as EGprsPacketChannelRequest;
            // If the created message is not an EGprsPacketChannelRequest, it is returned as
            // created, with no protocol set.
            if (message != null)
            {
                Layer3IdentificationContext l3context = context as Layer3IdentificationContext;
                // The context is optional; a null or non-Layer 3 context leaves the protocol at
                // its default.
                if (l3context != null)
                {
                    // Only the EPRACH switches the protocol to RLC/MAC; every other logical
                    // channel keeps the RR default for the same message identity.
                    if (l3context.LogicalChannel == AirInterfaceLogicalChannel.GsmEprach)
                    {
                        message.SetProtocol(Layer3Protocol.RlcMac);
                    }
                }
            }

            // When the cast succeeded, this is the same object whose protocol was set above.
            return genericMessage;
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="frame">Frame</param>
        /// <returns>Message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GprsEgprsPrachMessage(identity, frame);
        }

        /// <summary>
        /// Decodes the message payload
        /// </summary>
        /// <param name="frame">Frame to parse</param>
        /// <param name="cursor">cursor pointing to bit stream; cursor should
        /// be advanced past the message when done</param>
        /// <param name="context">optional context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="frame"></param>
        protected GprsEgprsPrachMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

    }
}
