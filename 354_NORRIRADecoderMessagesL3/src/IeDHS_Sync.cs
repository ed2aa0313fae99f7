namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeDHS_Sync
    {
        public sbyte DHS_Sync { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DHS_Sync = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5) - 20);
        }
    }
#pragma warning restore 1591
}
