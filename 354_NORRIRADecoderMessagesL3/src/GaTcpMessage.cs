/*
 * Recognises and decodes GAN PSR messages carried over TCP in the layer 3 hierarchy.
 * IdentifyMessage reads a TCP header at the cursor and hands creation to PsrData only when si is 0
 * and mt is 1; otherwise it yields no message. CreateMessage returns null, so this type itself is
 * never built through it. DecodeMessage stores the header it reads after the base fields.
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
    [MessagePath(@"Layer 3 Messages;GAN;PSR TCP")]
    public class GaTcpMessage : Layer3Message
    {
        #region Construction

        protected GaTcpMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion

        /// <summary>
        /// Gets the TCP header.
        /// </summary>
        public IeGatGaTcpHeader TcpHeader { get; private set; }

        #region Message Methods

        [SuppressMessage("Microsoft.Usage",
            "CA1801",
            Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message message = null;
            DataFrame dataFrame = frame as DataFrame;
            DecoderContext decoderContext = new DecoderContext();
            IeGatGaTcpHeader tcpHeader = new IeGatGaTcpHeader();
            // The header is decoded with a new DecoderContext, so this trial read stays apart from
            // the context later passed to DecodeMessage.
            tcpHeader.Decode(dataFrame, cursor, decoderContext);

            // Both fields must match. These are the two values PsrData lists in its ParentMessage
            // attribute, bytes 0x00 and 0x01. Any other pair leaves message null.
            if (tcpHeader.si == 0
                && tcpHeader.mt == 1)
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(PsrData));
            }

            return message;
        }

        [SuppressMessage("Microsoft.Usage",
            "CA1801",
            Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return null;
        }

        /// <summary>
        /// Runs the base decode first on the same cursor, then reads the TCP header and exposes it
        /// through TcpHeader.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeGatGaTcpHeader tcpHeader = new IeGatGaTcpHeader();
            tcpHeader.Decode(frame, cursor, context);
            TcpHeader = tcpHeader;
        }

        #endregion
    }
}
