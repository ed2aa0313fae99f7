using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Security Password
    /// </summary>
    [Serializable]
    [ParentMessage((byte)70, typeof(QualcommDiagnosticsResponseMessage))]
    [Message((MessageIdentity)QualcommMessageIdentity.SecurityPassword)]
    [DisplayName("Security Password")]
    [MessagePath("Debug;Qualcomm;Generic")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommSecurityPasswordResponse : QualcommDiagnosticsResponseMessage
    {
        /// <summary>
        /// Should this message be hidden from the user.
        /// </summary>
        public override bool Internal { get { return true; } }

        /// <summary>
        /// Internal only constructor used by the decoder to create a message from the file.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSecurityPasswordResponse));
        }

        /// <summary>
        /// Constructor for the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommSecurityPasswordResponse(identity, data);
        }

        /// <summary>
        /// Internal only constructor for the specific message. This constructor is used by the
        /// decoder to create the message and should not be used outside the message class.
        /// </summary>
        protected QualcommSecurityPasswordResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the frame into this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
