namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeTimeInterval
    {
        public byte TimeInterval { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TimeInterval = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
        }
    }
}
