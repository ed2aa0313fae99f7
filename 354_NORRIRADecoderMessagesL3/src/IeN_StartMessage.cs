namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    //--
    //-- Title : Named Information Element N-StartMessage
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeN_StartMessage
    {
        public byte N_StartMessage {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             N_StartMessage = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
        }
    } // End of class IeN_StartMessage

} // End of namespace NORRIRA.Decoder.Messages.L3
