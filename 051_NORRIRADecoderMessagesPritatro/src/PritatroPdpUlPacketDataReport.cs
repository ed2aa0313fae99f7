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
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)20509)]
    [DisplayName("PDP Ul Packet Data Report")]
    [ParentMessage(new ushort[] { 3, 2007 }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroPdpUlPacketDataReport : PritatroGeneralFormatMessage
    {
        #region Protected Member Functions
#pragma warning disable 1591
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroPdpUlPacketDataReport));
        }
#pragma warning restore 1591
        /// <summary>
        /// Helper function for creating appropriate decoded messages.
        /// </summary>
        /// <returns>An instance of PritatroPdpUlPacketDataReport or derivative.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroPdpUlPacketDataReport(identity, data);
        }
        /// <summary>
        /// Constructor for the PritatroPdpUlPacketDataReport class.
        /// </summary>
        /// <param name="identity">The message type of this message.</param>
        /// <param name="data">The frame containing this message.</param>
        protected PritatroPdpUlPacketDataReport(MessageIdentity identity, Frame data)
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
            internal set { this.dataLength = value; }
        }
        /// <summary>
        /// Contains the PDP_UL_PACKET_DATA_REPORT Data Blocks
        /// </summary>
        public ReadOnlyCollection<byte> DataBlocks
        {
            get
            {
                if (null == m_dataBlocks)
                { m_dataBlocks = new ReadOnlyCollection<byte>(new List<byte>()); }
                return m_dataBlocks;
            }
            internal set { m_dataBlocks = value; }
        }
        ReadOnlyCollection<byte> m_dataBlocks; // Backing Store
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

            // PDP_UL_PACKET: DATA_LENGTH
            DataLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if(DataLength > 1200)
            {
                context.AddRangeFaultWarning("DATA_LENGTH", DataLength, "Decoded Range [0-1200]", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            int limit = (DataLength > 1200) ? 1200 : DataLength;
            List<byte> list = new List<byte>(limit);
            for(int i = 0; i < 1200; ++i)
            {
              if(i < DataLength)
              {
                list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
              }
              else
              {
                break;
              }
            }
            DataBlocks = new ReadOnlyCollection<byte>(list);

            // PDP_UL_PACKET: STOP_SYNC_PATTERN
            IeStopSyncPattern ie_stopSyncPattern = new IeStopSyncPattern();
            ie_stopSyncPattern.Decode(frame, cursor, context);
            stopSyncPattern = ie_stopSyncPattern;
          }
                #endregion

        #region Private Data Members
        /// <summary>
        /// Information Element DataLength for Msg:PDP_UL_PACKET_DATA_REPORT
        /// </summary>
        ushort dataLength;

        /// <summary>
        /// Message Element Type: STOP_SYNC_PATTERN
        /// </summary>
        IeStopSyncPattern sync_pattern;
        #endregion
    }

}
