using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeHsDpcchFrameStatus
    {
        private byte mStatus;

        public byte Status {
            get {
                return mStatus;
            }
            internal set {
                mStatus = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Status = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
