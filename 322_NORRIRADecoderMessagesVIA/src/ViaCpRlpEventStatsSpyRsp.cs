using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.VIA.BaseClass;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
    [Serializable]
    [ParentMessageAttribute(532, typeof(VIAEtsCpSpyResponseMessage))]
    [MessageAttribute((MessageIdentity)0xE01E)]
    [DisplayName("CP RLP Event Stats Spy Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class ViaCpRlpEventStatsSpyRsp : VIAEtsCpSpyResponseMessage
    {

        #region Private members

        private UInt32 msgSystemTime;
        private Int32 msgTimeStamp;
        private Int32 msgServiceId;
        private UInt32 msgResetTime;
        private Int32 msgNaksReceived;
        private Int32 msgReXmitsNotFound;
        private Int32 msgLargestContigErasure;
        private Int32 msgResets;
        private Int32 msgAborts;
        private Int32 msgLastRtt;
        private Int32 msgBlobUsed;
        private Int32 msgRxRexmitFrmCount;
        private Int32 msgRxIdleFrmCount;
        private Int32 msgRxFillFrmCount;
        private Int32 msgRxBlankFrmCount;
        private Int32 msgRxNullFrmCount;
        private Int32 msgRxNewFrmCount;
        private Int32 msgRx20msFrmCount;
        private Int32 msgRxTotalBytes;
        private Int32 msgRxRlpErasures;
        private Int32 msgRxMuxErasures;
        private Int32 msgTxRexmitFrmCount;
        private Int32 msgTxIdleFrmCount;
        private Int32 msgTxNewDataFrmCount;
        private Int32 msgTx20msFrmCount;
        private Int32 msgTxTotalBytes;
        private Int32 msgTxNaksCount;
        private Int32 msgTx1Nak;

        #endregion

        #region Constructors

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRlpEventStatsSpyRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ViaCpRlpEventStatsSpyRsp(identity, data);
        }

        protected ViaCpRlpEventStatsSpyRsp(MessageIdentity identity, Frame frame) : base(identity, frame)
        { }
        #endregion

        #region Public interface
        public UInt32 SystemTime
        {
            get
            {
                return msgSystemTime;
            }
            internal set
            {
                msgSystemTime = value;
            }
        }

        public Int32 TimeStamp
        {
            get
            {
                return msgTimeStamp;
            }
            internal set
            {
                msgTimeStamp = value;
            }
        }

        public Int32 ServiceId
        {
            get
            {
                return msgServiceId;
            }
            internal set
            {
                msgServiceId = value;
            }
        }

        public UInt32 ResetTime
        {
            get
            {
                return msgResetTime;
            }
            internal set
            {
                msgResetTime = value;
            }
        }

        public Int32 NaksReceived
        {
            get
            {
                return msgNaksReceived;
            }
            internal set
            {
                msgNaksReceived = value;
            }
        }

        public Int32 ReXmitsNotFound
        {
            get
            {
                return msgReXmitsNotFound;
            }
            internal set
            {
                msgReXmitsNotFound = value;
            }
        }

        public Int32 LargestContigErasure
        {
            get
            {
                return msgLargestContigErasure;
            }
            internal set
            {
                msgLargestContigErasure = value;
            }
        }

        public Int32 Resets
        {
            get
            {
                return msgResets;
            }
            internal set
            {
                msgResets = value;
            }
        }

        public Int32 Aborts
        {
            get
            {
                return msgAborts;
            }
            internal set
            {
                msgAborts = value;
            }
        }

        public Int32 LastRtt
        {
            get
            {
                return msgLastRtt;
            }
            internal set
            {
                msgLastRtt = value;
            }
        }

        public Int32 BlobUsed
        {
            get
            {
                return msgBlobUsed;
            }
            internal set
            {
                msgBlobUsed = value;
            }
        }

        public Int32 RxRexmitFrmCount
        {
            get
            {
                return msgRxRexmitFrmCount;
            }
            internal set
            {
                msgRxRexmitFrmCount = value;
            }
        }

        public Int32 RxIdleFrmCount
        {
            get
            {
                return msgRxIdleFrmCount;
            }
            internal set
            {
                msgRxIdleFrmCount = value;
            }
        }

        public Int32 RxFillFrmCount
        {
            get
            {
                return msgRxFillFrmCount;
            }
            internal set
            {
                msgRxFillFrmCount = value;
            }
        }

        public Int32 RxBlankFrmCount
        {
            get
            {
                return msgRxBlankFrmCount;
            }
            internal set
            {
                msgRxBlankFrmCount = value;
            }
        }

        public Int32 RxNullFrmCount
        {
            get
            {
                return msgRxNullFrmCount;
            }
            internal set
            {
                msgRxNullFrmCount = value;
            }
        }

        public Int32 RxNewFrmCount
        {
            get
            {
                return msgRxNewFrmCount;
            }
            internal set
            {
                msgRxNewFrmCount = value;
            }
        }

        public Int32 Rx20msFrmCount
        {
            get
            {
                return msgRx20msFrmCount;
            }
            internal set
            {
                msgRx20msFrmCount = value;
            }
        }

        public Int32 RxTotalBytes
        {
            get
            {
                return msgRxTotalBytes;
            }
            internal set
            {
                msgRxTotalBytes = value;
            }
        }

        public Int32 RxRlpErasures
        {
            get
            {
                return msgRxRlpErasures;
            }
            internal set
            {
                msgRxRlpErasures = value;
            }
        }

        public Int32 RxMuxErasures
        {
            get
            {
                return msgRxMuxErasures;
            }
            internal set
            {
                msgRxMuxErasures = value;
            }
        }

        public Int32 TxRexmitFrmCount
        {
            get
            {
                return msgTxRexmitFrmCount;
            }
            internal set
            {
                msgTxRexmitFrmCount = value;
            }
        }

        public Int32 TxIdleFrmCount
        {
            get
            {
                return msgTxIdleFrmCount;
            }
            internal set
            {
                msgTxIdleFrmCount = value;
            }
        }

        public Int32 TxNewDataFrmCount
        {
            get
            {
                return msgTxNewDataFrmCount;
            }
            internal set
            {
                msgTxNewDataFrmCount = value;
            }
        }

        public Int32 Tx20msFrmCount
        {
            get
            {
                return msgTx20msFrmCount;
            }
            internal set
            {
                msgTx20msFrmCount = value;
            }
        }

        public Int32 TxTotalBytes
        {
            get
            {
                return msgTxTotalBytes;
            }
            internal set
            {
                msgTxTotalBytes = value;
            }
        }

        public Int32 TxNaksCount
        {
            get
            {
                return msgTxNaksCount;
            }
            internal set
            {
                msgTxNaksCount = value;
            }
        }

        public Int32 Tx1Nak
        {
            get
            {
                return msgTx1Nak;
            }
            internal set
            {
                msgTx1Nak = value;
            }
        }

        #endregion

        #region Base class overrides

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SystemTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TimeStamp = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            ServiceId = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            ResetTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NaksReceived = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            ReXmitsNotFound = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            LargestContigErasure = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            Resets = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            Aborts = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            LastRtt = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            BlobUsed = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxRexmitFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxIdleFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxFillFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxBlankFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxNullFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxNewFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            Rx20msFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxTotalBytes = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxRlpErasures = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RxMuxErasures = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            TxRexmitFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            TxIdleFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            TxNewDataFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            Tx20msFrmCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            TxTotalBytes = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            TxNaksCount = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            Tx1Nak = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}
