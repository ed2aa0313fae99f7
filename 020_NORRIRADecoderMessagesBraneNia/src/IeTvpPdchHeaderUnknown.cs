namespace  NORRIRA.Decoder.Messages.BraneNia
{
    /*
    Container Class for IE TVP_PDCH_header-unknown
    */
    [System.Serializable] [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class IeTvpPdchHeaderUnknown
    {
        /*
        Members
        */
        private System.Byte m_skipIndicator;
        private System.Byte m_pd;
        private System.Byte m_mt;
        public System.Byte SkipIndicator { get { return this.m_skipIndicator; } internal set { this.m_skipIndicator = value; } }
        public System.Byte PD { get { return this.m_pd; } internal set { this.m_pd = value; } }
        public System.Byte MT { get { return this.m_mt; } internal set { this.m_mt = value; } }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.SkipIndicator = ((System.Byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.PD = ((System.Byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.MT = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        } // end of Decode

    } // end of class IeTvpPdchHeaderUnknown

}
