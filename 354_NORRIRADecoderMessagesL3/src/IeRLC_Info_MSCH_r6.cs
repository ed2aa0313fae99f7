namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeRLC_Info_MSCH_r6
    {
        public NORRIRA.Decoder.Messages.L3.DL_UM_RLC_LI_size dl_UM_RLC_LI_size { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int tempVariable0;
            tempVariable0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            dl_UM_RLC_LI_size = (NORRIRA.Decoder.Messages.L3.DL_UM_RLC_LI_size)tempVariable0;

        }
    }
#pragma warning restore 1591
}
