namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    //--
    //-- Title : Named Information Element COUNT_C_MSB
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCOUNT_C_MSB
    {
        public uint COUNT_C_MSB {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             COUNT_C_MSB = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 25);
        }
    } // End of class IeCOUNT_C_MSB

} // End of namespace NORRIRA.Decoder.Messages.L3
