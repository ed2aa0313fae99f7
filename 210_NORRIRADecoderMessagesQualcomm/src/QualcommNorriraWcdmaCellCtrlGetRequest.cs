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
    /// NORRIRA WCDMA Cell Control Get Request
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 0xFC, 0x0305 }, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Message((MessageIdentity)QualcommMessageIdentity.NorriraWcdmaCellCtrlGetRequest)]
    [DisplayName("NORRIRA WCDMA Cell Control Get Request")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraWcdmaCellCtrlGetRequest : QualcommDiagnosticsSubsystemRequestMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaCellCtrlGetRequest));
        }

        /// <summary>
        /// Constructor for the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaCellCtrlGetRequest(identity, data);
        }

        /// <summary>
        /// Internal only constructor for the specific message. This constructor is used by the
        /// decoder to create the message and should not be used outside the message class.
        /// </summary>
        protected QualcommNorriraWcdmaCellCtrlGetRequest(MessageIdentity identity, Frame data)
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
