using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Message defined specifically for Pritatro phones raw messages. The identity of this message type is arbitrary.
    /// This class of message enables the identification of messages to occur with the proper context.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [Message(PritatroIdentities.RrcMessageReport)]
    [DisplayName("RRC Message Report")]
    [ParentMessage((ushort)PritatroIdentities.L3RrcMessageReport, typeof(PritatroL3RrcMessageReport))]
    public class PritatroRrcMessageReport : PritatroL3RrcMessageReport
    {
        #region Protected Member Functions
        /// <summary>
        /// This method creates a PritatroRrcMessageReport for the given frame.
        /// </summary>
        /// <returns>An instance of PritatroRrcMessageReport.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRrcMessageReport));
        }
        /// <summary>
        /// Helper function for creating appropriate decoded messages.
        /// </summary>
        /// <returns>An instance of PritatroRrcMessageReport or derivative.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroRrcMessageReport(identity, data);
        }
        /// <summary>
        /// Constructor for the PritatroRrcMessageReport class.
        /// </summary>
        /// <param name="identity">The message type of this message.</param>
        /// <param name="data">The frame containing this message.</param>
        protected PritatroRrcMessageReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }
        #endregion

        #region Public Member Properties
        /// <summary>
        /// General Information Element DataLength.
        /// </summary>
        public ushort DataLength
        {
            get { return this.dataLength; }
            internal set { dataLength = value; }
        }
        /// <summary>
        /// Contains the Report's Data bytes.
        /// </summary>
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (null == m_data)
                { m_data = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m_data;
            }
            internal set { m_data = value; }
        }
        ReadOnlyCollection<byte> m_data; // Backing Store
        /// <summary>
        /// General Information Element StopSyncPattern.
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get { return this.sync_pattern; }
            internal set { sync_pattern = value; }
        }
        #endregion

        #region IDecodeable Members
        /// <summary>
        /// DataFrame handler for the internal children of a decoded message
        /// of this type.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // RRC_MSG_REP: DATA_LENGTH
            DataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if (DataLength > 2000)
            {
                context.AddRangeFaultWarning("DATA_LENGTH", DataLength, "Decoded Range [0-2000]", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

            // RRC_MSG_REP: DATA
            cursor.PushBitLimit(DataLength * 8);
            try
            {
                int limit = (DataLength > 2000) ? 2000 : DataLength;
                List<byte> list = new List<byte>(limit);
                for (int i = 0; i < 2000; ++i)
                {
                    if (i < DataLength)
                    {
                        list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    else
                    {
                        break;
                    }
                }
                Data = new ReadOnlyCollection<byte>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            // RRC_MSG_REP: STOP_SYNC_PATTERN
            IeStopSyncPattern ie_stopSyncPattern = new IeStopSyncPattern();
            ie_stopSyncPattern.Decode(frame, cursor, context);
            stopSyncPattern = ie_stopSyncPattern;
        }
        #endregion

        #region Private Data Members
        /// <summary>
        /// Information Element DataLength for Msg:RRC_MSG_REP
        /// </summary>
        ushort dataLength;

        /// <summary>
        /// Message Element Type: STOP_SYNC_PATTERN
        /// </summary>
        IeStopSyncPattern sync_pattern;
        #endregion
    }
}
