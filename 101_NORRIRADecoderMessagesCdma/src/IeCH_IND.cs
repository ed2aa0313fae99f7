namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCH_IND
    {
        private IeCH_IND_01 m_optionalChannelInd_01;
        
        private IeCH_IND_10 m_optionalChannelInd_10;
        
        private IeCH_IND_11 m_optionalChannelInd_11;
        
        private IeSkipUntilOctetBoundary m_rESERVED;
        
        public IeCH_IND_01 OptionalChannelInd_01
        {
            get
            {
                return m_optionalChannelInd_01;
            }
            internal set
            {
                m_optionalChannelInd_01 = value;
            }
        }
        
        public IeCH_IND_10 OptionalChannelInd_10
        {
            get
            {
                return m_optionalChannelInd_10;
            }
            internal set
            {
                m_optionalChannelInd_10 = value;
            }
        }
        
        public IeCH_IND_11 OptionalChannelInd_11
        {
            get
            {
                return m_optionalChannelInd_11;
            }
            internal set
            {
                m_optionalChannelInd_11 = value;
            }
        }
        
        public IeSkipUntilOctetBoundary RESERVED
        {
            get
            {
                return m_rESERVED;
            }
            internal set
            {
                m_rESERVED = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte CH_IND, byte CH_RECORD_LEN, byte NUM_PILOTS)
        {
            if ((CH_IND == 1))
            {
                IeCH_IND_01 _OptionalChannelInd_01_ = new IeCH_IND_01();
                _OptionalChannelInd_01_.Decode(frame, cursor, context, CH_RECORD_LEN, NUM_PILOTS);
                this.OptionalChannelInd_01 = _OptionalChannelInd_01_;
            }
            else
            {
                if ((CH_IND == 2))
                {
                    IeCH_IND_10 _OptionalChannelInd_10_ = new IeCH_IND_10();
                    _OptionalChannelInd_10_.Decode(frame, cursor, context, CH_RECORD_LEN, NUM_PILOTS);
                    this.OptionalChannelInd_10 = _OptionalChannelInd_10_;
                }
                else
                {
                    if ((CH_IND == 3))
                    {
                        IeCH_IND_11 _OptionalChannelInd_11_ = new IeCH_IND_11();
                        _OptionalChannelInd_11_.Decode(frame, cursor, context, CH_RECORD_LEN, NUM_PILOTS);
                        this.OptionalChannelInd_11 = _OptionalChannelInd_11_;
                    }
                }
            }
            IeSkipUntilOctetBoundary _RESERVED_ = new IeSkipUntilOctetBoundary();
            _RESERVED_.Decode(frame, cursor, context);
            this.RESERVED = _RESERVED_;
        }
    }
}
