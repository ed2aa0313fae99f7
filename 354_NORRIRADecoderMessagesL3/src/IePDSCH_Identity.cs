namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IePDSCH_Identity
    {
        public byte PDSCH_Identity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PDSCH_Identity = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
        }
    }
}
