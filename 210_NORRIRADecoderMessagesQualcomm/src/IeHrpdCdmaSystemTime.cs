namespace NORRIRA.Decoder.Messages.Qualcomm
{

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHrpdCdmaSystemTime
    {
        
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            
            public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
        private TagVersion1 m_optionalVersion1;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_optionalUnknownVersion;
        
        
        public TagVersion1 OptionalVersion1
        {
            get
            {
                return this.m_optionalVersion1;
            }
            internal set
            {
                this.m_optionalVersion1 = value;
            }
        }
        
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this.m_optionalUnknownVersion;
            }
            internal set
            {
                this.m_optionalUnknownVersion = value;
            }
        }
        
        
        public  void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SubpacketVersion)
        {
            if ((SubpacketVersion == 1))
            {
                TagVersion1 tmptag = new TagVersion1();
                tmptag.Decode(frame, cursor, context);
                this.OptionalVersion1 = tmptag;
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmptag = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                tmptag.Decode(frame, cursor, context);
                this.OptionalUnknownVersion = tmptag;
            }
        }
    }
}
