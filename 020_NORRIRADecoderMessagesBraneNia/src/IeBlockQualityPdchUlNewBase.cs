namespace  NORRIRA.Decoder.Messages.BraneNia
{
    /*
    Container Class for IE block_quality_pdch_ul-new_base
    */
    [System.Serializable] [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class IeBlockQualityPdchUlNewBase
    {
        /*
        Members
        */
        private System.Byte m_length;
        private NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap m_timeslotMap;
        public System.Byte Length { get { return this.m_length; } internal set { this.m_length = value; } }
        public NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap timeslotMap { get { return this.m_timeslotMap; } internal set { this.m_timeslotMap = value; } }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap timeslotMapLocal = new NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap();
            timeslotMapLocal.Decode(frame, cursor, context);
            this.timeslotMap = timeslotMapLocal;
        } // end of Decode

    } // end of class IeBlockQualityPdchUlNewBase

}
