using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IePhichInformation
    {
        private uint _AckAccuNum;
        private uint _NakAccuNum;
        private uint _AccuTotalNum;
        private uint _FirstTransNackNum;
        private uint _FirstTransNum;
        private uint _ReTransFailNum;
        private uint _ReTransNum;
        private uint _ResidualFailNum;
        private uint _ResidualNum;

        public uint AckAccuNum
        {
            get { return _AckAccuNum; }
            internal set { _AckAccuNum = value; }
        }

        public uint NakAccuNum
        {
            get { return _NakAccuNum; }
            internal set { _NakAccuNum = value; }
        }

        public uint AccuTotalNum
        {
            get { return _AccuTotalNum; }
            internal set { _AccuTotalNum = value; }
        }

        public uint FirstTransNackNum
        {
            get { return _FirstTransNackNum; }
            internal set { _FirstTransNackNum = value; }
        }

        public uint FirstTransNum
        {
            get { return _FirstTransNum; }
            internal set { _FirstTransNum = value; }
        }

        public uint ReTransFailNum
        {
            get { return _ReTransFailNum; }
            internal set { _ReTransFailNum = value; }
        }

        public uint ReTransNum
        {
            get { return _ReTransNum; }
            internal set { _ReTransNum = value; }
        }

        public uint ResidualFailNum
        {
            get { return _ResidualFailNum; }
            internal set { _ResidualFailNum = value; }
        }

        public uint ResidualNum
        {
            get { return _ResidualNum; }
            internal set { _ResidualNum = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AckAccuNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NakAccuNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
            AccuTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
            FirstTransNackNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
            FirstTransNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
            ReTransFailNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
            ReTransNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
            ResidualFailNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); 
            ResidualNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeHiSiliconAgentAuthorizationAckContent
    {
        private ushort _MajorVersion;
        private ushort _MinorVersion;
        private uint _RevisionVersion;

        public ushort MajorVersion
        {
            get { return _MajorVersion; }
            internal set { _MajorVersion = value; }
        }

        public ushort MinorVersion
        {
            get { return _MinorVersion; }
            internal set { _MinorVersion = value; }
        }

        public uint RevisionVersion
        {
            get { return _RevisionVersion; }
            internal set { _RevisionVersion = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.Move(32);
            MajorVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (MajorVersion < 1) 
            { 
                context.AddRangeFaultWarning("Invalid HiSilicon major version", (object)MajorVersion, " in message Hisilicon Agent Authorization Ack Content", cursor.BitPosition - 16, (cursor.BitPosition - 1));
            }
 
            
            MinorVersion = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); 
            RevisionVersion = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeTmDwParas
    {
        private byte _erroneousDelivery;
        private SegmentationIndication _SegmentationIndication;

        public byte erroneousDelivery
        {
            get { return _erroneousDelivery; }
            internal set { _erroneousDelivery = value; }
        }

        public SegmentationIndication SegmentationIndication
        {
            get { return _SegmentationIndication; }
            internal set { _SegmentationIndication = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint option;
            erroneousDelivery = DataBitConverter.ToByteLittleEndian(frame.Data, cursor); 
            option = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            SegmentationIndication = (SegmentationIndication)option;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeSingleRbInfo
    {
        private byte _RlcRbId;
        private RbModeTwo _RbUlMode;
        private RbModeTwo _RbDlMode;
        private NORRIRA.Decoder.Messages.HiSilicon.RbState _RbState;
        private uint _RlcBo;
        private uint _RlcBoRatio;
        private uint _RlcUlRxTxRatio;
        private uint _RlcDlRxErrRatio;

        public byte RlcRbId
        {
            get { return _RlcRbId; }
            internal set { _RlcRbId = value; }
        }

        public RbModeTwo RbUlMode
        {
            get { return _RbUlMode; }
            internal set { _RbUlMode = value; }
        }

        public RbModeTwo RbDlMode
        {
            get { return _RbDlMode; }
            internal set { _RbDlMode = value; }
        }

        public NORRIRA.Decoder.Messages.HiSilicon.RbState RbState
        {
            get { return _RbState; }
            internal set { _RbState = value; }
        }

        public uint RlcBo
        {
            get { return _RlcBo; }
            internal set { _RlcBo = value; }
        }

        public uint RlcBoRatio
        {
            get { return _RlcBoRatio; }
            internal set { _RlcBoRatio = value; }
        }

        public uint RlcUlRxTxRatio
        {
            get { return _RlcUlRxTxRatio; }
            internal set { _RlcUlRxTxRatio = value; }
        }

        public uint RlcDlRxErrRatio
        {
            get { return _RlcDlRxErrRatio; }
            internal set { _RlcDlRxErrRatio = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint RbStateValue, RbUlModeValue, RbDlModeValue;
            RlcRbId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            RbUlModeValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            RbUlMode = (RbModeTwo)RbUlModeValue;
            RbDlModeValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            RbDlMode = (RbModeTwo)RbDlModeValue;
            RbStateValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            RbState = (NORRIRA.Decoder.Messages.HiSilicon.RbState)RbStateValue;
            RlcBo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RlcBoRatio = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RlcUlRxTxRatio = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            RlcDlRxErrRatio = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeWasGNcellList
    {
        private short _RawRssi;
        private ushort _BcchArfcn;
        private ushort _FreqBand;
        private ushort _Ncc;
        private ushort _Bcc;
        private short _RValue;
        private short _HValue;
        private Flag _TreselFlg;
        private Flag _TEvaluateFlg;
        private Flag _TnFlg;

        public short RawRssi
        {
            get { return _RawRssi; }
            internal set { _RawRssi = value; }
        }

        public ushort BcchArfcn
        {
            get { return _BcchArfcn; }
            internal set { _BcchArfcn = value; }
        }

        public ushort FreqBand
        {
            get { return _FreqBand; }
            internal set { _FreqBand = value; }
        }

        public ushort Ncc
        {
            get { return _Ncc; }
            internal set { _Ncc = value; }
        }

        public ushort Bcc
        {
            get { return _Bcc; }
            internal set { _Bcc = value; }
        }

        public short RValue
        {
            get { return _RValue; }
            internal set { _RValue = value; }
        }

        public short HValue
        {
            get { return _HValue; }
            internal set { _HValue = value; }
        }

        private NORRIRA.Business.ReceivedSignalStrength rssi;
        public NORRIRA.Business.ReceivedSignalStrength Rssi
        {
            get
            {
                if (rssi == null)
                {
                    rssi = new ReceivedSignalStrength((double)RawRssi, NORRIRA.DataModel.Unit.Dbm);
                }
                return rssi;
            }
        }

        public Flag TreselFlg
        {
            get { return _TreselFlg; }
            internal set { _TreselFlg = value; }
        }

        public Flag TEvaluateFlg
        {
            get { return _TEvaluateFlg; }
            internal set { _TEvaluateFlg = value; }
        }

        public Flag TnFlg
        {
            get { return _TnFlg; }
            internal set { _TnFlg = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint tempValue;
            RawRssi = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            BcchArfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FreqBand = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Ncc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Bcc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            RValue = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            HValue = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            tempValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            TreselFlg = (Flag)tempValue;
            tempValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            TEvaluateFlg = (Flag)tempValue;
            tempValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            TnFlg = (Flag)tempValue;
            cursor.Move(24);
        }
    }
}
