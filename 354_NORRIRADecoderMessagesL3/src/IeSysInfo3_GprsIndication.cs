namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfo3_GprsIndication
    {
        public byte raColor { get; internal set; }

        public byte si13_position { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.raColor = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            this.si13_position = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }
    }
}
