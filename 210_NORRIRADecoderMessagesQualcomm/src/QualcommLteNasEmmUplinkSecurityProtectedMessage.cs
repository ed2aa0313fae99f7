namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>Defines the <see cref="QualcommLteNasEmmUplinkSecurityProtectedMessage"/> type</summary>
    [Serializable]
    [Message(MessageIdentity.QualcommLteNasEmmUplinkSecurityProtectedMessage)]
    [MessagePath("Debug;Qualcomm;LTE")]
    [DisplayName("LTE NAS EMM UL Security Protected Message")]
    [ParentMessageAttribute(0xB0EB, typeof(QualcommLogrecordMessage))]
    public class QualcommLteNasEmmUplinkSecurityProtectedMessage : QualcommLogrecordMessage
    {
        /// <summary>Gets a value indicating whether Internal</summary>
        public override bool Internal
        {
            // Every instance reports Internal as true; no field of the record is consulted.
            get
            {
                return true;
            }
        }

        /// <summary>Initializes a new instance of the <see cref="QualcommLteNasEmmUplinkSecurityProtectedMessage"/> class.</summary>
        protected QualcommLteNasEmmUplinkSecurityProtectedMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>The IdentifyMessage</summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="frame">The frame<see cref="Frame"/></param>
        /// <param name="originalContext">The originalContext<see cref="MessageIdentificationContext"/></param>
        /// <returns>The <see cref="Message"/></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // Cursor and context are not used: records under log code 0xB0EB become this type
            // directly, with no relay to a layer-3 decoder. Only the log code and this type tell
            // the uplink variant apart from the downlink one.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommLteNasEmmUplinkSecurityProtectedMessage));
        }

        /// <summary>The CreateMessage</summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="frame">The frame<see cref="Frame"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The constructor is protected, so instances come only from this factory or from
            // InternalCreateMessage above.
            return new QualcommLteNasEmmUplinkSecurityProtectedMessage(identity, frame);
        }

        /// <summary>The DecodeMessage</summary>
        /// <param name="frame">The frame<see cref="DataFrame"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="context">The context<see cref="DecoderContext"/></param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Only the base log-record header is decoded; the NAS payload is not read, and the
            // cursor stays where the base decode leaves it.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
