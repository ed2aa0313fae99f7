using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [ParentMessageAttribute(4775, typeof(QualcommCdmaLogrecordMessage))]
    [MessageAttribute(MessageIdentity.QualcommV3_27559)]
    [System.ComponentModel.DisplayName("EV-DO Multilink Multi RLP Forward Packets")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public partial class Qualcomm1xEvdoMultiMRLPRxPkts : QualcommCdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected Qualcomm1xEvdoMultiMRLPRxPkts(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof (Qualcomm1xEvdoMultiMRLPRxPkts));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Qualcomm1xEvdoMultiMRLPRxPkts(identity, data);
        }
        
        public byte LinkFlowId
        {
            get
            {
                return clz;
            }
            internal set
            {
                clz = value;
            }
        }
        private byte clz;
        
        
        /// <summary>
        /// Route identification
        /// </summary>
        public byte Route
        {
            get
            {
                return cma;
            }
            internal set
            {
                cma = value;
            }
        }
        private byte cma;
        
        
        /// <summary>
        /// Packet stream identifier
        /// </summary>
        public byte PacketStream
        {
            get
            {
                return cmb;
            }
            internal set
            {
                cmb = value;
            }
        }
        private byte cmb;
        
        
        public byte SegmentSequencing
        {
            get
            {
                return cmc;
            }
            internal set
            {
                cmc = value;
            }
        }
        private byte cmc;
        
        /// <summary>
        /// Reserved
        /// </summary>
        public byte Reserved
        {
            get
            {
                return cmd;
            }
            internal set
            {
                cmd = value;
            }
        }
        private byte cmd;
        
        public byte BufferAlloc
        {
            get
            {
                return cme;
            }
            internal set
            {
                cme = value;
            }
        }
        private byte cme;
        
        /// <summary>
        /// Sequence length
        /// </summary>
        public byte SARSeqLenShort
        {
            get
            {
                return cmf;
            }
            internal set
            {
                cmf = value;
            }
        }
        private byte cmf;
        
        /// <summary>
        /// Sequence length
        /// </summary>
        public byte SARSeqLen
        {
            get
            {
                return cmg;
            }
            internal set
            {
                cmg = value;
            }
        }
        private byte cmg;
        
        /// <summary>
        /// Partial Frame Length
        /// </summary>
        public ushort PartialFrameLength
        {
            get
            {
                return cmh;
            }
            internal set
            {
                cmh = value;
            }
        }
        private ushort cmh;
        
        /// <summary>
        /// Number of Frames
        /// </summary>
        public byte NumFrames
        {
            get
            {
                return cmi;
            }
            internal set
            {
                cmi = value;
            }
        }
        private byte cmi;
        
        private ReadOnlyCollection<IeQualcommMulticarrierRlpFrame> m_rlpFrames;
        
        /// <summary>
        /// Rlp Frame
        /// </summary>
        public ReadOnlyCollection<IeQualcommMulticarrierRlpFrame> RlpFrames
        {
            get
            {
                if ((m_rlpFrames == null))
                {
                    m_rlpFrames = new ReadOnlyCollection<IeQualcommMulticarrierRlpFrame>(new List<IeQualcommMulticarrierRlpFrame>());
                }
                return m_rlpFrames;
            }
            internal set
            {
                m_rlpFrames = value;
            }
        }
        
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            LinkFlowId = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            Route = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            PacketStream = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            SegmentSequencing = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            UInt32 temp = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            Byte[] TempByteArray22 = new Byte[2];
            TempByteArray22[0] = (Byte)(((temp >> 8) 
                        & 255));
            TempByteArray22[1] = (Byte)((temp 
                        & 255));
            NORRIRA.DataModel.Cursor cursor53 = new NORRIRA.DataModel.Cursor<byte>(16, true);
            Reserved = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(TempByteArray22, cursor53, 5)));
            BufferAlloc = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(TempByteArray22, cursor53, 1)));
            SARSeqLenShort = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(TempByteArray22, cursor53, 5)));
            SARSeqLen = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(TempByteArray22, cursor53, 5)));
            PartialFrameLength = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumFrames = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<IeQualcommMulticarrierRlpFrame> tempList52;
            int allowedFrames;
            if (NumFrames>256)
            {
                allowedFrames = 256;
            }
            else
            {
                allowedFrames = (int)NumFrames;
            }
            tempList52 = new List<IeQualcommMulticarrierRlpFrame>(allowedFrames);
            for (int i = 0; ((i < 256) 
                        && (i < NumFrames)); i = (i + 1))
            {
                IeQualcommMulticarrierRlpFrame element = new IeQualcommMulticarrierRlpFrame();
                element.Decode(frame, cursor, context, PartialFrameLength);
                tempList52.Add(element);
            }
            RlpFrames = new ReadOnlyCollection<IeQualcommMulticarrierRlpFrame>(tempList52);
        }
    }
}
