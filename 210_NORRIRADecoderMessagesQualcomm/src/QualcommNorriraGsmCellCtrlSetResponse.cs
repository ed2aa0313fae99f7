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
    /// NORRIRA GSM Cell Control Set Response
    /// </summary>
    [Serializable]
    [ParentMessage(new ushort[] { 0xFC, 0x0204 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [Message((MessageIdentity)QualcommMessageIdentity.NorriraGsmCellCtrlSetResponse)]
    [DisplayName("NORRIRA GSM Cell Control Set Response")]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommNorriraGsmCellCtrlSetResponse : QualcommDiagnosticsSubsystemResponseMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraGsmCellCtrlSetResponse));
        }

        /// <summary>
        /// Constructor for the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraGsmCellCtrlSetResponse(identity, data);
        }

        /// <summary>
        /// Internal only constructor for the specific message. This constructor is used by the
        /// decoder to create the message and should not be used outside the message class.
        /// </summary>
        protected QualcommNorriraGsmCellCtrlSetResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets the field "result". 
        /// </summary>
        public IeNORRIRA_RESULT_CODE result 
        {
            get;
            internal set;
        }

        /// <summary>
        /// Decodes the frame into this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            result = new IeNORRIRA_RESULT_CODE();
            result.Decode(frame, cursor, context);
        }
    }
}
