namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeTDD_UL_Interference
    {
        public sbyte TDD_UL_Interference { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TDD_UL_Interference = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,6) - 110);
        }
    }
#pragma warning restore 1591
}
