using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// GAN LL RC message base.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.NoMessageIdentification)]
    [MessagePath("Layer 3 Messages;GAN;LL RC")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(typeof(Layer3Message))]
    public class GaLlRcMessage : Layer3Message
    {
        #region Message specific

        /// <summary>
        /// Gan-access and Link-layer handling message header.
        /// </summary>
        public IeGatGaLlHeader LlHeader{get;private set;}

        #endregion Message specific
        #region Layer3Message Members

        /// <summary>
        /// Returns the GAN protocol for this Layer 3 message.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            // Every LL RC message, including the derived message types, reports GAN.
            get { return Layer3Protocol.Gan; }
        }

        #endregion Layer3Message Members 
        
        /// <summary>
        /// Create a new instance, protected to prevent premature instantiation.
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="frame">Frame for message.</param>
        protected GaLlRcMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #region Factories

        /// <summary>
        /// Identify a message from the specified buffer (no object created yet).
        /// </summary>
        /// <param name="manager">The hierarchy manager instance for the current thread.</param>
        /// <param name="cursor">The buffer cursor indicating the next position for message identification.</param>
        /// <param name="frame">The frame data to use for message identification.</param>
        /// <param name="context">Context information needed for identifying the message.</param>
        /// <returns>The decoded message of the correct type or null if not identified.</returns>
        /// <remarks>When not identified as a direct child, the derived child class works off of the parent message instead of the frame.</remarks>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            // A separate DecoderContext is used, so reading the header during identification does
            // not change the caller's context.
            DecoderContext Tempcontext = new DecoderContext();
            //Decode the Information Element Gan Gat Ll Header
            IeGatGaLlHeader RRH = new IeGatGaLlHeader();
            // This advances the cursor past the header. The key is built as si followed by mt.
            RRH.Decode(data, cursor, Tempcontext);
            // The key is matched against each child's ParentMessage bytes; for example, si 0 and
            // mt 0x10 select RegisterRequest.
            Byte[] RRHkey = { RRH.si, RRH.mt };
            //Test for specific child
            Message Message = InternalIdentifyMessage(manager, frame, cursor, typeof(GaLlRcMessage), context, RRHkey);
            // When no child matches, a generic GaLlRcMessage is created so an unknown RC type
            // still produces a message with its header.
            if (Message == null)
            {
                //CREATE 
                Message = InternalCreateMessage(manager, data, typeof(GaLlRcMessage));
            }
            return Message;
        }

        /// <summary>
        /// Create a new instance, protected to prevent premature instantiation.
        /// </summary>
        /// <param name="identity">MessageIdentity value</param>
        /// <param name="frame">Frame for message.</param>
        /// <returns>A new message instance framework class.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GaLlRcMessage(identity, frame);
        }

        #endregion Factories

        #region DecodedMessage members

        /// <summary>
        /// Decodes the common RC information elements from the buffer.
        /// </summary>
        /// <param name="frame">DataFrame to decode from.</param>
        /// <param name="cursor">Cursor to start decoding from.</param>
        /// <param name="context">Context for messge decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call sets the cursor to the payload start and applies the payload stop
            // before the header is read.
            base.DecodeMessage(frame, cursor, context);
            IeGatGaLlHeader tempLlHeader = new IeGatGaLlHeader();
            // The header is decoded again because decoding uses a new cursor and context. Derived
            // classes call this first, so their elements follow the header.
            tempLlHeader.Decode(frame, cursor, context);
            this.LlHeader = tempLlHeader;
        }
        #endregion
    }
}
