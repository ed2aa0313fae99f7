/*
 * Defines a request message that adds no payload fields of its own. IdentifyMessage hands the
 * frame to DecodedMessage.InternalCreateMessage with this type, and CreateMessage builds an
 * instance from an identity and a frame. DecodeMessage only runs the base decode, so every value
 * read comes from QualcommDiagnosticsRequestMessage. The attributes tie the class to identifier
 * 0x6D4A under that parent.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [
    Serializable, 
    GeneratedCode(
        "EMPSL", 
        "2.0 (C#.NET)"), 
    DisplayName("General Version Number Request"), 
    Message(0x6D4A), 
    MessagePath("Debug;Qualcomm;Generic"), 
    ParentMessage(0, typeof(QualcommDiagnosticsRequestMessage))
    ]
    public class QualcommGeneralVersionNumberRequest : QualcommDiagnosticsRequestMessage
    {
        #region Old IMessage

        public override bool Internal
        {
            get
            {
                // Always true, so every instance reports itself as internal whatever its content.
                return true;
            }
        }

        #endregion

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor
            , Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGeneralVersionNumberRequest));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGeneralVersionNumberRequest(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QualcommGeneralVersionNumberRequest"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected QualcommGeneralVersionNumberRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Nothing follows the base call, so the cursor ends wherever the parent decode leaves
            // it.
            base.DecodeMessage(frame, cursor, context);
        }
    }

}
