namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IeHSDSCH_physical_layer_category_extension
    {
        public byte HSDSCH_physical_layer_category_extension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HSDSCH_physical_layer_category_extension = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
        }
    }
}
