namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeUE_Positioning_DGANSSCorrections_r9
    {
        public byte dganssreferencetime { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList_r9 dganssInfoList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // 1
            dganssreferencetime = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            // 2
            var ieDGANSSInfoList_r9 = new NORRIRA.Decoder.Messages.L3.IeDGANSSInfoList_r9();
            ieDGANSSInfoList_r9.Decode(frame, cursor, context);
            dganssInfoList = ieDGANSSInfoList_r9;


        }
    }
#pragma warning restore 1591
}
