namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCON_REF
    {
        private byte m_cON_REF_INCL;
        
        private IeCON_REF.TagINCL_CON_REF_INCL m_optionalINCL_CON_REF_INCL;
        
        public byte CON_REF_INCL
        {
            get
            {
                return m_cON_REF_INCL;
            }
            internal set
            {
                m_cON_REF_INCL = value;
            }
        }
        
        public IeCON_REF.TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL
        {
            get
            {
                return m_optionalINCL_CON_REF_INCL;
            }
            internal set
            {
                m_optionalINCL_CON_REF_INCL = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CON_REF_INCL = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.CON_REF_INCL == 1))
            {
                IeCON_REF.TagINCL_CON_REF_INCL _OptionalINCL_CON_REF_INCL_ = new IeCON_REF.TagINCL_CON_REF_INCL();
                _OptionalINCL_CON_REF_INCL_.Decode(frame, cursor, context);
                this.OptionalINCL_CON_REF_INCL = _OptionalINCL_CON_REF_INCL_;
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_CON_REF_INCL
        {
            private byte m_cON_REF;
            
            public byte CON_REF
            {
                get
                {
                    return m_cON_REF;
                }
                internal set
                {
                    m_cON_REF = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
