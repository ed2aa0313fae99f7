namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeUE_PowerClass
    {
        public byte UE_PowerClass { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UE_PowerClass = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) + 1);
        }
    }
}
