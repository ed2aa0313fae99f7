using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using IeInt64 = System.Int64;
using IeInt32 = System.Int32;
using IeInt16 = System.Int16;
using IeInt8 = System.SByte;
using IeUint64 = System.UInt64;
using IeUint32 = System.UInt32;
using IeUint16 = System.UInt16;
using IeUint8 = System.Byte;
using IeFloat32 = System.Single;
using IeFloat64 = System.Double;
using IeByteArray = byte[];
using IeCharSequence = byte[];
namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [Message(QualcommCdmaMessageIdentity.QUALCOMM_DPL_LOG_MESSAGES)]
    [DisplayName("DPL Log Messages")]
    [MessagePath(@"Mode Reports;Qualcomm;Generic")]
    [ParentMessage(0x11EB, typeof(QualcommCdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommDplLogMessages : QualcommCdmaLogrecordMessage
    {
        private IeUint8 dfv;    //Instance
        private IeUint8 dfw;    //ProtocolId
        private IeUint8 dfx;    //InterfaceNameId
        private IeUint8 dfy;    //LBit
        private IeUint8 dfz;    //DataDirection
        private IeUint8 dga;    //FBit
        private IeUint16 dgb;    //SeqNumber
        private IeUint8 dgc;    //FinalBit
        private IeUint16 dgd;    //SegmentNumber
        private IeHexDump dge;    //Data
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommDplLogMessages));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommDplLogMessages(identity, data);
        }
        protected QualcommDplLogMessages(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IeUint8 Instance
        {
            get
            {
                return dfv;
            }
            internal set
            {
                dfv = value;
            }
        }
        public IeUint8 ProtocolId
        {
            get
            {
                return dfw;
            }
            internal set
            {
                dfw = value;
            }
        }
        public IeUint8 InterfaceNameId
        {
            get
            {
                return dfx;
            }
            internal set
            {
                dfx = value;
            }
        }
        public IeUint8 LBit
        {
            get
            {
                return dfy;
            }
            internal set
            {
                dfy = value;
            }
        }
        public IeUint8 DataDirection
        {
            get
            {
                return dfz;
            }
            internal set
            {
                dfz = value;
            }
        }
        public IeUint8 FBit
        {
            get
            {
                return dga;
            }
            internal set
            {
                dga = value;
            }
        }
        public IeUint16 SeqNumber
        {
            get
            {
                return dgb;
            }
            internal set
            {
                dgb = value;
            }
        }
        public IeUint8 FinalBit
        {
            get
            {
                return dgc;
            }
            internal set
            {
                dgc = value;
            }
        }
        public IeUint16 SegmentNumber
        {
            get
            {
                return dgd;
            }
            internal set
            {
                dgd = value;
            }
        }
        public IeHexDump Data
        {
            get
            {
                return dge;
            }
            internal set
            {
                dge = value;
            }
        }
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Instance = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            ProtocolId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            InterfaceNameId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            LBit = (IeUint8)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (IeUint32)1);
            DataDirection = (IeUint8)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (IeUint32)1);
            FBit = (IeUint8)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (IeUint32)1);
            cursor.Move(5);
            SeqNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            byte[] array = new byte[2];
            Cursor vc = new Cursor<byte>(16, true);
            {
                uint v = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                array[0] = (byte)((v >> 8) & 0xFF);
                array[1] = (byte)(v & 0xFF);
                FinalBit = (IeUint8)DataBitConverter.ToUInt32BigEndian(array, vc, 1);
                SegmentNumber = (IeUint16)DataBitConverter.ToUInt32BigEndian(array, vc, 15);
            }
            Data = new SharedUtility.IeHexDump();
            Data.Decode(frame, cursor, context);
        }
    }
}
