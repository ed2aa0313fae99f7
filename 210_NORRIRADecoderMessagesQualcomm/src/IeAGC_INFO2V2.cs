using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAGC_INFO2V2
    {
        private byte mdj;
        public byte Reserved
        {
            get
            {
                return mdj;
            }
            internal set
            {
                mdj = value;
            }
        }
        private byte mdk;
        public byte Ch1LNA2state
        {
            get
            {
                return mdk;
            }
            internal set
            {
                mdk = value;
            }
        }
        private byte mdl;
        public byte Ch1LNA1state
        {
            get
            {
                return mdl;
            }
            internal set
            {
                mdl = value;
            }
        }
        private byte mdm;
        public byte Ch0LNA2state
        {
            get
            {
                return mdm;
            }
            internal set
            {
                mdm = value;
            }
        }
        private byte mdn;
        public byte Ch0LNA1state
        {
            get
            {
                return mdn;
            }
            internal set
            {
                mdn = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint uiVal = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] arrTmp = new byte[2];
            Cursor localCursor = new Cursor<byte>(16, true);
            arrTmp[0] = (byte)((uiVal >> 8) & 0xFF);
            arrTmp[1] = (byte)(uiVal & 0xFF);
            Reserved = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 4);
            Ch1LNA2state = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 3);
            Ch1LNA1state = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 3);
            Ch0LNA2state = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 3);
            Ch0LNA1state = (byte)DataBitConverter.ToUInt32BigEndian(arrTmp, localCursor, 3);
        }
    }
}
