/*
 * Recognises and decodes GAN PSR messages carried over UDP, and reports Layer3Protocol.Gan as
 * their protocol. IdentifyMessage reads a UDP header at the cursor and uses its mt value to pick a
 * subclass through the framework. When no subclass is chosen, it falls back to a plain
 * GaUdpMessage, which CreateMessage builds. DecodeMessage fills UdpHeader after the base decode.
 */
#region Namespace Inclusions
using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
#endregion

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.Invalid)]
    [ParentMessage(0, typeof(Layer3Message))]
    [MessagePath(@"Layer 3 Messages;GAN;PSR UDP")]
    public class GaUdpMessage : Layer3Message
    {
        #region Construction

        protected GaUdpMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion

        /// <summary>
        /// Gets the UDP header.
        /// </summary>
        public IeGatGaUdpHeader UdpHeader { get; private set; }

        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.Gan; }
        }

        #region Message Methods

        [SuppressMessage("Microsoft.Usage",
            "CA1801",
            Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message message = null;
            DataFrame dataFrame = frame as DataFrame;
            DecoderContext decoderContext = new DecoderContext();
            IeGatGaUdpHeader udpHeader = new IeGatGaUdpHeader();
            // The header is decoded with a throwaway DecoderContext only to learn mt before the
            // message type is known.
            udpHeader.Decode(dataFrame, cursor, decoderContext);

            // mt is cast to int and passed as the key for children of GaUdpMessage. The subclasses
            // declare keys 2, 6 and 7 in their ParentMessage attributes.
            message = DecodedMessage.InternalIdentifyMessage(
                          manager,
                          frame,
                          cursor,
                          typeof(GaUdpMessage),
                          context,
                          (int)udpHeader.mt);

            // When the lookup returns null, the frame is still identified as a generic
            // GaUdpMessage instead of yielding no message.
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(GaUdpMessage));
            }

            return message;
        }

        [SuppressMessage("Microsoft.Usage",
            "CA1801",
            Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GaUdpMessage(identity, frame);
        }

        /// <summary>
        /// Base fields are decoded first with the same cursor. The UDP header follows and is kept
        /// in UdpHeader.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeGatGaUdpHeader udpHeader = new IeGatGaUdpHeader();
            udpHeader.Decode(frame, cursor, context);
            UdpHeader = udpHeader;
        }

        #endregion
    }
}
