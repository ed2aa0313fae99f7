namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMidambleShiftShort
    {
        public System.Byte MidambleShiftShort
        { get; internal set; }

// ---------

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.MidambleShiftShort = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }
}
