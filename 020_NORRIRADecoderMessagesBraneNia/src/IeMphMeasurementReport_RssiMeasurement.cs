namespace  NORRIRA.Decoder.Messages.BraneNia
{
    /*
    Container Class for IE MPH_MeasurementReport_RssiMeasurement
    */
    [System.Serializable] [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class IeMphMeasurementReport_RssiMeasurement
    {
        /*
        Members
        */
        private NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 m_ieiLength;
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalempty;
        private NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_RssiMeasurement.TagDATA m_optionalDATA;
        public NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLength { get { return this.m_ieiLength; } internal set { this.m_ieiLength = value; } }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalempty { get { return this.m_optionalempty; } internal set { this.m_optionalempty = value; } }
        public NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_RssiMeasurement.TagDATA OptionalDATA { get { return this.m_optionalDATA; } internal set { this.m_optionalDATA = value; } }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLengthLocal = new NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3();
            IeiLengthLocal.Decode(frame, cursor, context);
            this.IeiLength = IeiLengthLocal;
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                if ((this.IeiLength.Length == 0))
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalemptyLocal = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    OptionalemptyLocal.Decode(frame, cursor, context);
                    this.Optionalempty = OptionalemptyLocal;
                }
                else
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_RssiMeasurement.TagDATA OptionalDATALocal = new NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_RssiMeasurement.TagDATA();
                    OptionalDATALocal.Decode(frame, cursor, context);
                    this.OptionalDATA = OptionalDATALocal;
                }

            }
            finally
            {
                cursor.PopBitLimit();
            }
        } // end of Decode

        [System.Serializable] [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class TagDATA
        {
            /*
            Members
            */
            private NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit m_startARFCN;
            private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit> m_rxlev;
            public NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit StartARFCN { get { return this.m_startARFCN; } internal set { this.m_startARFCN = value; } }
            public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit> Rxlev { get { if (this.m_rxlev == null) this.m_rxlev = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>((System.Collections.Generic.IList<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>) (new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>())); return this.m_rxlev; } internal set { this.m_rxlev = value; } }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit StartARFCNLocal = new NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit();
                StartARFCNLocal.Decode(frame, cursor, context);
                this.StartARFCN = StartARFCNLocal;
                System.Collections.Generic.List<IeSignalStrengthValue8Bit> rxlevLi = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>(374);
                for (int i = 0; ((i < 374) 
                            && (cursor.BitsLeft > 7)); i++)
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit RxlevLocal = new NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit();
                    RxlevLocal.Decode(frame, cursor, context);
                    rxlevLi.Add(RxlevLocal);
                }

                this.Rxlev = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeSignalStrengthValue8Bit>(rxlevLi);
            } // end of Decode

        } // end of class TagDATA

    } // end of class IeMphMeasurementReport_RssiMeasurement

}
