using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using DATAB = NORRIRA.DataModel.DataBitConverter;
using EMP = NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [DisplayName("EV-DO Multilink Multiflow RLP Tx Packets")]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [ParentMessage(4776, typeof(QualcommCdmaLogrecordMessage))]
    [Message((MessageIdentity)27560)]
    public class Qualcomm1xEvdoMultiMRLPTxPackets : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMultiMRLPTxPackets));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoMultiMRLPTxPackets(identity, data);
        }

        protected Qualcomm1xEvdoMultiMRLPTxPackets(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        #region Common Parameters

        private System.Collections.ObjectModel.ReadOnlyCollection<Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement> m_framePayLoadInfo;

        #endregion

        #region Generic Parameters

        private byte cqk;

        public byte LinkFlowId
        {

            get
            {
                return this.cqk;
            }

            internal set
            {
                this.cqk = value;
            }
        }

        private byte cql;

        public byte SequenceLength
        {

            get
            {
                return this.cql;
            }

            internal set
            {
                this.cql = value;
            }
        }

        private byte cqm;

        public byte RouteNumber
        {

            get
            {
                return this.cqm;
            }

            internal set
            {
                this.cqm = value;
            }
        }

        private byte cqn;

        public byte RacketStream
        {

            get
            {
                return this.cqn;
            }

            internal set
            {
                this.cqn = value;
            }
        }

        private byte cqo;

        public byte SegmentSequencing
        {

            get
            {
                return this.cqo;
            }

            internal set
            {
                this.cqo = value;
            }
        }

        private ushort cqp;

        public ushort PartialFrameLength
        {

            get
            {
                return this.cqp;
            }

            internal set
            {
                this.cqp = value;
            }
        }

        private byte cqq;

        public byte NumberOfFrames
        {

            get
            {
                return this.cqq;
            }

            internal set
            {
                this.cqq = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement> FramePayLoadInfo
        {

            get
            {
                if ((m_framePayLoadInfo == null))
                {
                    m_framePayLoadInfo = new System.Collections.ObjectModel.ReadOnlyCollection<Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement>(new List<Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement>());
                }
                return m_framePayLoadInfo;
            }

            internal set
            {
                m_framePayLoadInfo = value;
            }
        }
        #endregion

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            uint sizeofDataToDecode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            byte[] temp = new byte[2];
            Cursor c1 = new ReverseCursor(16, true);

            temp[0] = (byte)((sizeofDataToDecode >> 8) & 0xFF);
            temp[1] = (byte)(sizeofDataToDecode & 0xFF);
            LinkFlowId = (byte)DataBitConverter.ToUInt32BigEndian(temp, c1, 5);
            c1.Move(6);
            SequenceLength = (byte)DataBitConverter.ToUInt32BigEndian(temp, c1, 2);
            RouteNumber = (byte)DataBitConverter.ToUInt32BigEndian(temp, c1, 1);
            RacketStream = (byte)DataBitConverter.ToUInt32BigEndian(temp, c1, 1);
            SegmentSequencing = (byte)DataBitConverter.ToUInt32BigEndian(temp, c1, 1);
            PartialFrameLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumberOfFrames = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int frameToCreateForList = NumberOfFrames > 256 ? 256 : NumberOfFrames;
            List<Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement> FramePayInfoList = new List<Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement>(frameToCreateForList);
            for (int idx = 0; ((idx < 256) 
                        && (idx < NumberOfFrames)); idx = (idx + 1))
            {
                Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement framePayload = new Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement();
                framePayload.Decode(frame, cursor, context, this.PartialFrameLength);
                FramePayInfoList.Add(framePayload);
            }
            FramePayLoadInfo = new System.Collections.ObjectModel.ReadOnlyCollection<Qualcomm1xEvdoMultiMRLPTxPackets.FramePayLoadInfoElement>(FramePayInfoList);
        }

        [Serializable()]
        [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
        public class FramePayLoadInfoElement
        {

            private ushort cqr;

            public ushort FrameLength
            {

                get
                {
                    return this.cqr;
                }

                internal set
                {
                    this.cqr = value;
                }
            }

            private ushort cqs;

            public ushort TimeRef
            {

                get
                {
                    return this.cqs;
                }

                internal set
                {
                    this.cqs = value;
                }
            }

            private byte cqt;

            public byte CarrierId
            {

                get
                {
                    return this.cqt;
                }

                internal set
                {
                    this.cqt = value;
                }
            }

            private byte cqu;

            public byte TxReason
            {

                get
                {
                    return this.cqu;
                }

                internal set
                {
                    this.cqu = value;
                }
            }

            private System.Collections.ObjectModel.ReadOnlyCollection<byte> cqv;

            public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalSpecialRLPPayLoad
            {

                get
                {
                    return this.cqv;
                }

                internal set
                {
                    this.cqv = value;
                }
            }

            private System.Collections.ObjectModel.ReadOnlyCollection<byte> cqw;

            public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalNormalRLPPayLoad
            {

                get
                {
                    return this.cqw;
                }

                internal set
                {
                    this.cqw = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort PartialFrameLength)
            {
                FrameLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                TimeRef = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CarrierId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TxReason = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((FrameLength == 5))
                {
                    List<byte> OptionalSpecialRLPPayLoadList = new List<byte>(5);
                    for (int idx = 0; (idx < 5); idx = (idx + 1))
                    {
                        OptionalSpecialRLPPayLoadList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    OptionalSpecialRLPPayLoad = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(OptionalSpecialRLPPayLoadList);
                }
                else
                {
                    int sizeOfParameter = (PartialFrameLength > 65536) ? 65536 : PartialFrameLength;
                    List<byte> OptionalNormalRLPPayLoadList = new List<byte>(sizeOfParameter);
                    for (int idx = 0; ((idx < 65536) 
                                && (idx < PartialFrameLength)); idx = (idx + 1))
                    {
                        OptionalNormalRLPPayLoadList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    OptionalNormalRLPPayLoad = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(OptionalNormalRLPPayLoadList);
                }
            }
        }

    }
}
