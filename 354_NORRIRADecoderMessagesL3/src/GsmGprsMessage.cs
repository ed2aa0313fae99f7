#define CODE_ANALYSIS
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents a GPRS RLC/MAC message.
    /// </summary>
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Layer 3 Messages;RLC/MAC Control Messages (GSM)")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NONE)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(0, typeof(global::NORRIRA.Decoder.Messages.L3.Layer3Message))]
    [global::System.Reflection.ObfuscationAttribute(Feature = "renaming", Exclude = true)]
    [global::System.SerializableAttribute()]
    public class GsmGprsMessage : Layer3Message
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GsmGprsMessage"/> class.
        /// </summary>
        /// <param name="identity">A value from the enumeration <see cref="MessageIdentity"/> indicating the type of message this is.</param>
        /// <param name="frame">The data that encapsulates this message.</param>
        protected GsmGprsMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame) : base(identity, frame)
        {

        }

        #region Creation methods

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            // Always returns null, so this type never identifies a message of its own. Its
            // identity is NONE, and it only acts as the parent that subclasses register under.
            return null;
        }
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            // Returns null for the same reason: no instance of this exact type is ever built here.
            return null;
        }
        #endregion
        #region Decoding
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">A <see cref="DataFrame"/> containing the data to decode.</param>
        /// <param name="cursor">A Cursor at the header of the message.</param>
        override protected internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Adds no fields of its own. Subclasses call this first and then read their fields
            // from where the base decoding leaves the cursor.
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion

        /// <summary>
        /// Gets the <see cref="Layer3Protocol"/> over which this message was transmitted.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.RlcMac; }

        }

    }
}
