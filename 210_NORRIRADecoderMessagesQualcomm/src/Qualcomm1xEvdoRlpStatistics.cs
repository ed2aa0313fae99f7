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
    /// Qualcom EVDO RLP Statistics message
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO RLP Statistics"), Message((MessageIdentity)26992), ParentMessage(4208, typeof(QualcommCdmaLogrecordMessage))]
    public class Qualcomm1xEvdoRlpStatistics : QualcommCdmaLogrecordMessage
    {

        #region Member Variables

        /// <summary>
        /// Member variable for the service ID
        /// </summary>
        private byte _serviceID;

        /// <summary>
        /// Member variable for the reset time
        /// </summary>
        private IeQualcommTimestamp _resetTime;

        /// <summary>
        /// Member variable for the naks received
        /// </summary>
        private uint _naksReceived;

        /// <summary>
        /// Member variable for the reXmits not found
        /// </summary>
        private uint _reXmitsNotFound;

        /// <summary>
        /// Member variable for the AN nak bytes requested
        /// </summary>
        private ulong _aNNakBytesRequested;

        /// <summary>
        /// Member variable for the Rx duplicate bytes
        /// </summary>
        private ulong _rxDuplicateBytes;

        /// <summary>
        /// Member variable for the Rx re xmit bytes
        /// </summary>
        private ulong _rxReXmitBytes;

        /// <summary>
        /// Member variable for the Rx new data bytes
        /// </summary>
        private ulong _rxNewDataBytes;

        /// <summary>
        /// Member variable for the Rx total bytes
        /// </summary>
        private ulong _rxTotalBytes;

        /// <summary>
        /// Member variable for the naks sent
        /// </summary>
        private uint _naksSent;

        /// <summary>
        /// Member variable for the AT nak bytes requested
        /// </summary>
        private uint _aTNakBytesRequested;

        /// <summary>
        /// Member variable for the Tx re xmit bytes
        /// </summary>
        private ulong _txReXmitBytes;

        /// <summary>
        /// Member variable for the Tx new data bytes
        /// </summary>
        private ulong _txNewDataBytes;

        /// <summary>
        /// Member variable for the Tx total bytes
        /// </summary>
        private ulong _txTotalBytes;

        /// <summary>
        /// Member variable for the nak timeouts
        /// </summary>
        private uint _nakTimeouts;

        /// <summary>
        /// Member variable for the reset count
        /// </summary>
        private uint _resetCount;

        /// <summary>
        /// Member variable for the AT reset request count
        /// </summary>
        private uint _aTResetRequestCount;

        /// <summary>
        /// Member variable for the AN reset ack count
        /// </summary>
        private uint _aNResetAckCount;

        /// <summary>
        /// Member variable for the AN reset request count
        /// </summary>
        private uint _aNResetRequestCount;

        #endregion

        #region Construction

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, 
            Frame data, MessageIdentificationContext context)
        {            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRlpStatistics));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {           
            return new Qualcomm1xEvdoRlpStatistics(identity, data);
        }

        protected Qualcomm1xEvdoRlpStatistics(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
            
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the service ID
        /// </summary>
        public byte ServiceID
        {
            get
            {
                return _serviceID;
            }
            internal set
            {
                _serviceID = value;
            }
        }

        /// <summary>
        /// Gets or sets the reset time
        /// </summary>
        public IeQualcommTimestamp ResetTime
        {
            get
            {
                return _resetTime;
            }
            internal set
            {
                _resetTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the naks received
        /// </summary>
        public uint NaksReceived
        {
            get
            {
                return _naksReceived;
            }
            internal set
            {
                _naksReceived = value;
            }
        }

        /// <summary>
        /// Gets or sets the reXmits not found
        /// </summary>
        public uint ReXmitsNotFound
        {
            get
            {
                return _reXmitsNotFound;
            }
            internal set
            {
                _reXmitsNotFound = value;
            }
        }

        /// <summary>
        /// Gets or sets the AN nak bytes requested
        /// </summary>
        public ulong ANNakBytesRequested
        {
            get
            {
                return _aNNakBytesRequested;
            }
            internal set
            {
                _aNNakBytesRequested = value;
            }
        }

        /// <summary>
        /// Gets or sets the Rx duplicate bytes
        /// </summary>
        public ulong RxDuplicateBytes
        {
            get
            {
                return _rxDuplicateBytes;
            }
            internal set
            {
                _rxDuplicateBytes = value;
            }
        }

        /// <summary>
        /// Gets or sets the Rx re xmit bytes
        /// </summary>
        public ulong RxReXmitBytes
        {
            get
            {
                return _rxReXmitBytes;
            }
            internal set
            {
                _rxReXmitBytes = value;
            }
        }

        /// <summary>
        /// Gets or sets the Rx new data bytes
        /// </summary>
        public ulong RxNewDataBytes
        {
            get
            {
                return _rxNewDataBytes;
            }
            internal set
            {
                _rxNewDataBytes = value;
            }
        }

        /// <summary>
        /// Gets or sets the Rx total bytes
        /// </summary>
        public ulong RxTotalBytes
        {
            get
            {
                return _rxTotalBytes;
            }
            internal set
            {
                _rxTotalBytes = value;
            }
        }

        /// <summary>
        /// Gets or sets the naks sent
        /// </summary>
        public uint NaksSent
        {
            get
            {
                return _naksSent;
            }
            internal set
            {
                _naksSent = value;
            }
        }

        /// <summary>
        /// Gets or sets the AT nak bytes requested
        /// </summary>
        public uint ATNakBytesRequested
        {
            get
            {
                return _aTNakBytesRequested;
            }
            internal set
            {
                _aTNakBytesRequested = value;
            }
        }

        /// <summary>
        /// Gets or sets the Tx re xmit bytes
        /// </summary>
        public ulong TxReXmitBytes
        {
            get
            {
                return _txReXmitBytes;
            }
            internal set
            {
                _txReXmitBytes = value;
            }
        }

        /// <summary>
        /// Gets or sets the Tx new data bytes
        /// </summary>
        public ulong TxNewDataBytes
        {
            get
            {
                return _txNewDataBytes;
            }
            internal set
            {
                _txNewDataBytes = value;
            }
        }

        /// <summary>
        /// Gets or sets the Tx total bytes
        /// </summary>
        public ulong TxTotalBytes
        {
            get
            {
                return _txTotalBytes;
            }
            internal set
            {
                _txTotalBytes = value;
            }
        }

        /// <summary>
        /// Gets or sets the nak timeouts
        /// </summary>
        public uint NakTimeouts
        {
            get
            {
                return _nakTimeouts;
            }
            internal set
            {
                _nakTimeouts = value;
            }
        }

        /// <summary>
        /// Gets or sets the reset count
        /// </summary>
        public uint ResetCount
        {
            get
            {
                return _resetCount;
            }
            internal set
            {
                _resetCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the AT reset request count
        /// </summary>
        public uint ATResetRequestCount
        {
            get
            {
                return _aTResetRequestCount;
            }
            internal set
            {
                _aTResetRequestCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the AN reset ack count
        /// </summary>
        public uint ANResetAckCount
        {
            get
            {
                return _aNResetAckCount;
            }
            internal set
            {
                _aNResetAckCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the AN reset request count
        /// </summary>
        public uint ANResetRequestCount
        {
            get
            {
                return _aNResetRequestCount;
            }
            internal set
            {
                _aNResetRequestCount = value;
            }
        }

        #endregion

        #region Parse

        /// <summary>
        /// Decode the message
        /// </summary>
        /// <param name="frame">DataFrame to decode</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ServiceID = DataBitConverter.ToByteLittleEndian(frame.Data, cursor); //uint8
            IeQualcommTimestamp ieQualcommTimestamp = new IeQualcommTimestamp();
            ieQualcommTimestamp.Decode(frame, cursor, context, this.LogCode);
            this.ResetTime = ieQualcommTimestamp;
            this.NaksReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ReXmitsNotFound = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ANNakBytesRequested = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.RxDuplicateBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);          
            this.RxReXmitBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.RxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.RxTotalBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.NaksSent = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ATNakBytesRequested = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TxReXmitBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.TxNewDataBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.TxTotalBytes = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.NakTimeouts = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ResetCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ATResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ANResetAckCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ANResetRequestCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}
