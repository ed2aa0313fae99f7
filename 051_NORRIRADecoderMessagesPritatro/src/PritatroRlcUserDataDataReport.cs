using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Message(MessageIdentity.CalvaLin_RlcUserDataDataReport)]
    [ParentMessage(new ushort[] { (ushort)3, (ushort)25 }, typeof(PritatroGeneralFormatMessage))]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC User-data Data Report")]
    public class PritatroRlcUserDataDataReport : PritatroGeneralFormatMessage
    {
        #region Constructor

        /// <summary>
        /// Identifies the message as a WCDMA RLC User-data Data Report Message.
        /// </summary>
        /// <param name="manager">Framework that tracks the successively identified messages
        /// at each hierarchy level.</param>
        /// <param name="cursor">NORRIRA log file cursor that tracks the current NORRIRA log file 
        /// position during the messages identification.</param>
        /// <param name="data">The message's raw data.</param>
        /// <param name="context">Object storing the context of the message identification.</param>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager,
                                                          NORRIRA.DataModel.Cursor cursor,
                                                          NORRIRA.DataModel.Frame data,
                                                          MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRlcUserDataDataReport));
        }

        /// <summary>
        ///     Creates the NORRIRA message corresponding to one of the supported NORRIRA message
        /// identities.
        /// </summary>
        /// <param name="identity">The NORRIRA message type to create.</param>
        /// <param name="data">The message's raw (decoded) data.</param>
        /// <returns>A reference to the decoded message.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="data" />
        /// is null.</exception>
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new PritatroRlcUserDataDataReport(identity, data);
        } // CreateMessage


        /// <summary>
        ///     Initializes a new instance of the dynamically identified RLC User-data Data 
        /// Report message.
        /// </summary>
        /// <param name="identity">Identifies the message.</param>
        /// <param name="data">The message's data obtained from the NORRIRA log file.</param>
        protected PritatroRlcUserDataDataReport(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #region Properties


        /// <summary>
        /// Direction of the Data. 0 = Forward(UE to Network). 1 = Reverse(Network to UE)
        /// </summary>
        public byte RlcDirection
        {
            get
            { return this.m_RlcDirection; }
            internal set
            { m_RlcDirection = value; }
        } // RlcDirection


        /// <summary>
        /// Index of the radio bearer. 
        /// Range 5 to 32
        /// </summary>
        public byte RbIdentity
        {
            get
            { return this.m_RbIdentity; }
            internal set
            { m_RbIdentity = value; }
        } // RbIdentity


        /// <summary>
        /// 0 = Transparent; 1 = Unacknowledged; 2 = Acknowledged; 3 = not in use.
        /// </summary>
        public byte RlcMode
        {
            get
            {
                return this.m_rlcMode;
            }
            internal set
            {
                m_rlcMode = value;
            }
        } // RlcMode


        /// <summary>
        /// Number of RLC PDUs, excluding padding.
        /// </summary>
        public byte NrOfPdu
        {
            get
            { return this.m_NrOfPdu; }
            internal set
            { m_NrOfPdu = value; }
        } // NrOfPdu


        /// <summary>
        /// List of 16-bit Truncated RLC PDU
        /// </summary>
        public ReadOnlyCollection<ushort> TruncatedRlcPdu
        {
            get
            {
                if (m_truncatedRlcPdu == null)
                {
                    m_truncatedRlcPdu = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return this.m_truncatedRlcPdu;
            }
            internal set
            { m_truncatedRlcPdu = value; }
        } //TruncatedRlcPdu

        public IeStopSyncPattern stopSyncPattern
        {
            get { return this.nstopSyncPattern; }
            internal set { nstopSyncPattern = value; }
        } // stopSyncPattern
        #endregion

        #region Base class overrides

        /// <summary>
        /// Decodes the dynamically assigned raw bits into intermediate field values (by delegating
        /// to the specialized versions of the message).
        /// </summary>
        /// <param name="frame">The message's raw packet data from the NORRIRA log file.</param>
        /// <param name="cursor">NORRIRA log file cursor that tracks the current NORRIRA log file 
        /// position during the messages data decoding.</param>
        /// <param name="context">The execution context of the current decoder; the 
        /// current log packet's (version dependent) decoding properties.</param>
        /// <exception cref="System.ArgumentNullException">
        ///   <paramref name="frame" /> is <c>null</c> or <paramref name="cursor" /> is
        ///   <c>null</c> or <paramref name="context" /> is <c>null</c>.
        /// </exception>
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context
        )
        {
            base.DecodeMessage(frame, cursor, context);

            RlcDirection = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RlcDirection > 1)
            {
                context.AddRangeFaultWarning(EventReportFieldNames.RlcDirection, RlcDirection, EventReportFieldNames.ValueOutsideApprovedSpecification, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            RbIdentity = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RbIdentity < 5 || RbIdentity > 32)
            {
                context.AddRangeFaultWarning(EventReportFieldNames.RbIdentity, RbIdentity, EventReportFieldNames.ValueOutsideApprovedSpecification, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            RlcMode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RlcMode > 3)
            { context.AddRangeFaultWarning(EventReportFieldNames.RlcMode, RlcMode, EventReportFieldNames.ValueOutsideApprovedSpecification, cursor.BitPosition - 8, cursor.BitPosition - 1); }

            NrOfPdu = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NrOfPdu < 1)
            { context.AddRangeFaultWarning(EventReportFieldNames.NrOfPdu, NrOfPdu, EventReportFieldNames.ValueOutsideApprovedSpecification, cursor.BitPosition - 8, cursor.BitPosition - 1); }

            if (NrOfPdu > 8)
            {
                context.AddRangeFaultWarning(EventReportFieldNames.NrOfPdu, NrOfPdu, EventReportFieldNames.ValueOutsideApprovedSpecification, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit(NrOfPdu * 16);
            try
            {
                List<ushort> rList = new List<ushort>(NrOfPdu > 8 ? 8 : NrOfPdu);
                int i = 0;
                while (i < 8 && i < NrOfPdu)
                {
                    rList.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                    ++i;
                }
                this.TruncatedRlcPdu = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(rList);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern var_stopSyncPattern = new NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern();
            var_stopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = var_stopSyncPattern;
        } // DecodeMessage

        #endregion

        #region Member variables

        // Fields
        private byte m_RlcDirection;
        private byte m_RbIdentity;
        private byte m_rlcMode;
        private byte m_NrOfPdu;
        private IeStopSyncPattern nstopSyncPattern;
        private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_truncatedRlcPdu;

        #endregion
    }
}
