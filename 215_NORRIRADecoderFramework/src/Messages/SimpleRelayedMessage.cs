/*
 * Identifies messages that are relayed inside a header message and decodes them after that header.
 * The public IdentifyMessage asks the manager for the child attribute of the root type, lets it
 * identify the message, and initializes any SimpleRelayedMessage result from the context so it
 * holds the header. DecodeMessage then hands this message's context to the header and decodes the
 * header first. It starts the payload cursor at the PayloadStart kept in that shared context and
 * passes control to the derived class's DecodeMessage overload.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Framework.Messages {
    public class SimpleRelayedMessage : DecodedMessage {
        #region Methods
        /// <exception cref="ArgumentNullException"><paramref name="context"/> is <see langword="null"/>.</exception>
        /// <remarks>
        /// This method first identifies the messages, then if the identified message is a <see cref="SimpleRelayedMessage"/>
        /// it is initialized from the identification context, which sets its <see cref="DecoderContext.HeaderMessage"/>.
        /// </remarks>
        public static DataModel.Message IdentifyMessage(HierarchyManager manager,
            DataModel.Cursor cursor, DataModel.Frame frame, SimpleRelayedMessageIdentificationContext context, Type rootType) {
            // A context that is null, or that carries no header message, is rejected before any
            // identification runs.
            if (context == null)
                throw new ArgumentNullException("context");

            if (context.HeaderMessage == null)
                throw new ArgumentException(Resources.DefaultDecoderExceptionString);

            ParentMessageAttribute attr = manager.GetSpecificChildType(rootType);
            // The attribute may return null or a message of some other type; only a
            // SimpleRelayedMessage is initialized from the context.
            var message = attr.Identify(manager, cursor, frame, context);

            if (message == null)
                return null;

            SimpleRelayedMessage relayedMessage = message as SimpleRelayedMessage;

            if (relayedMessage == null)
                return message;

            relayedMessage.InitializeFromContext(context);

            return message;
        }
        #endregion

        #region Overriden methods
        /// <summary>
        /// The header message is copied only when the context is the relayed kind. The hex dump
        /// flag is set in every case, so the text decoder's PostProcess appends a hex dump for
        /// these messages.
        /// </summary>
        public override void InitializeFromContext(MessageIdentificationContext msgIdContext) {
            base.InitializeFromContext(msgIdContext);
            SimpleRelayedMessageIdentificationContext simpleIdContext = msgIdContext as SimpleRelayedMessageIdentificationContext;
            if (simpleIdContext != null) {
                Context.HeaderMessage = (DecodedMessage)simpleIdContext.HeaderMessage;
            }
            // By default if we reach here we print hex dump
            Context.SetInformationElementBoolean(DecoderContextInformationBoolean.MessageTextShouldContainHexDump, true);
        }

        /// <summary>
        /// The value lives in the shared context rather than in this object, so whatever the header
        /// stores there during its own decoding is what this message reads.
        /// </summary>
        public override int PayloadStart {
            get {
                return Context.PayloadStart;
            }
            set {
                Context.PayloadStart = value;
            }
        }
        #endregion

        protected SimpleRelayedMessage(MessageIdentity identity, DataModel.Frame frame)
            : base(identity, frame) {
        }

        /// <summary>
        /// Returns null for every input, so identification through this overload never yields a
        /// message.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters are not used but the signature must be this way")]
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager,
            DataModel.Cursor cursor, DataModel.Frame frame, MessageIdentificationContext context) {
            return null;
        }

        /// <summary>
        /// Gives callers outside the class a way to build an instance through the protected
        /// constructor.
        /// </summary>
        protected static DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame frame) {
            return new SimpleRelayedMessage(identity, frame);
        }

        #region Protected methods
        /// <summary>
        /// Sealed, so the order of header first and payload second can't be changed. Derived
        /// classes add their fields through the overload below.
        /// </summary>
        protected sealed override void DecodeMessage() {
            if (IsDecoded)
                return;

            var frame = Frame as DataModel.DataFrame;

            // A frame that is not a DataFrame gives a zero-length cursor.
            var cursor = new DataModel.Cursor<byte>(frame != null ? frame.Length : 0, false);
            // The header decodes into this message's context, so its errors, warnings and payload
            // offset land where this message reads them.
            Context.HeaderMessage.Context = Context;

            // If the header fails, its stored exception is rethrown. IsDecoded stays false, so the
            // derived decoding never runs on a bad header.
            if (!Context.HeaderMessage.TryDecodeMessage()) {
                Context.HeaderMessage.RethrowException();
                return;
            }

            // PayloadStart is used as a bit offset, so a value of 16 starts the derived decoding
            // two bytes into the frame.
            cursor.BitPosition = PayloadStart;
            DecodeMessage(frame, cursor, Context); // Delegate to the derived class
            IsDecoded = true;
        }

        /// <summary>
        /// The derived class should implement this method if it has any attributes.
        /// The base version does nothing.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        protected virtual void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
        }
        #endregion
    }
}
