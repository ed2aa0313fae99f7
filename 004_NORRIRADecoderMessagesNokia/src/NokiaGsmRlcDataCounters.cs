using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
    // begin node header
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.GSMRLCDataCounters)]
    [DisplayName("GSM RLC Data Counters")]
    [ParentMessageAttribute(new byte[] { 0x02, 0x08, 0x04 }, typeof(NokiaV3Message))]

    // begin node def0
    public class NokiaGsmRlcDataCounters : NokiaV3Message
    {
        // begin node code
        #region Class Specific Code

        // Initialization support data
        private UInt32 m_downlinkBytesPerSecond;
        private UInt32 m_uplinkBytesPerSecond;
        private UInt32 m_ackReceivedBytes;
        private UInt32 m_unackReceivedBytes;
        private UInt32 m_ackSentBytes;
        private UInt32 m_unackSentBytes;
        private UInt16 m_bytesResent;
        private UInt16 m_ackBytesDuplicated;
        private UInt16 m_unackBytesDuplicated;
        private UInt16 m_uplinkAcknowledgedBytesPerSecond;
        private UInt16 m_downlinkAcknowledgedBytesPerSecond;
        private UInt16 m_uplinkUnacknowledgedBytesPerSecond;
        private UInt16 m_downlinkUnacknowledgedBytesPerSecond;
        /// <summary>
        /// Identifies and creates the Message.
        /// </summary>
        /// <param name="manager">The HierarchyManager used.</param>
        /// <param name="cursor">Cursor position.</param>
        /// <param name="data">Containing frame containing the slice of data to identify.</param>
        /// <param name="context">MessageIdentificationContext instance.</param>
        /// <returns>A newly created Message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmRlcDataCounters));
        }

        /// <summary>
        /// Creates a Message using the provided identity and data.
        /// </summary>
        /// <param name="identity">The identity of the Message.</param>
        /// <param name="data">The data that the Message is based on.</param>
        /// <returns>A newly created Message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGsmRlcDataCounters(identity, data);
        }

        /// <summary>
        /// Instantiates a new decoded Message.  Only called by DecoderFramework.
        /// </summary>
        /// <param name="identity">Identity of the Message.</param>
        /// <param name="data">The data that the Message is based on.</param>
        protected NokiaGsmRlcDataCounters(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion


        #region IE Definitions

        // begin infoelement header
        /// <summary>
        /// Returns Downlink bytes per second.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt32 DownlinkBytesPerSecond
        {
            get
            {
                return m_downlinkBytesPerSecond;
            }
            internal set
            {
                m_downlinkBytesPerSecond = value;
            }

        }

        /// <summary>
        /// Returns Uplink bytes per second.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt32 UplinkBytesPerSecond
        {
            get
            {
                return m_uplinkBytesPerSecond;
            }
            internal set
            {
                m_uplinkBytesPerSecond = value;
            }

        }

        /// <summary>
        /// Returns ACK Received bytes.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt32 AckReceivedBytes
        {
            get
            {
                return m_ackReceivedBytes;
            }
            internal set
            {
                m_ackReceivedBytes = value;
            }

        }

        /// <summary>
        /// Returns Unack Received bytes.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt32 UnackReceivedBytes
        {
            get
            {
                return m_unackReceivedBytes;
            }
            internal set
            {
                m_unackReceivedBytes = value;
            }

        }

        /// <summary>
        /// Returns ACK Sent bytes.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt32 AckSentBytes
        {
            get
            {
                return m_ackSentBytes;
            }
            internal set
            {
                m_ackSentBytes = value;
            }

        }

        /// <summary>
        /// Returns Unack Sent bytes.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt32 UnackSentBytes
        {
            get
            {
                return m_unackSentBytes;
            }
            internal set
            {
                m_unackSentBytes = value;
            }

        }

        /// <summary>
        /// Returns Bytes Resent.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt16 BytesResent
        {
            get
            {
                return m_bytesResent;
            }
            internal set
            {
                m_bytesResent = value;
            }

        }

        /// <summary>
        /// Returns ACK Bytes Duplicated.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt16 AckBytesDuplicated
        {
            get
            {
                return m_ackBytesDuplicated;
            }
            internal set
            {
                m_ackBytesDuplicated = value;
            }
        }

        /// <summary>
        /// Returns Unack Bytes Duplicated.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt16 UnackBytesDuplicated
        {
            get
            {
                return m_unackBytesDuplicated;
            }
            internal set
            {
                m_unackBytesDuplicated = value;
            }

        }

        /// <summary>
        /// Returns Uplink Acknowledged bytes per second.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt16 UplinkAcknowledgedBytesPerSecond
        {
            get
            {
                return m_uplinkAcknowledgedBytesPerSecond;
            }
            internal set
            {
                m_uplinkAcknowledgedBytesPerSecond = value;
            }

        }

        /// <summary>
        /// Returns Downlink Acknowledged bytes per second.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt16 DownlinkAcknowledgedBytesPerSecond
        {
            get
            {
                return m_downlinkAcknowledgedBytesPerSecond;
            }
            internal set
            {
                m_downlinkAcknowledgedBytesPerSecond = value;
            }

        }

        /// <summary>
        /// Returns Uplink Unacknowledged bytes per second.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt16 UplinkUnacknowledgedBytesPerSecond
        {
            get
            {
                return m_uplinkUnacknowledgedBytesPerSecond;
            }
            internal set
            {
                m_uplinkUnacknowledgedBytesPerSecond = value;
            }

        }

        /// <summary>
        /// Returns Downlink Unacknowledged bytes per second.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public UInt16 DownlinkUnacknowledgedBytesPerSecond
        {
            get
            {
                return m_downlinkUnacknowledgedBytesPerSecond;
            }
            internal set
            {
                m_downlinkUnacknowledgedBytesPerSecond = value;
            }

        }

        // end infoelement header
        #endregion
      
        #region Message Parsing

        /// <summary>
        /// This function is responsible for parsing the Message.
        /// </summary>
        /// <param name="frame">Frame contains data of the Message to decode.</param>
        /// <param name="cursor">Cursor position.</param>
        /// <param name="context">Utility class instance.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            DownlinkBytesPerSecond = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            UplinkBytesPerSecond = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            AckReceivedBytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            UnackReceivedBytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            AckSentBytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            UnackSentBytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            BytesResent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            AckBytesDuplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            UnackBytesDuplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            UplinkAcknowledgedBytesPerSecond = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            DownlinkAcknowledgedBytesPerSecond = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            UplinkUnacknowledgedBytesPerSecond = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            DownlinkUnacknowledgedBytesPerSecond = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            cursor.Move(16);
        }

        #endregion
        #region Encoding and Size overrides

        // end hierarchy body
        #endregion

    }
}
