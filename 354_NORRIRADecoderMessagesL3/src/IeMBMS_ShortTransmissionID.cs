using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_ShortTransmissionID
    {
        public byte MBMS_ShortTransmissionID { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MBMS_ShortTransmissionID = (byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1UL);
        }
    }
}
