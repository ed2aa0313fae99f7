namespace  NORRIRA.Decoder.Messages.BraneNia
{
    /*
    Container Class for IE TVP_Channel_Mode_report_AMR_v1v2_Limits_Downlink
    */
    [System.Serializable] [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] public class IeTvpChannelModeReportAmrV1V2LimitsDownlink
    {
        /*
        Members
        */
        private NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 m_ieiLength;
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalEmpty;
        private System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit> m_optionalDlLimitArray;
        public NORRIRA.Decoder.Messages.BraneNia.IeTvpLength1_3 IeiLength { get { return this.m_ieiLength; } internal set { this.m_ieiLength = value; } }
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalEmpty { get { return this.m_optionalEmpty; } internal set { this.m_optionalEmpty = value; } }
        public System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit> OptionalDlLimitArray { get { return this.m_optionalDlLimitArray; } internal set { this.m_optionalDlLimitArray = value; } }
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
                    NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalEmptyLocal = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                    OptionalEmptyLocal.Decode(frame, cursor, context);
                    this.OptionalEmpty = OptionalEmptyLocal;
                }
                else
                {
                    System.Collections.Generic.List<IeChannelModeAmrDlLimit> optionalDlLimitArrayLi = new System.Collections.Generic.List<NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit>(3);
                    for (int i = 0; ((i < 3) 
                                && (cursor.BitsLeft > 15)); i++)
                    {
                        NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit OptionalDlLimitArrayLocal = new NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit();
                        OptionalDlLimitArrayLocal.Decode(frame, cursor, context);
                        optionalDlLimitArrayLi.Add(OptionalDlLimitArrayLocal);
                    }

                    this.OptionalDlLimitArray = new System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.IeChannelModeAmrDlLimit>(optionalDlLimitArrayLi);
                }

            }
            finally
            {
                cursor.PopBitLimit();
            }
        } // end of Decode

    } // end of class IeTvpChannelModeReportAmrV1V2LimitsDownlink

}
