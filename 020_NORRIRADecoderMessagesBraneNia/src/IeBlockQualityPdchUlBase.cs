namespace  NORRIRA.Decoder.Messages.BraneNia
{
    /*
    Container Class for IE block_quality_pdch_ul_Base
    */
    [System.Serializable] [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class IeBlockQualityPdchUlBase
    {
        /*
        Members
        */
        private System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> m_blockTypeOptionArray;
        private System.Byte m_length;
        private NORRIRA.Decoder.Messages.BraneNia.IeTimeSlotMode m_timeslotMode;
        public System.Byte Length { get { return this.m_length; } internal set { this.m_length = value; } }
        public NORRIRA.Decoder.Messages.BraneNia.IeTimeSlotMode TimeslotMode { get { return this.m_timeslotMode; } internal set { this.m_timeslotMode = value; } }
        public System.Collections.ObjectModel.ReadOnlyCollection<System.Byte> BlockTypeOptionArray { get { if (this.m_blockTypeOptionArray == null) this.m_blockTypeOptionArray = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>((System.Collections.Generic.IList<System.Byte>) (new System.Collections.Generic.List<System.Byte>())); return this.m_blockTypeOptionArray; } internal set { this.m_blockTypeOptionArray = value; } }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.BraneNia.IeTimeSlotMode TimeslotModeLocal = new NORRIRA.Decoder.Messages.BraneNia.IeTimeSlotMode();
            TimeslotModeLocal.Decode(frame, cursor, context);
            this.TimeslotMode = TimeslotModeLocal;
            cursor.PushBitLimit((this.Length - 1) * 8);
            try
            {
                System.Collections.Generic.List<byte> blockTypeOptionArrayLi = new System.Collections.Generic.List<System.Byte>(48);
                for (int i = 0; ((i < 48) 
                            && (cursor.BitsLeft > 0)); i++)
                {
                    blockTypeOptionArrayLi.Add((System.Byte) (NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                }

                this.BlockTypeOptionArray = new System.Collections.ObjectModel.ReadOnlyCollection<System.Byte>(blockTypeOptionArrayLi);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        } // end of Decode

    } // end of class IeBlockQualityPdchUlBase

}
