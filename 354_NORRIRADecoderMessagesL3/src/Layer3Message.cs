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
    /// Returns the protocol associated with this layer 3 message.
    /// </summary>
    public interface ILayer3MessageProtocol
    {
        /// <summary>
        /// Returns the GSM or GAN protocol for this Layer 3 message.
        /// </summary>
        Layer3Protocol Protocol { get; }
    }

    /// <summary>
    /// Base Layer 3 message for all messages transmitted or received over a GSM or GAN network.
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.Layer3)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [ParentMessage(typeof(DecodedMessage))]
    public class Layer3Message : DecodedMessage, ILayer3MessageProtocol
    {
        /// <summary>
        /// Key of the messages that Layer3Message reaches by their type.
        /// </summary>
        public enum DowngradeCategory
        {
            None = 0,
        }

        #region ILayer3MessageProtocol Members

        /// <summary>
        /// Returns layer 3 protocol type (GAN or GSM).
        /// </summary>
        public virtual Layer3Protocol Protocol
        {
            // The base reports no protocol; the GAN message classes override this to return Gan.
            get { return Layer3Protocol.None; }
        }

        #endregion ILayer3MessageProtocol Members

        #region DecodedMessage Members

        /// <summary>
        /// The start position in the message buffer for the payload after the header. Default value is zero.
        /// </summary>
        public override int PayloadStart
        {
            get
            {
                // The value lives in Context rather than a field, so the start recorded there is
                // where DecodeMessage places the cursor before reading the payload.
                return Context.PayloadStart;
            }
            set
            {
                Context.PayloadStart = value;
            }
        }

        #endregion DecodedMessage Members
        
        /// <summary>
        /// Identify a Layer3 message using a context instance rather than the base identification context.
        /// </summary>
        /// <param name="manager">The hierarchy manager instance for the current thread.</param>
        /// <param name="cursor">The buffer cursor indicating the next position for message identification.</param>
        /// <param name="frame">The frame data to use for message identification.</param>
        /// <param name="context">The L3 context instance to initialize this message.</param>
        /// <param name="rootType">The type of message to look for (GAN or GSM)</param>
        /// <returns>The decoded message of the correct type or null if not identified.</returns>
        public static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, Layer3IdentificationContext context, Type rootType)
        {
            // A context is required because it supplies the direction, the header message and the
            // payload stop copied into the new message.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // A direction of None is allowed only for headers that IsExceptionToDirectionRule
            // accepts; any other header is rejected with an ArgumentException.
            if (context.Direction == MessageDirection.None)
            {
                if (IsExceptionToDirectionRule(context.HeaderMessage) != true)
                {
                    throw new ArgumentException("context.MessageDirection = None");
                }
            }
            if (context.HeaderMessage == null)
            {
                throw new ArgumentException("context.HeaderMessage = null");
            }
            // rootType picks which registered child hierarchy, GAN or GSM, is searched for a
            // match.
            ParentMessageAttribute mrItem = manager.GetSpecificChildType(rootType);

            // Identify may return null; that null is passed straight back to the caller.
            Message retVal = mrItem.Identify(manager, cursor, frame, context);
            if (retVal != null)
            {
                // Only Layer3Message results get the header and payload stop copied from the
                // context; other message types are returned unchanged.
                Layer3Message tempMessage = retVal as Layer3Message;
                if (tempMessage != null)
                {
                    tempMessage.InitializeFromContext(context);
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// The ancestor class IdentifyMessage is not usually called.
        /// </summary>
        /// <param name="manager">The hierarchy manager instance for the current thread.</param>
        /// <param name="cursor">The buffer cursor indicating the next position for message identification.</param>
        /// <param name="frame">The frame data to use for message identification.</param>
        /// <param name="context">Context to initialize this message.</param>
        /// <returns>Null</returns>
        /// <remarks>
        /// This implementation always returns null. The GAN and GSM protocol
        /// derived classes should override this method to identify their protocol specific messages.
        /// </remarks>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Always returns null, so a match must come from a derived class's own
            // IdentifyMessage.
            return null;
        }
        /// <summary>
        /// The ancestor class CreateMessage is not usually called.
        /// </summary>
        /// <param name="identity">The message identity tag to create.</param>
        /// <param name="frame">The message frame container.</param>
        /// <returns>Newly created Layer3 message instance.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new Layer3Message(identity, frame);
        }

        /// <summary>
        /// Performs the additional message buffer decoding to populate member variables.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            // The payload is decoded at most once. IsDecoded is set only after success, so a
            // failed header decode leaves it false and a later call tries again.
            if (IsDecoded != true)
            {
                DataFrame frame = (DataFrame)Frame;
                // This is a fresh cursor over the whole frame; the virtual DecodeMessage moves it
                // to PayloadStart before anything is read.
                Cursor cursor = new Cursor<Byte>(frame.Length);
                //need to set header message in context before decoding
                Context.HeaderMessage.Context = Context;
                // The payload is read only after the header message decodes successfully.
                if (Context.HeaderMessage.TryDecodeMessage() == true)
                {
                    DecodeMessage(frame, cursor, Context);
                    IsDecoded = true;
                }
                else
                {
                    //need to populate the parent decoded message exception with the child exception
                    Context.HeaderMessage.RethrowException();
                }
            }
        }
        /// <summary>
        /// Decodes the L3 message buffer and populates the payload information members.
        /// </summary>
        /// <param name="frame">DataFrame to decode from.</param>
        /// <param name="cursor">Cursor to start decoding from.</param>
        /// <param name="context">Context for the decoding session.</param>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Overrides call this first, so their information elements are read from the payload
            // start rather than the frame start.
            cursor.BitPosition = this.PayloadStart;
            if (Context.PayloadStop != null)
            {
                // PayloadStop is treated as one past the last position, so the upper bound is set
                // one lower; a stop of 64 gives a bound of 63.
                cursor.UpperBitBound = (Context.PayloadStop.Value - 1);
            }
        }       
        /// <summary>
        /// Initializes this messages context from a more specific context.  This context should contain the
        /// specific header message that this Layer3Message belongs to.
        /// </summary>
        /// <param name="msgIdContext">Specific message identification context to copy from.</param>
        public override void InitializeFromContext(MessageIdentificationContext msgIdContext)
        {
            //call the base class InitializeFromContext
            base.InitializeFromContext(msgIdContext);

            // For any other context type the header message and payload stop are left unchanged.
            Layer3IdentificationContext l3Context = msgIdContext as Layer3IdentificationContext;
            if (l3Context != null)
            {
                // The header must be a DecodedMessage, or this cast throws InvalidCastException.
                Context.HeaderMessage = (DecodedMessage)l3Context.HeaderMessage;
                Context.PayloadStop = l3Context.PayloadStop;
            }

            // This flag is set for every Layer3 message, whatever the context type.
            Context.SetInformationElementBoolean(Decoder.Framework.DecoderContextInformationBoolean.AreGprsMessageParameters, true);
        }

        /// <summary>
        /// Create a new instance, protected to prevent premature instantiation.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The message frame.</param>
        protected Layer3Message(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        /// <summary>
        /// Check if message header is one that is noted as an exception to the direction rule.
        /// </summary>
        /// <param name="headerMessage">Header message for layer 3 which contains message identity needed to check.</param>
        /// <returns>True if information is an exception to the rule or false if not.</returns>
        private static bool IsExceptionToDirectionRule(Message headerMessage)
        {
            bool isException = false;
            // For BICC producers, only the initial address message may arrive without a direction.
            if (headerMessage.ProducerIdentity == ProducerIdentity.GSMBicc || headerMessage.ProducerIdentity == ProducerIdentity.GSMBiccBcot)
            {
                if (headerMessage.Identity == MessageIdentity.BiccInitialAddressMessage)
                {
                    isException = true;
                }
            }
            else if (headerMessage.ProducerIdentity == ProducerIdentity.GSMLAPD)
            {
                // Every LAPD header is accepted without a direction.
                isException = true;
            }
            return isException;
        }
    }
}
