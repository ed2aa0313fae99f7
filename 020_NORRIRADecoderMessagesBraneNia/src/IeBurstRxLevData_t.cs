namespace  NORRIRA.Decoder.Messages.BraneNia
{
    /*
    Container Class for IE burstRxLevData_t
    */
    [System.Serializable] [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class IeBurstRxLevData_t
    {
        /*
        Members
        */
        private System.Collections.ObjectModel.ReadOnlyCollection<sbyte> m_rxLevArray;
        private NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 m_ieiLength;
        private System.UInt32 m_framenumber;
        private NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap m_timeslotMap;
        public NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLength { get { return this.m_ieiLength; } internal set { this.m_ieiLength = value; } }
        public System.UInt32 Framenumber { get { return this.m_framenumber; } internal set { this.m_framenumber = value; } }
        public NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap timeslotMap { get { return this.m_timeslotMap; } internal set { this.m_timeslotMap = value; } }
        public System.Collections.ObjectModel.ReadOnlyCollection<sbyte> RxLevArray { get { if (this.m_rxLevArray == null) this.m_rxLevArray = new System.Collections.ObjectModel.ReadOnlyCollection<sbyte>((System.Collections.Generic.IList<System.SByte>) (new System.Collections.Generic.List<System.SByte>())); return this.m_rxLevArray; } internal set { this.m_rxLevArray = value; } }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLengthLocal = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3();
            IeiLengthLocal.Decode(frame, cursor, context);
            this.IeiLength = IeiLengthLocal;
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                this.Framenumber = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap timeslotMapLocal = new NORRIRA.Decoder.Messages.BraneNia.IeIE_TimeslotMap();
                timeslotMapLocal.Decode(frame, cursor, context);
                this.timeslotMap = timeslotMapLocal;
                System.Collections.Generic.List<sbyte> rxLevArrayLi = new System.Collections.Generic.List<System.SByte>(416);
                for (int i = 0; ((i < 416) 
                            && (cursor.BitsLeft > 7)); i++)
                {
                    rxLevArrayLi.Add((System.SByte) (NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor)));
                }

                this.RxLevArray = new System.Collections.ObjectModel.ReadOnlyCollection<System.SByte>(rxLevArrayLi);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        } // end of Decode

    } // end of class IeBurstRxLevData_t

}
