using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAgcNewInfo
    {
        private byte mdo;
        public byte LnaRangeValC0
        {
            get
            {
                return mdo;
            }
            internal set
            {
                mdo = value;
            }
        }
        private byte mdp;
        public byte PaOn
        {
            get
            {
                return mdp;
            }
            internal set
            {
                mdp = value;
            }
        }
        private byte mdq;
        public byte TxAgcAccumFrozen
        {
            get
            {
                return mdq;
            }
            internal set
            {
                mdq = value;
            }
        }
        private byte mdr;
        public byte TxOn
        {
            get
            {
                return mdr;
            }
            internal set
            {
                mdr = value;
            }
        }
        private byte mds;
        public byte PaRange
        {
            get
            {
                return mds;
            }
            internal set
            {
                mds = value;
            }
        }
        private byte mdt;
        public byte RxChainStatusC1
        {
            get
            {
                return mdt;
            }
            internal set
            {
                mdt = value;
            }
        }
        private byte mdu;
        public byte RxChainStatusC0
        {
            get
            {
                return mdu;
            }
            internal set
            {
                mdu = value;
            }
        }
        private byte mdv;
        public byte LnaRangeValC1
        {
            get
            {
                return mdv;
            }
            internal set
            {
                mdv = value;
            }
        }
        private byte mdw;
        public byte RxAgcUsed
        {
            get
            {
                return mdw;
            }
            internal set
            {
                mdw = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint uiVal = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] arrTmp = new byte[2];
            Cursor localCursor = new ReverseCursor(16, true);
            arrTmp[0] = (byte)((uiVal >> 8) & 0xFF);
            arrTmp[1] = (byte)(uiVal & 0xFF);
            LnaRangeValC0 = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 3);
            PaOn = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 2);
            TxAgcAccumFrozen = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            TxOn = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            PaRange = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 2);
            RxChainStatusC1 = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            RxChainStatusC0 = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            LnaRangeValC1 = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 3);
            RxAgcUsed = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 1);
            localCursor.Move(1);
        }
    }
}
