/*
 * Base type for CDMA layer-3 messages, covering both how a concrete message is chosen and how it
 * is decoded. The static IdentifyMessage checks the CdmaLayer3IdentificationContext, asks the
 * HierarchyManager for the child type of rootType, and lets that type's parent attribute pick and
 * create the message. It then copies the context into the new message. Decoding relies on that
 * step having stored HeaderMessage in the shared Context: the header is decoded first, then the
 * payload overload starts reading at PayloadStart.
 */
#define CODE_ANALYSIS

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.Cdma_CdmaLayer3Message)]
    [ParentMessage(typeof(DecodedMessage))]
    public class CdmaLayer3Message : DecodedMessage
    {

        /// <summary>
        /// Returns None at this level; subclasses override it, for example EvdoSignalingMessage
        /// returns Evdo1x.
        /// </summary>
        public virtual Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.None;
            }
        }

        /// <summary>
        /// Kept in the shared Context rather than in a field, so the header message and this
        /// message read and write the same payload offset.
        /// </summary>
        public override Int32 PayloadStart
        {
            get
            {
                return base.Context.PayloadStart;
            }
            set
            {
                base.Context.PayloadStart = value;
            }
        }

        public static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, CdmaLayer3IdentificationContext context, Type rootType)
        {
            if (context == null)
                throw new ArgumentNullException("CdmaLayer3Message.IdentifyMessage - context cannot be null.");

            // Identification needs a known direction, so Unknown is rejected before any subtype
            // lookup.
            if (context.Direction == MessageDirection.Unknown)
                throw new ArgumentException("CdmaLaye3Message.IdentifyMessage - context.Direction cannot be Unknown.");

            Message outputMessage;
            // Run our subtype identity method to determine what we should create
            if (context.HeaderMessage != null) {
                ParentMessageAttribute parentAttr = manager.GetSpecificChildType (rootType);
                outputMessage = parentAttr.Identify (manager, cursor, frame, context);
            } else {
                throw new ArgumentException (
                    "CdmaLayer3Message.IdentifyMessage - No header allowed subtype exists for defined type."
                );
            }

            // Initialize the message state if the message was created
            if (outputMessage != null && outputMessage is CdmaLayer3Message) {
                (outputMessage as CdmaLayer3Message).InitializeFromContext (context);
            }

            return outputMessage;
        }


        /// <summary>
        /// Returns null, so identifying through a plain MessageIdentificationContext creates no
        /// message at this level.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame,
            MessageIdentificationContext context)
        {
            return null;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new CdmaLayer3Message(identity, frame);
        }

        protected sealed override void DecodeMessage()
        {
            // The IsDecoded guard means repeat calls do nothing after the first successful decode.
            if (!IsDecoded) {
                var dataFrame = (DataFrame)Frame;
                var cursor = new Cursor<Byte> (dataFrame.Length, false);

                // Hands the header this message's Context so both decode against the same
                // PayloadStart and shared state.
                base.Context.HeaderMessage.Context = base.Context;
                // If the header fails, its exception is rethrown. IsDecoded stays false, so the
                // payload is never decoded past a broken header.
                if (!base.Context.HeaderMessage.TryDecodeMessage()) {
                    base.Context.HeaderMessage.RethrowException ();
                    return;
                }

                DecodeMessage(dataFrame, cursor, base.Context);
                IsDecoded = true;
            }
        }

        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Moves the cursor to the bit offset in PayloadStart; overrides call this first and
            // then parse from there.
            cursor.BitPosition = PayloadStart;
        }
        public override void InitializeFromContext(MessageIdentificationContext msgIdContext)
        {
            base.InitializeFromContext(msgIdContext);
            CdmaLayer3IdentificationContext context = msgIdContext as CdmaLayer3IdentificationContext;
            if (context != null)
                base.Context.HeaderMessage = (DecodedMessage)context.HeaderMessage;
            // Set on every initialization, whether or not the context was a
            // CdmaLayer3IdentificationContext.
            base.Context.SetInformationElementBoolean(DecoderContextInformationBoolean.IsFullFunctionality, true);
        }

        protected CdmaLayer3Message(MessageIdentity identity, Frame frame)
            : base (identity, frame)
        {
        }
    }
}
