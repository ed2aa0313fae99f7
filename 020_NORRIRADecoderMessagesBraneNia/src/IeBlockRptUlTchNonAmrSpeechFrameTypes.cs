namespace  NORRIRA.Decoder.Messages.BraneNia
{
    /*
    Container Class for IE block_rpt_ul_tch_non_AMR_speech_frame_types
    */
    [System.Serializable] [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class IeBlockRptUlTchNonAmrSpeechFrameTypes
    {
        /*
        Members
        */
        private System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> m_frameTypeArray;
        private System.Byte m_length;
        public System.Byte Length { get { return this.m_length; } internal set { this.m_length = value; } }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> FrameTypeArray { get { if (this.m_frameTypeArray == null) this.m_frameTypeArray = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>((System.Collections.Generic.IList<System.Byte>) (new System.Collections.Generic.List<System.Byte>())); return this.m_frameTypeArray; } internal set { this.m_frameTypeArray = value; } }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            System.Collections.Generic.List<byte> frameTypeArrayLi = new System.Collections.Generic.List<System.Byte>(24);
            for (int i = 0; i < 24; i++)
                frameTypeArrayLi.Add((System.Byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.FrameTypeArray = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>(frameTypeArrayLi);
        } // end of Decode

    } // end of class IeBlockRptUlTchNonAmrSpeechFrameTypes

}
