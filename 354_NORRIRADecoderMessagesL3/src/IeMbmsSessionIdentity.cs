using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents MBMS session identity information element
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeMbmsSessionIdentity
    {
        public byte valuePart { get; internal set; }
        public byte spare { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            valuePart = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            spare = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
        }
    }
}
