namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    #region IeCCCause

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCCause
    {
        private byte m_ccCause;

        #region Properties
        
        public byte CcCause
        {
            get
            {
                return this.m_ccCause;
            }
            internal set
            {
                this.m_ccCause = value;
            }
        }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CcCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
        #endregion
    }

    #endregion
}
