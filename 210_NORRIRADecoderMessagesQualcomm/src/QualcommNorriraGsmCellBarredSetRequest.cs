using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{    
    /// <summary>
    /// Diagnostics request message, subsystem 0xfc, command 0x202 - NORRIRA GSM Cell Barred Set Request
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((UInt16)DiagnosticsCommand.NorriraSubsystem, NorriraSubsystemCommand.NorriraGsmCellBarredSet, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [Message(MessageIdentity.DiagnosticsNorriraGsmCellBarredSetRequest)]
    [MessagePath("Debug;Qualcomm;NORRIRA")]
    [DisplayName("NORRIRA GSM Cell Barred Set Request")]
    public partial class QualcommNorriraGsmCellBarredSetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommNorriraGsmCellBarredSetRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private IeNORRIRA_CELL_BARRED_MODE m_mode;

        public override bool Internal
        {
            get { return true; }
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraGsmCellBarredSetRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraGsmCellBarredSetRequest(identity, data);
        }

        public IeNORRIRA_CELL_BARRED_MODE Mode
        {
            get { return m_mode; }
            internal set { m_mode = value; }
        }

        /// <summary>
        /// Decodes a message from the specified frame and cursor.
        /// </summary>
        /// <param name="frame">Data frame from which to decode the message</param>
        /// <param name="cursor">Cursor indicating where in the data frame to decode</param>
        /// <param name="context">Context for decoding</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_CELL_BARRED_MODE IeNORRIRA_CELL_BARRED_MODE = new IeNORRIRA_CELL_BARRED_MODE();
            IeNORRIRA_CELL_BARRED_MODE.Decode(frame, cursor, context);
            this.Mode = IeNORRIRA_CELL_BARRED_MODE;
        }
    }
}
