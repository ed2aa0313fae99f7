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
    /// Diagnostics response message, command code 0x53 - Roaming Status Record
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(DiagnosticsCommand.CdmaRoamingStatus, typeof(QualcommDiagnosticsResponseMessage))]
    [Message(MessageIdentity.DiagnosticsRoamingStatusRecordResponse)]
    [MessagePath("Mode Reports;MTU CDMA")]
    [DisplayName("Roaming Status")]
    public class QualcommRoamingStatusRecordResponse : QualcommDiagnosticsResponseMessage
    {
        private byte m_roamingStatus;
        private ushort m_PRLVersionNumber;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRoamingStatusRecordResponse));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommRoamingStatusRecordResponse(identity, data);
        }

        /// <summary>
        /// Creates an instance of messages of type 'QualcommRoamingStatusRecordResponse'
        /// </summary>
        /// <param name="identity">
        /// Identity for messages of type 'QualcommRoamingStatusRecordResponse'
        /// </param>
        /// <param name="data">
        /// Data frame containing information for messages of type 'QualcommRoamingStatusRecordResponse'
        /// </param>
        protected QualcommRoamingStatusRecordResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Roaming Status
        /// </summary>
        public byte RoamingStatus
        {
            get { return m_roamingStatus; }
            internal set { m_roamingStatus = value; }
        }

        /// <summary>
        /// PRL Version Number
        /// </summary>
        public ushort PRLVersionNumber
        {
            get { return m_PRLVersionNumber; }
            internal set { m_PRLVersionNumber = value; }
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
            this.RoamingStatus = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PRLVersionNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
