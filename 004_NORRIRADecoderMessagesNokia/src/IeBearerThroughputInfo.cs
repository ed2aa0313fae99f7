using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeBearerThroughputInfo
    {
        private byte mradioBearerId;
        private byte mNokiaDirection;
        private uint mrlcThroughput;

        public byte radioBearerId {
            get {
                return mradioBearerId;
            }
            internal set {
                mradioBearerId = value;
            }
        }

        public byte NokiaDirection {
            get {
                return mNokiaDirection;
            }
            internal set {
                mNokiaDirection = value;
            }
        }

        public uint rlcThroughput {
            get {
                return mrlcThroughput;
            }
            internal set {
                mrlcThroughput = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            radioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NokiaDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            rlcThroughput = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
